/*
 * A GeneXus user type of three values: an int id, a string gxTpr_Lngfilter, and a short
 * gxTpr_Loaddescriptions.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMLstParSDT : GxUserType
   {
      public SdtGAMLstParSDT( )
      {
         initialize( );
      }

      public SdtGAMLstParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public string gxTpr_Lngfilter { get; set; }
      public short gxTpr_Loaddescriptions { get; set; }

      /// <summary>
      /// Both constructors run this, and the string is the only property that needs a value set.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Lngfilter = "";
      }
   }
}

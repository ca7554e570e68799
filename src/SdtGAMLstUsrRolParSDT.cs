/*
 * A GeneXus user type of a long id, two ints, and two short values, gxTpr_Listinheritedroles and
 * gxTpr_Orderbyorderfield.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMLstUsrRolParSDT : GxUserType
   {
      public SdtGAMLstUsrRolParSDT( )
      {
         initialize( );
      }

      public SdtGAMLstUsrRolParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public long gxTpr_Gamusrid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public int gxTpr_Gamroltyp { get; set; }
      public short gxTpr_Listinheritedroles { get; set; }
      public short gxTpr_Orderbyorderfield { get; set; }

      /// <summary>
      /// Left empty because all five properties are numbers that default to 0, though both
      /// constructors call it anyway.
      /// </summary>
      private void initialize( )
      {
      }
   }
}

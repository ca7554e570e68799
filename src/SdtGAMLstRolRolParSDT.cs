/*
 * A GeneXus user type of two int ids and a short gxTpr_Listinheritedroles, with no logic of its
 * own.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMLstRolRolParSDT : GxUserType
   {
      public SdtGAMLstRolRolParSDT( )
      {
         initialize( );
      }

      public SdtGAMLstRolRolParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrolid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public short gxTpr_Listinheritedroles { get; set; }

      /// <summary>
      /// Empty because every property is numeric and starts at 0.
      /// </summary>
      private void initialize( )
      {
      }
   }
}

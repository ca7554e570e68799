/*
 * A GeneXus user type of three numeric values, two shorts and an int id, all starting at 0, with
 * no logic.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProEnvFilterSDT : GxUserType
   {
      public SdtGAMProEnvFilterSDT( )
      {
         initialize( );
      }

      public SdtGAMProEnvFilterSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public short gxTpr_Filterenvtype { get; set; }
      public int gxTpr_Filterenvid { get; set; }
      public short gxTpr_Filterenvord { get; set; }

      /// <summary>
      /// Empty because no property needs a start value other than 0.
      /// </summary>
      private void initialize( )
      {
      }
   }
}

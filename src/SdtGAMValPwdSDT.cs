/*
 * Holds an int, a long and a second int alongside two strings; initialize sets both strings to "",
 * so only the three numbers start at their default of 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMValPwdSDT : GxUserType
   {
      public SdtGAMValPwdSDT( )
      {
         initialize( );
      }

      public SdtGAMValPwdSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public int gxTpr_Gamsecpolid { get; set; }
      public string gxTpr_Gamusrpwd { get; set; }
      public string gxTpr_Gamusrpwdconf { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrpwd = "";
         gxTpr_Gamusrpwdconf = "";
      }
   }
}

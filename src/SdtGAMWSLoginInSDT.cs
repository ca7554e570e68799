/*
 * Holds two strings and a list of SdtGAMUsrPwdValAddParSDT items, the same three property names
 * and types found in SdtGAMSecParSDT and SdtGAMUsrPwdValSDT; initialize makes the strings "" and
 * the list empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMWSLoginInSDT : GxUserType
   {
      public SdtGAMWSLoginInSDT( )
      {
         initialize( );
      }

      public SdtGAMWSLoginInSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamusrlogin { get; set; }
      public string gxTpr_Gamusrpwd { get; set; }
      public IGxCollection gxTpr_Gamusraddpar { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusrpwd = "";
         gxTpr_Gamusraddpar = new GxObjectCollection( context, "GAMUsrPwdValAddParSDT", "GXportal52Setup_HF", "SdtGAMUsrPwdValAddParSDT", "com.jalnora.gxportal");
      }
   }
}

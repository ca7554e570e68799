/*
 * Is the item type for the Gamusraddpar lists built in SdtGAMSecParSDT, SdtGAMUsrPwdValSDT and
 * SdtGAMWSLoginInSDT; its two strings start as "" so a new entry has no null value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrPwdValAddParSDT : GxUserType
   {
      public SdtGAMUsrPwdValAddParSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrPwdValAddParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamaddparid { get; set; }
      public string gxTpr_Gamaddparvalue { get; set; }

      private void initialize( )
      {
         gxTpr_Gamaddparid = "";
         gxTpr_Gamaddparvalue = "";
      }
   }
}

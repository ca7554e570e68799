/*
 * Holds four strings and a Roles list whose items are SdtGAMWSLoginOutUserSDT_RoleItem;
 * SdtGAMWSLoginOutSDT creates one as its gxTpr_User. initialize sets the strings to "" and builds
 * the list empty, so a fresh instance has no null properties.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMWSLoginOutUserSDT : GxUserType
   {
      public SdtGAMWSLoginOutUserSDT( )
      {
         initialize( );
      }

      public SdtGAMWSLoginOutUserSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Code { get; set; }
      public string gxTpr_Firstname { get; set; }
      public string gxTpr_Lastname { get; set; }
      public string gxTpr_Email { get; set; }
      public IGxCollection gxTpr_Roles { get; set; }

      private void initialize( )
      {
         gxTpr_Code = "";
         gxTpr_Firstname = "";
         gxTpr_Lastname = "";
         gxTpr_Email = "";
         gxTpr_Roles = new GxObjectCollection( context, "GAMWSLoginOutUserSDT.RoleItem", "GXportal52Setup_HF", "SdtGAMWSLoginOutUserSDT_RoleItem", "com.jalnora.gxportal");
      }
   }
}

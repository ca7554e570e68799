/*
 * Is the item type for the Roles list of SdtGAMWSLoginOutUserSDT and holds one string, which
 * initialize sets to "" so a new entry starts non-null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMWSLoginOutUserSDT_RoleItem : GxUserType
   {
      public SdtGAMWSLoginOutUserSDT_RoleItem( )
      {
         initialize( );
      }

      public SdtGAMWSLoginOutUserSDT_RoleItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Rolecode { get; set; }

      private void initialize( )
      {
         gxTpr_Rolecode = "";
      }
   }
}

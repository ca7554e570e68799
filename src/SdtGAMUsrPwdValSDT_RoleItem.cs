/*
 * Is the item type for the Roles list of SdtGAMUsrPwdValSDT and wraps a single int, which starts
 * at 0 because initialize is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrPwdValSDT_RoleItem : GxUserType
   {
      public SdtGAMUsrPwdValSDT_RoleItem( )
      {
         initialize( );
      }

      public SdtGAMUsrPwdValSDT_RoleItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrolid { get; set; }

      private void initialize( )
      {
      }
   }
}

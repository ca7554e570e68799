/*
 * Holds an int, a long, four strings, a short, a list of SdtGAMUsrPwdValAddParSDT items and a list
 * of SdtGAMUsrPwdValSDT_RoleItem entries. initialize fills every string with "" and builds both
 * lists empty with the current context, so none of the reference properties is null on a new
 * instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrPwdValSDT : GxUserType
   {
      public SdtGAMUsrPwdValSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrPwdValSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public string gxTpr_Gamusrlogin { get; set; }
      public string gxTpr_Gamusrpwd { get; set; }
      public IGxCollection gxTpr_Gamusraddpar { get; set; }
      public string gxTpr_Forceauttyp { get; set; }
      public short gxTpr_Wsextwithroles { get; set; }
      public string gxTpr_Wsresponse { get; set; }
      public IGxCollection gxTpr_Roles { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusrpwd = "";
         gxTpr_Gamusraddpar = new GxObjectCollection( context, "GAMUsrPwdValAddParSDT", "GXportal52Setup_HF", "SdtGAMUsrPwdValAddParSDT", "com.jalnora.gxportal");
         gxTpr_Forceauttyp = "";
         gxTpr_Wsresponse = "";
         // The item class holds only an int Gamrolid, so each entry here carries one number.
         gxTpr_Roles = new GxObjectCollection( context, "GAMUsrPwdValSDT.RoleItem", "GXportal52Setup_HF", "SdtGAMUsrPwdValSDT_RoleItem", "com.jalnora.gxportal");
      }
   }
}

/*
 * Gathers three ints, four strings, three shorts and three nested objects: a list of
 * SdtGAMUsrPwdValAddParSDT items, an SdtGAMSecWSSessionSDT and an SdtGAMErrSDT. It has no logic;
 * initialize gives every string "" and every reference property a new object built with the
 * current context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMSecParSDT : GxUserType
   {
      public SdtGAMSecParSDT( )
      {
         initialize( );
      }

      public SdtGAMSecParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public int gxTpr_Gamrolid { get; set; }
      public string gxTpr_Gamsecsesmode { get; set; }
      public string gxTpr_Gamusrlogin { get; set; }
      public string gxTpr_Gamusrpwd { get; set; }
      public IGxCollection gxTpr_Gamusraddpar { get; set; }
      public short gxTpr_Gamforcelocalsession { get; set; }
      public short gxTpr_Gamnotgensesans { get; set; }
      public short gxTpr_Gamnotlockuser { get; set; }
      public string gxTpr_Gamseccookiesession { get; set; }
      public SdtGAMSecWSSessionSDT gxTpr_Gamsecwssession { get; set; }
      public SdtGAMErrSDT gxTpr_Gamerror { get; set; }

      private void initialize( )
      {
         gxTpr_Gamsecsesmode = "";
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusrpwd = "";
         // Same item type and argument strings as the Gamusraddpar lists in SdtGAMUsrPwdValSDT and
         // SdtGAMWSLoginInSDT, so entries from one match the item type of the others.
         gxTpr_Gamusraddpar = new GxObjectCollection( context, "GAMUsrPwdValAddParSDT", "GXportal52Setup_HF", "SdtGAMUsrPwdValAddParSDT", "com.jalnora.gxportal");
         gxTpr_Gamseccookiesession = "";
         gxTpr_Gamsecwssession = new SdtGAMSecWSSessionSDT( context );
         gxTpr_Gamerror = new SdtGAMErrSDT( context );
      }
   }
}

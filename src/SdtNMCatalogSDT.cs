/*
 * Holds ten scalar values and a collection of SdtNMCatalogSDT_NMCatalogLngItem as one GeneXus user
 * type. Both constructors call initialize, which builds that collection with this instance's
 * context, so gxTpr_Nmcataloglng is not null on a new object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNMCatalogSDT : GxUserType
   {
      public SdtNMCatalogSDT( )
      {
         initialize( );
      }

      public SdtNMCatalogSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public IGxCollection gxTpr_Nmcataloglng { get; set; }
      public int gxTpr_Nmctlgareaid { get; set; }
      public string gxTpr_Nmctlggxpobjid1 { get; set; } = "";
      public string gxTpr_Nmctlggxpobjid2 { get; set; } = "";
      public string gxTpr_Nmctlggxpobjid3 { get; set; } = "";
      public string gxTpr_Nmctlggxpobjid4 { get; set; } = "";
      public short gxTpr_Nmctlggxpobjtyp { get; set; }
      public int gxTpr_Nmctlgid { get; set; }
      public int gxTpr_Nmctlgpagid { get; set; }
      public string gxTpr_Nmctlgtype { get; set; } = "";
      public int gxTpr_Nmwebsiteid { get; set; }

      private void initialize( )
      {
         // The item type is given as strings, which the compiler does not check against the
         // SdtNMCatalogSDT_NMCatalogLngItem class, so renaming that class leaves them stale.
         gxTpr_Nmcataloglng = new GxObjectCollection( context, "NMCatalogSDT.NMCatalogLngItem", "GXportal52Setup_HF", "SdtNMCatalogSDT_NMCatalogLngItem", "com.jalnora.gxportal");
      }
   }
}

/*
 * Holds four strings as one GeneXus user type, each starting empty; SdtNMCatalogSDT names this
 * class as the item type of its gxTpr_Nmcataloglng collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNMCatalogSDT_NMCatalogLngItem : GxUserType
   {
      public SdtNMCatalogSDT_NMCatalogLngItem( )
      {
      }

      public SdtNMCatalogSDT_NMCatalogLngItem( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Nmctlgdsc { get; set; } = "";
      public string gxTpr_Nmctlggxpobjidlng1 { get; set; } = "";
      public string gxTpr_Nmctlgtoken { get; set; } = "";
      public string gxTpr_Nwlngid { get; set; } = "";
   }
}

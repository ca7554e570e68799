/*
 * A GeneXus user type holding three values: an expiration DateTime, an int quantity, and
 * gxTpr_Paypalprofile, which starts empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtBackendLicenseUserSDT : GxUserType
   {
      public SdtBackendLicenseUserSDT( )
      {
      }

      public SdtBackendLicenseUserSDT( IGxContext context ) : base( context )
      {
      }

      public DateTime gxTpr_Expiration { get; set; }
      public string gxTpr_Paypalprofile { get; set; } = "";
      public int gxTpr_Quantity { get; set; }
   }
}

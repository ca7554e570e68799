using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Http.Client;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>The licence checks stay in force; the billing service's stand-in answers every profile as not active.</summary>
   public class LicenceTests : IDisposable
   {
      readonly GxContext context;

      public LicenceTests()
      {
         TestDb.Create();
         context = TestDb.NewContext();
      }

      public void Dispose()
      {
         context.CloseConnections();
      }

      [Fact]
      public void ProfileStatusIsTheBillingServicesAnswer()
      {
         short status;
         bool ok;
         new paypalcheckprofilestatus(context).execute("I-LICENCETESTS-1", out status, out ok);
         Assert.True(ok);
         // An unknown profile gives status 3, and Suspended gives 4.
         Assert.Equal(3, status);   // Cancelled
         BillingServiceStandIn.SetProfileStatus("I-LICENCETESTS-2", "Suspended");
         new paypalcheckprofilestatus(context).execute("I-LICENCETESTS-2", out status, out ok);
         Assert.Equal(4, status);
      }

      static int BackendUsers(IGxContext context, int site, out DateTime expiry)
      {
         SdtBackendLicenseUserSDT last;
         int users;
         new getlicensebackendusers(context).execute(site, out last, out users, out expiry);
         context.CloseConnections();   // ends the read, so that the test can write again
         return users;
      }

      [Fact]
      public void BackendUsersCountOnlySubscriptionsWithAnActiveProfileOrNotExpired()
      {
         TestDb.Exec("INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (8, 'NMWebSiteLicSaaSUsers-1', '5;12/31/2099;I-LICENCETESTS-3')");
         DateTime expiry;
         // Five users until 2099 count as 0 while profile 3 is not active.
         Assert.Equal(0, BackendUsers(context, 8, out expiry));

         DateTime until = DateTime.Today.AddDays(100);
         TestDb.Exec("INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (8, 'NMWebSiteLicSaaSUsers-2', @p0)", "3;" + until.ToString("MM/dd/yyyy") + ";");
         // A subscription with no profile and a date 100 days ahead counts its 3 users, and its
         // date is the reported expiry.
         Assert.Equal(3, BackendUsers(context, 8, out expiry));
         Assert.Equal(until, expiry);

         BillingServiceStandIn.SetProfileStatus("I-LICENCETESTS-3", "Active");
         // Once profile 3 is Active its 5 users join the 3, giving 8.
         Assert.Equal(8, BackendUsers(context, 8, out expiry));

         TestDb.Exec("INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (9, 'NMWebSiteLicSaaSUsers-1', '4;01/31/2020;')");
         // Site 9 has no profile and a date in 2020, so it counts 0, yet that date is still the
         // reported expiry.
         Assert.Equal(0, BackendUsers(context, 9, out expiry));
         Assert.Equal(new DateTime(2020, 1, 31), expiry);
      }
   }
}

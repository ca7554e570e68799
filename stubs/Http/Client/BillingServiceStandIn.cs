// Stand-in for the billing service that paypalcheckprofilestatus calls (the NVP API on the host it
// names): answered here, in the process, never over the network. Every profile is answered as not
// active ("Cancelled"); only a test's own call to SetProfileStatus gives a profile another status.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Web;

namespace GeneXus.Http.Client
{
   public static class BillingServiceStandIn
   {
      const string ServiceHost = "api-3t.paypal.com";
      static readonly ConcurrentDictionary<string, string> statuses = new ConcurrentDictionary<string, string>();

      /// <summary>For tests: the status ("Active", "Pending", "Cancelled", "Suspended", "Expired") the service gives a profile.</summary>
      public static void SetProfileStatus(string profileId, string status)
      {
         statuses[profileId] = status;
      }

      internal static bool Serves(string host)
      {
         return string.Equals((host ?? "").Trim(), ServiceHost, StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>The answer to a request for path "/nvp?USER=...&METHOD=...&PROFILEID=...".</summary>
      internal static string Answer(string path)
      {
         int q = path.IndexOf('?');
         NameValueCollection query = HttpUtility.ParseQueryString(q < 0 ? "" : path.Substring(q + 1));
         if (query["METHOD"] != "GetRecurringPaymentsProfileDetails")
            return "ACK=Failure&L_ERRORCODE0=81002&L_SHORTMESSAGE0=" + HttpUtility.UrlEncode("Unspecified Method");
         string profileId = query["PROFILEID"] ?? "";
         string status;
         if (!statuses.TryGetValue(profileId, out status))
            status = "Cancelled";
         return "PROFILEID=" + HttpUtility.UrlEncode(profileId) + "&STATUS=" + HttpUtility.UrlEncode(status) + "&ACK=Success&VERSION=" + HttpUtility.UrlEncode(query["VERSION"] ?? "");
      }
   }
}

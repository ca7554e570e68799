using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>The application-integration frame portlet (hgxpc011), drawn inside a page as the portal joins it.</summary>
   public class FramePortletTests
   {
      public FramePortletTests()
      {
         TestDb.Create();
      }

      /// <summary>Page 12's sector 3 holds instance 3 of the component (11: a frame on a source address).</summary>
      static void Instance(int site, int component)
      {
         TestDb.Exec("INSERT INTO [NMPAGEINSTWC] ([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstWebComId]) VALUES (@p0, 12, 3, @p1)", site, component);
      }

      /// <summary>The component's HTML as a page draws it (prefix W0001), in language eng, area 2, page 12, sector 3, key k1.</summary>
      static string Draw(int site, short callerId, string userAddPar)
      {
         GxContext context = TestDb.NewContext();
         var c = new hgxpc011(context);
         c.initialize();
         c.componentprepare(new object[] { "W0001", "", "eng", site, 2, 12, "V", (short)0, "", userAddPar, callerId, 0L, "", 12, 0, 0, 3, 3L, "k1", 0L });
         c.componentstart();
         c.componentdraw();
         context.CloseConnections();
         return context.OutputText;
      }

      [Fact]
      public void FrameOfThePageInstanceIsDrawnFromItsStoredProperties()
      {
         Instance(1, 11);
         TestDb.Exec("INSERT INTO [NMPAGEINSTWCPROPERTYLNG] ([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId], [NMInstPropValueLng]) VALUES " +
            "(1, 12, 3, 'source', 'eng', 'http://apps.example/app.aspx?7'), (1, 12, 3, 'source', 'spa', 'http://apps.example/es.aspx')");
         TestDb.Exec("INSERT INTO [NMPAGEINSTWCPROPERTY] ([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropValue]) VALUES " +
            "(1, 12, 3, 'height', '200'), (1, 12, 3, 'width', '80%'), (1, 12, 3, 'align', 'R'), (1, 12, 3, 'scrollbars', 'No'), (1, 12, 3, 'borderstyle', '1')");
         // Caller 2 gets the frame itself, the user's parameters added to the source's own.
         Assert.Contains("<IFRAME src=\"http://apps.example/app.aspx?7,u=1\" name=\"gxpea000012000003\" id=\"gxpea000012000003\"" +
            " data-context=\"site=1&area=2&page=12&pageLoc=12&sector=3&language=eng&statusView=V&callerId=2\" data-popup-class=\"mask_k1\"" +
            " width=\"80%\" style=\"height:200\" scrolling=\"No\" frameborder=\"1\" marginwidth=\"0\" marginheight=\"0\" align=\"Right\" allowTransparency ></IFRAME>",
            Draw(1, 2, "u=1"));
      }

      [Fact]
      public void ForOtherCallersAScriptWritesTheFrameWithItsMarkupEscaped()
      {
         Instance(1, 11);
         TestDb.Exec("INSERT INTO [NMPAGEINSTWCPROPERTYLNG] ([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId], [NMInstPropValueLng]) VALUES (1, 12, 3, 'source', 'eng', 'http://apps.example/app.aspx')");
         string html = Draw(1, 0, "u=1");
         Assert.DoesNotContain("<IFRAME", html);
         Assert.Contains("<div id=\"iframe_k1\"></div><script>window[\"iframe_k1\"]=function(){document.getElementById(\"iframe_k1\").innerHTML=" +
            "\"\\u003cIFRAME src=\\u0022http://apps.example/app.aspx?u=1\\u0022 name=\\u0022gxpea000012000003\\u0022", html);
      }

      [Fact]
      public void ApplicationFramesNeedTheSitesApplicationsLicence()
      {
         // Licence types: 4 has no applications, 3 has them (pnwsec002); component 303 frames a configured application object.
         TestDb.Exec("INSERT INTO [NMWEBSITE] ([NMWebSiteId], [NMWebSiteLicSSO]) VALUES (21, 4), (22, 3)");
         Instance(21, 303);
         Instance(22, 303);
         Assert.DoesNotContain("IFRAME", Draw(21, 2, ""));
         Assert.Contains("<IFRAME src=\"\"", Draw(22, 2, ""));   // allowed, but no application object is configured
      }
   }
}

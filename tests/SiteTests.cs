/*
 * xUnit tests that drive the portal's generated procedures against the test database and check
 * what they leave behind. A fresh class instance per test calls TestDb.Create first. Each test
 * then seeds rows with TestDb.Exec, runs a procedure through its ref and out parameters, and
 * checks the outputs or reads tables back with TestDb.Scalar. The Area helper wraps pnmapi002 for
 * the two area tests, and PageUrl wraps pagebuildurl for the link test.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>Site structure (areas, page instances) and page links.</summary>
   public class SiteTests
   {
      /// <summary>
      /// xUnit builds a new instance for each test method, so this runs before every test;
      /// AreaIsSaved relies on it when it expects the first insert to get order 1.
      /// </summary>
      public SiteTests()
      {
         TestDb.Create();
      }

      /// <summary>Runs pnmapi002 for area 2 of site 1 in the given mode; gives back the area's fields as pnmapi002 leaves them.</summary>
      static string Area(string mode, string mailTo, out int ord)
      {
         // The id and the other inputs are what an INS stores; for DSP they are overwritten by the
         // stored values.
         int site = 1, area = 2, pagDefault = 0, pagFrame = 0, parent = 0;
         string sts = "P", image = "", imageMO = "", type = "UCH", commit = "T";
         DateTime sta = DateTime.MinValue, end = DateTime.MinValue;
         short autoIndex = 1;
         bool sitemap = true;
         // Zeroing ord first means any non-zero order the tests assert must have come from
         // pnmapi002.
         ord = 0;
         // mailTo and type go in by ref, so the return below shows their values after the call
         // rather than the caller's input.
         new pnmapi002().execute(ref site, ref mode, ref area, ref sts, ref sta, ref end, ref mailTo, ref autoIndex, ref pagDefault, ref pagFrame, ref image, ref imageMO, ref ord, ref type, ref commit, ref parent, ref sitemap);
         // Joining with "|" lets one assertion check both fields; "|" alone means both came back
         // empty.
         return mailTo + "|" + type;
      }

      [Fact]
      public void AreaIsSavedReadBackAndDeleted()
      {
         int ord;
         // The test expects the site's first area to be given order 1.
         Area("INS", "news@example.org", out ord);
         Assert.Equal(1, ord);
         // The empty mailTo sent with DSP is replaced by the stored address, which shows the read
         // overwrote the input.
         Assert.Equal("news@example.org|UCH", Area("DSP", "", out ord));
         Assert.Equal(1, ord);
         // Rows that hang off area 2 are seeded so the delete has dependent rows to clear.
         TestDb.Exec("INSERT INTO [NMPAGAREA] ([NMWebSiteId], [NMAreaId], [NMPagAreaId]) VALUES (1, 2, 5)");
         TestDb.Exec("INSERT INTO [NMSITEAREALNG] ([NMWebSiteId], [NMAreaId], [NWLngId], [NMAreaToken]) VALUES (1, 2, 'eng', 'news')");
         Area("DLT", "", out ord);
         // The summed counts must be zero after DLT.
         Assert.Equal(0L, TestDb.Scalar("SELECT (SELECT COUNT(*) FROM [NMAREA]) + (SELECT COUNT(*) FROM [NMPAGAREA]) + (SELECT COUNT(*) FROM [NMAREALNG])"));
         // Reading a deleted area is expected to blank the "x" input and the type.
         Assert.Equal("|", Area("DSP", "x", out ord));
      }

      [Fact]
      public void AreaTextSavedThroughTheApiGivesTheAreasTokenToTheLookUps()
      {
         int ord;
         // The area row has to exist before text can be saved for it.
         Area("INS", "", out ord);
         int site = 1, area = 2;
         string mode = "INS", lng = "eng", dsc = "World news", msg = "", token = "world-news", sts = "P", commit = "T";
         bool lngDefault = true;
         new pnmapi003().execute(ref site, ref mode, ref area, ref lng, ref dsc, ref msg, ref token, ref sts, ref lngDefault, ref commit);
         string back;
         new areagettoken().execute(1, 2, "eng", out back);
         Assert.Equal("world-news", back);
         // Passing an empty language asks the lookup to search every language; it is expected to
         // return area 2 and set anyLng to "eng".
         string anyLng = "";
         Assert.Equal(2, new areagetbytoken().executeUdp(1, ref anyLng, "world-news"));
         Assert.Equal("eng", anyLng);
      }

      [Fact]
      public void NewPageInstanceTakesTheDefaultsOfItsComponentAndOfTheOneItInherits()
      {
         // Component 4 names 2 as the one it inherits from, and 2 names 0, which no row here
         // matches.
         TestDb.Exec("INSERT INTO [NMWEBCOMPONENT] ([NMWebComId], [NMWebComInhPropWCId]) VALUES (4, 2), (2, 0)");
         TestDb.Exec("INSERT INTO [NMPROPERTY] ([NMPropId], [NMPropTypeId], [NMPropValueDefault]) VALUES ('Title', 'TEXT', 'Hello'), ('Width', 'TEXT', '100')");
         TestDb.Exec("INSERT INTO [NMWEBCOMPONENTPROPERTY] ([NMWebComId], [NMWebComPropId], [NMWebComPropOrd]) VALUES (4, 'Title', 1), (2, 'Width', 1)");
         TestDb.Exec("INSERT INTO [NMWEBCOMPONENTPROPERTYLNG] ([NMWebComId], [NMWebComPropId], [NMWebComPropNum], [NWLngId], [NMWebComPropValueLng]) VALUES (4, 'Title', 1, 'spa', 'Hola')");
         int site = 1, pag = 3, webCom = 4, grp = 0;
         long inst = 1;
         string mode = "INS", commit = "T";
         new pnmnew005().execute(ref site, ref pag, ref inst, ref webCom, ref grp, ref mode, ref commit);
         // Title comes from component 4's own property list.
         Assert.Equal("Hello", TestDb.Scalar("SELECT [NMInstPropValue] FROM [NMPAGEINSTWCPROPERTY] WHERE [NMPagId] = 3 AND [NMPagInstId] = 1 AND [NMInstPropId] = 'Title'"));
         // Width is listed only on component 2, so finding it shows the inherited defaults were
         // copied as well.
         Assert.Equal("100", TestDb.Scalar("SELECT [NMInstPropValue] FROM [NMPAGEINSTWCPROPERTY] WHERE [NMPagId] = 3 AND [NMPagInstId] = 1 AND [NMInstPropId] = 'Width'"));
         // The Spanish row is copied from the component's language values.
         Assert.Equal("Hola", TestDb.Scalar("SELECT [NMInstPropValueLng] FROM [NMPAGEINSTWCPROPERTYLNG] WHERE [NWLngId] = 'spa'"));
      }

      /// <summary>The link to page 8 of area 7 of site 1 in English (ids of no other test: language checks are cached per thread).</summary>
      static string PageUrl()
      {
         string url;
         // The arguments are the target page, site 1, area 7, page 8, mode "P", language "eng" and
         // the trailing options.
         new pagebuildurl().execute("hgxpc001.aspx", 1, 7, 8, "P", "eng", 0, "", "", 0, out url);
         return url;
      }

      [Fact]
      public void PageLinkIsPlainWithFriendlyLinksOffAndAReadablePathWithThemOn()
      {
         TestDb.Exec("INSERT INTO [NMWEBSITELNG] ([NMWebSiteId], [NMWebSiteLngId], [NMWebSiteLngDefault], [NMWebSiteLngSts]) VALUES (1, 'eng', 1, 'P')");
         TestDb.Exec("INSERT INTO [NMSITEAREALNG] ([NMWebSiteId], [NMAreaId], [NWLngId], [NMAreaToken]) VALUES (1, 7, 'eng', 'products')");
         TestDb.Exec("INSERT INTO [NMPAGELNG] ([NMWebSiteId], [NMPagId], [NWLngId], [NMPagToken]) VALUES (1, 8, 'eng', 'catalog')");
         TestDb.Exec("INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (1, 'NMWebSiteFriendlyURLEnabled', '0')");
         // With friendly links off, the link is the page name followed by site, area, page, mode
         // and language separated by commas.
         Assert.Equal("hgxpc001.aspx?1,7,8,P,eng", PageUrl());
         TestDb.Exec("UPDATE [NMWEBSITEPROP] SET [NMWebSitePropVal] = '1' WHERE [NMWebSitePropId] = 'NMWebSiteFriendlyURLEnabled'");
         // With them on, the area and page tokens make the path, and there is no language part
         // while English is the site's only language.
         Assert.Equal("/products/catalog", PageUrl());
         TestDb.Exec("INSERT INTO [NMWEBSITELNG] ([NMWebSiteId], [NMWebSiteLngId], [NMWebSiteLngDefault], [NMWebSiteLngSts]) VALUES (1, 'spa', 0, 'P')");
         TestDb.Exec("INSERT INTO [NWLANGUAGES] ([NWLngId], [NWLngToken]) VALUES ('eng', 'en')");
         // Once a second language is offered, the English token "en" from NWLANGUAGES is added as
         // a query string.
         Assert.Equal("/products/catalog?en", PageUrl());
      }

      [Fact]
      public void ErrorLinkIsFriendlyUntilTheSiteTurnsFriendlyLinksOff()
      {
         TestDb.Exec("INSERT INTO [NMSITEAREALNG] ([NMWebSiteId], [NMAreaId], [NWLngId], [NMAreaToken]) VALUES (1, 2, 'eng', 'products')");
         TestDb.Exec("INSERT INTO [NWLANGUAGES] ([NWLngId], [NWLngToken]) VALUES ('eng', 'en')");
         string url;
         new msgbuildurl().execute(1, 2, 3, "P", "eng", 0, "", "", "hlogin", "E404", out url);
         // No NMWEBSITEPROP row was seeded, yet the link comes out friendly.
         Assert.Equal("/error/products/E404?en", url);
         // After the call, the setting row exists with the value "1".
         Assert.Equal("1", TestDb.Scalar("SELECT [NMWebSitePropVal] FROM [NMWEBSITEPROP] WHERE [NMWebSitePropId] = 'NMWebSiteFriendlyURLEnabled'"));
         TestDb.Exec("UPDATE [NMWEBSITEPROP] SET [NMWebSitePropVal] = '0' WHERE [NMWebSitePropId] = 'NMWebSiteFriendlyURLEnabled'");
         new msgbuildurl().execute(1, 2, 3, "P", "eng", 0, "", "", "hlogin", "E404", out url);
         // The plain form lists all ten inputs separated by commas, with a trailing comma.
         Assert.Equal("hgxppmsg.aspx?1,2,3,P,eng,0,,,hlogin,E404,", url);
      }

      [Fact]
      public void ALanguageTheSiteDoesNotOfferFallsBackToTheFrontEndDefault()
      {
         TestDb.Exec("INSERT INTO [NMWEBSITELNG] ([NMWebSiteId], [NMWebSiteLngId], [NMWebSiteLngDefault], [NMWebSiteLngSts]) VALUES (1, 'eng', 1, 'P')");
         TestDb.Exec("INSERT INTO [NMWEBSITELNG] ([NMWebSiteId], [NMWebSiteLngId], [NMWebSiteLngDefault], [NMWebSiteLngSts]) VALUES (1, 'spa', 0, 'L')");
         string lng = "fra";
         // A language the site does not list is replaced by its default, "eng".
         new checkisvalidsitelanguage().execute(1, "P", ref lng);
         Assert.Equal("eng", lng);
         lng = "spa";
         // "spa" is listed with status "L" and is still replaced under mode "P".
         new checkisvalidsitelanguage().execute(1, "P", ref lng);
         Assert.Equal("eng", lng);
         lng = "spa";
         // Under mode "O", the same "spa" is kept.
         new checkisvalidsitelanguage().execute(1, "O", ref lng);
         Assert.Equal("spa", lng);
      }

      [Fact]
      public void PageAccessForANamedUserJudgesTheAreaAndThePageByThatUsersRoles()
      {
         // User 5 is made a member of role 3 in repository 1, and role 3 is tied to area 2 and
         // page 8.
         TestDb.Exec("INSERT INTO [GAMROL] ([GAMRepId], [GAMRolId]) VALUES (1, 3)");
         TestDb.Exec("INSERT INTO [GAMUSRMEMROL] ([GAMRepId], [GAMUsrMemRolUsrId], [GAMUsrMemRolRolId]) VALUES (1, 5, 3)");
         TestDb.Exec("INSERT INTO [NWAREAS] ([NMWebSiteId], [NWPrfId], [NMAreaId]) VALUES (1, 3, 2)");
         TestDb.Exec("INSERT INTO [NWRESTPAGES] ([NMWebSiteId], [NWPrfId], [NMRestPagId]) VALUES (1, 3, 8)");
         short access;
         new pnmsec002().execute(7, 1, 5, 2, 7, out access);
         // Area 2 with page 7 is expected to be refused.
         Assert.Equal(0, access);
         new pnmsec002().execute(7, 1, 5, 4, 7, out access);
         // Area 4 with page 7 is expected to be allowed.
         Assert.Equal(1, access);
         new pnmsec002().execute(7, 1, 5, 4, 8, out access);
         // Page 8 under area 4 is expected to be refused.
         Assert.Equal(0, access);
      }
   }
}

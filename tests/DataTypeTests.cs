/*
 * Tests data type round trips. SDTs are serialised with ToXml, stored in the web session under a
 * key through pnwret110 with SET, and rebuilt by the ret procedures reading that key. The login
 * response is checked as JSON text.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>The data types as the code keeps them in the web session and answers them.</summary>
   public class DataTypeTests
   {
      public DataTypeTests()
      {
         TestDb.Create();
      }

      [Fact]
      public void SecuritySessionsKeptInTheWebSessionComeBackWhole()
      {
         GxContext context = TestDb.NewContext();
         SdtGAMSecSesSDT ses = new SdtGAMSecSesSDT(context);
         ses.gxTpr_Gamrepid = 1;
         ses.gxTpr_Gamusrid = 42;
         ses.gxTpr_Gamusrlogin = "ana";
         ses.gxTpr_Gamusrsesdate = new DateTime(2026, 5, 1, 10, 30, 0);
         // Each Add appends a value. GetNumeric below is 1-based, so 3 and 7 come back at
         // positions 1 and 2.
         ses.gxTpr_Gamrolid.Add(3, 0);
         ses.gxTpr_Gamrolid.Add(7, 0);
         string xml = ses.ToXml(false, "GAMSecSesSDT", "GAM");
         new pnwret110(context).execute("SET", "WSGAMSession", ref xml);
         SdtGXPBESecSesSDT portal = new SdtGXPBESecSesSDT(context);
         portal.gxTpr_Nmwebsiteid = 5;
         portal.gxTpr_Nmwebsitedomain = "www.example.org";
         xml = portal.ToXml(false, "GXPBESecSesSDT", "GXportal52Setup_HF");
         new pnwret110(context).execute("SET", "WSGXPSession", ref xml);

         SdtGAMSecSesSDT back = new SdtGAMSecSesSDT(context);
         new pgamretsession(context).execute(ref back);
         Assert.Equal(1, back.gxTpr_Gamrepid);
         Assert.Equal(42L, back.gxTpr_Gamusrid);
         Assert.Equal("ana", back.gxTpr_Gamusrlogin);
         // The session date must survive the XML round trip down to the second.
         Assert.Equal(ses.gxTpr_Gamusrsesdate, back.gxTpr_Gamusrsesdate);
         Assert.Equal(2, back.gxTpr_Gamrolid.Count);
         Assert.Equal(3, (int)back.gxTpr_Gamrolid.GetNumeric(1));
         Assert.Equal(7, (int)back.gxTpr_Gamrolid.GetNumeric(2));

         SdtGXPBESecSesSDT portalBack;
         new pnwretsession(context).execute(out portalBack);
         Assert.Equal(5, portalBack.gxTpr_Nmwebsiteid);
         Assert.Equal("www.example.org", portalBack.gxTpr_Nmwebsitedomain);
      }

      [Fact]
      public void LoginApiResponseSerialisesToTheFieldsItsCallerFills()
      {
         SdtGXportletLoginApiResponse response = new SdtGXportletLoginApiResponse(TestDb.NewContext());
         response.gxTpr_Action = 2;
         response.gxTpr_Link = "home.aspx?a=\"b\"";
         response.gxTpr_Lock = 1;
         response.gxTpr_Message = "";
         // Fields appear in this order, quotes inside the link are escaped as \", and the empty
         // message is kept.
         Assert.Equal("{\"Action\":2,\"Link\":\"home.aspx?a=\\\"b\\\"\",\"Lock\":1,\"Message\":\"\"}", response.ToJSonString());
      }
   }
}

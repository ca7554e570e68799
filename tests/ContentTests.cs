/*
 * Tests the content application and content type APIs, and the visibility check pctapi022. Parms
 * builds parameters with the given mode, gennum 1 and commit 1, each on a fresh context. As the
 * tests use them, mode 1 creates, 4 reads and 3 deletes. Results are checked through the error
 * object or by counting rows.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>Content applications, their content types, and content tokens.</summary>
   public class ContentTests
   {
      public ContentTests()
      {
         TestDb.Create();
      }

      static SdtCAApiParmsSDT Parms(short mode)
      {
         SdtCAApiParmsSDT parms = new SdtCAApiParmsSDT(TestDb.NewContext());
         parms.gxTpr_Camode = mode;
         parms.gxTpr_Cagennum = 1;
         parms.gxTpr_Cacommit = 1;
         return parms;
      }

      /// <summary>
      /// Creates content type id under application appId, described as News, and returns the
      /// parameters so the caller can check the error.
      /// </summary>
      static SdtCAApiParmsSDT Ctyp(long appId, long id)
      {
         SdtCACtypSDT ctyp = new SdtCACtypSDT(TestDb.NewContext());
         ctyp.gxTpr_Cactypappid = appId;
         ctyp.gxTpr_Cactypid = id;
         ctyp.gxTpr_Cactypdsc = "News";
         SdtCAApiParmsSDT parms = Parms(1);
         new pcaapictyp().execute(ref ctyp, ref parms);
         return parms;
      }

      [Fact]
      public void ApplicationIsCreatedReadBackAndDeletedWithItsContentTypes()
      {
         SdtCAAppSDT app = new SdtCAAppSDT(TestDb.NewContext());
         app.gxTpr_Caappdsc = "Intranet";
         app.gxTpr_Caapppathfdr = "intranet";
         SdtCAApiParmsSDT parms = Parms(1);
         new pcaapiapp().execute(ref app, ref parms);
         Assert.Equal(0, parms.gxTpr_Caerror.gxTpr_Caerr);
         // The first application in an empty table gets id 1.
         Assert.Equal(1L, app.gxTpr_Caappid);
         Assert.Equal(0, Ctyp(1, 10).gxTpr_Caerror.gxTpr_Caerr);
         // The content type was given no folder, so the folder stored here comes from its
         // application's path folder, intranet.
         Assert.Equal("intranet", TestDb.Scalar("SELECT [CACtypPathFdr] FROM [CACTYP]"));
         // Application 2 does not exist, so creating a content type under it gives error id 2.
         Assert.Equal(2, Ctyp(2, 11).gxTpr_Caerror.gxTpr_Caerrid);

         SdtCAAppSDT back = new SdtCAAppSDT(TestDb.NewContext());
         back.gxTpr_Caappid = 1;
         parms = Parms(4);
         new pcaapiapp().execute(ref back, ref parms);
         Assert.Equal("Intranet", back.gxTpr_Caappdsc);

         // Deleting the application also deletes its content types, and reading it afterwards
         // gives error id 1.
         parms = Parms(3);
         new pcaapiapp().execute(ref back, ref parms);
         Assert.Equal(0, parms.gxTpr_Caerror.gxTpr_Caerr);
         Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM [CAAPP]"));
         Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM [CACTYP]"));
         parms = Parms(4);
         new pcaapiapp().execute(ref back, ref parms);
         Assert.Equal(1, parms.gxTpr_Caerror.gxTpr_Caerrid);
      }

      [Fact]
      public void ContentTypeIsVisibleToAUserWhoseRoleItNames()
      {
         // Role 3 in repository 1, user 5 as its member, and content type NEWS profiled for role
         // 3.
         TestDb.Exec("INSERT INTO [GAMROL] ([GAMRepId], [GAMRolId]) VALUES (1, 3)");
         TestDb.Exec("INSERT INTO [GAMUSRMEMROL] ([GAMRepId], [GAMUsrMemRolUsrId], [GAMUsrMemRolRolId]) VALUES (1, 5, 3)");
         TestDb.Exec("INSERT INTO [CTCONTENTTYPEPROF] ([CTConTypId], [NWPrfId]) VALUES ('NEWS', 3)");
         short view;
         // Only user 5 asking for NEWS gets view 1. Another type, or user 6 who holds no role,
         // gets 0.
         new pctapi022().execute(7, 1, 5, "NEWS", out view);
         Assert.Equal(1, view);
         new pctapi022().execute(7, 1, 5, "DOCS", out view);
         Assert.Equal(0, view);
         new pctapi022().execute(7, 1, 6, "NEWS", out view);
         Assert.Equal(0, view);
      }
   }
}

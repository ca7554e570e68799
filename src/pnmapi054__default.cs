/*
 * Describes and binds the twenty SQL statements this helper runs, all against NMPAGESECTORWEBUSER
 * except one read of NMPAGESECTOR. getCursors wraps the lazily built static def table in a cursor
 * array. A cursor's position in that array is the same number that getResults and setParameters
 * switch on, so the three stay aligned by index alone. A caller binds inputs through setParameters
 * using the parms layout for that index, then runs the cursor. For the five read cursors (0, 3, 7,
 * 11, 18), getResults copies each row into typed one-element buffers, and nullable columns travel
 * as a value plus a bool null flag in adjacent slots.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Implements IDataStoreHelper with three public methods that share one index space: the
   /// position in the getCursors array, the position in def, and the case label in getResults and
   /// setParameters all name the same statement.
   /// </summary>
   public class pnmapi054__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of Cursor wrappers on each call, while the CursorDef objects they wrap
      /// are the shared static ones. SELECT statements become ForEachCursor and every INSERT,
      /// UPDATE and DELETE becomes UpdateCursor. For example, slot 7 wraps def[7], the NOLOCK loop
      /// named P00QK9, and slot 8 wraps def[8], the UPDATE named P00QK10.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def stays null until cursorDefinitions
         // fills it and indexing def[0] would then throw NullReferenceException.
         cursorDefinitions();
         // Each slot must hold the def entry of the same index; pairing a slot with another entry
         // would make getResults and setParameters apply a different statement's column and
         // parameter layout. Each name is P00QK followed by the index plus two, so def[19] is
         // P00QK21.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new UpdateCursor(def[19])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by all instances of this helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and statement definitions only while def is still null; later
      /// calls do nothing. Each prm array lists its parameters in SQL placeholder order as a name,
      /// a SqlDbType and two size figures. setParameters must fill the same positions with matching
      /// CLR types: Int from int, Decimal with a trailing 0 from long, and SmallInt from short.
      /// </summary>
      private void cursorDefinitions( )
      {
         // One-time setup; the local prm arrays below stay reachable only through the CursorDef
         // entries built from them.
         if ( def == null )
         {
            // Parameters for def[0], a TOP 1 read of one row by its full four-column key (site,
            // user, page, NMPSWebUserId) taken WITH (UPDLOCK). The update lock is held for the
            // rest of the transaction, so another session asking for an update lock on that row
            // waits while a following DELETE or UPDATE of the same key runs.
            Object[] prmP00QK2;
            prmP00QK2 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV15NMPSWebUserId",SqlDbType.Decimal,12,0}
            };
            // Same four key columns as def[0], feeding def[1], a DELETE of exactly that key;
            // setParameters case 0 and case 1 share one binding because both statements take the
            // same four values in the same order.
            Object[] prmP00QK3;
            prmP00QK3 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0}
            };
            // def[2] sets NMPSWebUserSectDlt on one keyed row. The SmallInt comes first because
            // SET precedes WHERE in the SQL, so setParameters case 2 takes its null flag and value
            // from parms[0] and parms[1] and the key from parms[2] to parms[5].
            Object[] prmP00QK4;
            prmP00QK4 = new Object[] {
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0}
            };
            // def[3] finds one row by site, user and page plus the pair NMPSWebUserPagId and
            // NMPSWebUserSectId rather than by NMPSWebUserId, again under UPDLOCK. It returns ten
            // columns, including the row's own key. If several rows match, TOP 1 with this ORDER
            // BY picks the lowest NMPSWebUserId, since the first three sort columns are fixed by
            // the WHERE.
            Object[] prmP00QK5;
            prmP00QK5 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV20NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV19NMPSWebUserSectId",SqlDbType.Int,9,0}
            };
            // def[4] updates NMPSWebUserRegId, NMPSWebUserOrd and NMPSWebUserSectDlt on one keyed
            // row; each of the three can be written as NULL, driven by its own flag in
            // setParameters case 4.
            Object[] prmP00QK6;
            prmP00QK6 = new Object[] {
            new Object[] {"@NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0}
            };
            // def[5] inserts a complete row: four key columns followed by eleven data columns. The
            // keys are always bound as values, while each of the other eleven may be NULL. The
            // same fifteen-entry list is used by the other INSERT statements, def[6], def[9],
            // def[10], def[13] and def[14].
            Object[] prmP00QK7;
            prmP00QK7 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserOwner",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserSectInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectDspInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectMrgCnt",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPRegId",SqlDbType.Int,9,0}
            };
            // Parameters for def[6]; its INSERT text and order match def[5], so setParameters
            // binds both through one case.
            Object[] prmP00QK8;
            prmP00QK8 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserOwner",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserSectInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectDspInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectMrgCnt",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPRegId",SqlDbType.Int,9,0}
            };
            // def[7] is a loop read rather than TOP 1. It returns every row of one site, user and
            // page whose NMPSWebUserRegId equals the given value, ordered by NMPSWebUserOrd. It
            // reads WITH (NOLOCK), so it takes no shared locks and can see rows other transactions
            // have not committed.
            Object[] prmP00QK9;
            prmP00QK9 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV21NMPSWebUserRegId",SqlDbType.Int,9,0}
            };
            // def[8] rewrites NMPSWebUserRegId, NMPSWebUserOrd and NMPSWebUserSectDlt on rows
            // matched by NMWebSiteId, NWWebUserId and NMPSWebUserId. Three SET values plus three
            // WHERE values make six entries, and setParameters case 8 ends with two long values at
            // positions 5 and 6.
            Object[] prmP00QK10;
            prmP00QK10 = new Object[] {
            new Object[] {"@AV21NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV22NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV8NMPageSectorWebUser__Nmpswebusersectdlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV15NMPSWebUserId",SqlDbType.Decimal,12,0}
            };
            // Insert list for def[9], in the same layout as def[5].
            Object[] prmP00QK11;
            prmP00QK11 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserOwner",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserSectInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectDspInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectMrgCnt",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPRegId",SqlDbType.Int,9,0}
            };
            // Insert list for def[10], in the same layout as def[5].
            Object[] prmP00QK12;
            prmP00QK12 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserOwner",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserSectInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectDspInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectMrgCnt",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPRegId",SqlDbType.Int,9,0}
            };
            // def[11] has the same WHERE and lock as def[3] but returns seven columns, without
            // owner, NMPSWebUserRegId and NMPSWebUserOrd. setParameters binds it through case 11,
            // which shares the five-value layout of case 3.
            Object[] prmP00QK13;
            prmP00QK13 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV20NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV19NMPSWebUserSectId",SqlDbType.Int,9,0}
            };
            // def[12] has the same SQL text as def[2] and is bound by the same setParameters case.
            Object[] prmP00QK14;
            prmP00QK14 = new Object[] {
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0}
            };
            // Insert list for def[13], in the same layout as def[5].
            Object[] prmP00QK15;
            prmP00QK15 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserOwner",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserSectInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectDspInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectMrgCnt",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPRegId",SqlDbType.Int,9,0}
            };
            // Insert list for def[14], in the same layout as def[5].
            Object[] prmP00QK16;
            prmP00QK16 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserRegId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserOrd",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserOwner",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserSectDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPSWebUserSectInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectDspInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPSWebUserSectMrgCnt",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPSWebUserWPRegId",SqlDbType.Int,9,0}
            };
            // def[15] removes all rows for one site, user and page, whatever their NMPSWebUserId.
            Object[] prmP00QK17;
            prmP00QK17 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0}
            };
            // def[16] takes no user id and removes the rows of one page for every user of the
            // site.
            Object[] prmP00QK18;
            prmP00QK18 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0}
            };
            // def[17] narrows def[15] to rows whose NMPSWebUserRegId equals the given value; it
            // shares setParameters case 17 with the read def[7], which takes the same four values.
            Object[] prmP00QK19;
            prmP00QK19 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV21NMPSWebUserRegId",SqlDbType.Int,9,0}
            };
            // def[18] is the only statement on NMPAGESECTOR: a NOLOCK loop over the rows of one
            // site and page whose NMSectRegId matches, ordered by NMSectOrder. The third parameter
            // carries the AV21NMPSWebUserRegId value, so the same variable that filters
            // NMPAGESECTORWEBUSER by NMPSWebUserRegId filters NMPAGESECTOR by NMSectRegId.
            Object[] prmP00QK20;
            prmP00QK20 = new Object[] {
            new Object[] {"@AV16NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV21NMPSWebUserRegId",SqlDbType.Int,9,0}
            };
            // def[19] deletes rows matching site, user and page plus a NMPSWebUserPagId and
            // NMPSWebUserSectId pair. The SQL mixes column-named placeholders with AV-prefixed
            // ones, and setParameters addresses them by position, so only the order of this list
            // matters for case 19.
            Object[] prmP00QK21;
            prmP00QK21 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17NWWebUserId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV24NMPagIdSect",SqlDbType.Int,9,0} ,
            new Object[] {"@AV25NMSectIdSect",SqlDbType.Int,9,0}
            };
            // The index order of this array is the contract the rest of the class relies on. The
            // TOP 1 UPDLOCK reads pass true and a figure of 1, while the NOLOCK loops pass false
            // and 100. Only the reads carry the extra GX_MASKLOOPLOCK flag and use
            // GxCacheFrequency.OFF; writes use the short constructor with GX_NOMASK alone.
            def= new CursorDef[] {
                new CursorDef("P00QK2", "SELECT TOP 1 [NMPSWebUserId], [NMPagId], [NWWebUserId], [NMWebSiteId], [NMPSWebUserOwner], [NMPSWebUserSectDlt] FROM [NMPAGESECTORWEBUSER] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPagId] = @AV18NMPagId and [NMPSWebUserId] = @AV15NMPSWebUserId ORDER BY [NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QK2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00QK3", "DELETE FROM [NMPAGESECTORWEBUSER]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NWWebUserId] = @NWWebUserId AND [NMPagId] = @NMPagId AND [NMPSWebUserId] = @NMPSWebUserId", GxErrorMask.GX_NOMASK,prmP00QK3)
               ,new CursorDef("P00QK4", "UPDATE [NMPAGESECTORWEBUSER] SET [NMPSWebUserSectDlt]=@NMPSWebUserSectDlt  WHERE [NMWebSiteId] = @NMWebSiteId AND [NWWebUserId] = @NWWebUserId AND [NMPagId] = @NMPagId AND [NMPSWebUserId] = @NMPSWebUserId", GxErrorMask.GX_NOMASK,prmP00QK4)
               ,new CursorDef("P00QK5", "SELECT TOP 1 [NMPSWebUserSectId], [NMPSWebUserPagId], [NMPSWebUserOwner], [NMPagId], [NWWebUserId], [NMWebSiteId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserSectDlt], [NMPSWebUserId] FROM [NMPAGESECTORWEBUSER] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPagId] = @AV18NMPagId and [NMPSWebUserPagId] = @AV20NMPSWebUserPagId and [NMPSWebUserSectId] = @AV19NMPSWebUserSectId ORDER BY [NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QK5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00QK6", "UPDATE [NMPAGESECTORWEBUSER] SET [NMPSWebUserRegId]=@NMPSWebUserRegId, [NMPSWebUserOrd]=@NMPSWebUserOrd, [NMPSWebUserSectDlt]=@NMPSWebUserSectDlt  WHERE [NMWebSiteId] = @NMWebSiteId AND [NWWebUserId] = @NWWebUserId AND [NMPagId] = @NMPagId AND [NMPSWebUserId] = @NMPSWebUserId", GxErrorMask.GX_NOMASK,prmP00QK6)
               ,new CursorDef("P00QK7", "INSERT INTO [NMPAGESECTORWEBUSER]([NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserOwner], [NMPSWebUserPagId], [NMPSWebUserSectId], [NMPSWebUserSectDlt], [NMPSWebUserSectInstId], [NMPSWebUserSectDspInstId], [NMPSWebUserSectMrgCnt], [NMPSWebUserWPPagId], [NMPSWebUserWPRegId]) VALUES (@NMWebSiteId, @NWWebUserId, @NMPagId, @NMPSWebUserId, @NMPSWebUserRegId, @NMPSWebUserOrd, @NMPSWebUserOwner, @NMPSWebUserPagId, @NMPSWebUserSectId, @NMPSWebUserSectDlt, @NMPSWebUserSectInstId, @NMPSWebUserSectDspInstId, @NMPSWebUserSectMrgCnt, @NMPSWebUserWPPagId, @NMPSWebUserWPRegId)", GxErrorMask.GX_NOMASK,prmP00QK7)
               ,new CursorDef("P00QK8", "INSERT INTO [NMPAGESECTORWEBUSER]([NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserOwner], [NMPSWebUserPagId], [NMPSWebUserSectId], [NMPSWebUserSectDlt], [NMPSWebUserSectInstId], [NMPSWebUserSectDspInstId], [NMPSWebUserSectMrgCnt], [NMPSWebUserWPPagId], [NMPSWebUserWPRegId]) VALUES (@NMWebSiteId, @NWWebUserId, @NMPagId, @NMPSWebUserId, @NMPSWebUserRegId, @NMPSWebUserOrd, @NMPSWebUserOwner, @NMPSWebUserPagId, @NMPSWebUserSectId, @NMPSWebUserSectDlt, @NMPSWebUserSectInstId, @NMPSWebUserSectDspInstId, @NMPSWebUserSectMrgCnt, @NMPSWebUserWPPagId, @NMPSWebUserWPRegId)", GxErrorMask.GX_NOMASK,prmP00QK8)
               ,new CursorDef("P00QK9", "SELECT [NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserId] FROM [NMPAGESECTORWEBUSER] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPagId] = @AV18NMPagId and [NMPSWebUserRegId] = @AV21NMPSWebUserRegId ORDER BY [NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserOrd] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QK9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00QK10", "UPDATE [NMPAGESECTORWEBUSER] SET [NMPSWebUserRegId]=@AV21NMPSWebUserRegId, [NMPSWebUserOrd]=@AV22NMPSWebUserOrd, [NMPSWebUserSectDlt]=@AV8NMPageSectorWebUser__Nmpswebusersectdlt  WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPSWebUserId] = @AV15NMPSWebUserId", GxErrorMask.GX_NOMASK,prmP00QK10)
               ,new CursorDef("P00QK11", "INSERT INTO [NMPAGESECTORWEBUSER]([NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserOwner], [NMPSWebUserPagId], [NMPSWebUserSectId], [NMPSWebUserSectDlt], [NMPSWebUserSectInstId], [NMPSWebUserSectDspInstId], [NMPSWebUserSectMrgCnt], [NMPSWebUserWPPagId], [NMPSWebUserWPRegId]) VALUES (@NMWebSiteId, @NWWebUserId, @NMPagId, @NMPSWebUserId, @NMPSWebUserRegId, @NMPSWebUserOrd, @NMPSWebUserOwner, @NMPSWebUserPagId, @NMPSWebUserSectId, @NMPSWebUserSectDlt, @NMPSWebUserSectInstId, @NMPSWebUserSectDspInstId, @NMPSWebUserSectMrgCnt, @NMPSWebUserWPPagId, @NMPSWebUserWPRegId)", GxErrorMask.GX_NOMASK,prmP00QK11)
               ,new CursorDef("P00QK12", "INSERT INTO [NMPAGESECTORWEBUSER]([NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserOwner], [NMPSWebUserPagId], [NMPSWebUserSectId], [NMPSWebUserSectDlt], [NMPSWebUserSectInstId], [NMPSWebUserSectDspInstId], [NMPSWebUserSectMrgCnt], [NMPSWebUserWPPagId], [NMPSWebUserWPRegId]) VALUES (@NMWebSiteId, @NWWebUserId, @NMPagId, @NMPSWebUserId, @NMPSWebUserRegId, @NMPSWebUserOrd, @NMPSWebUserOwner, @NMPSWebUserPagId, @NMPSWebUserSectId, @NMPSWebUserSectDlt, @NMPSWebUserSectInstId, @NMPSWebUserSectDspInstId, @NMPSWebUserSectMrgCnt, @NMPSWebUserWPPagId, @NMPSWebUserWPRegId)", GxErrorMask.GX_NOMASK,prmP00QK12)
               ,new CursorDef("P00QK13", "SELECT TOP 1 [NMPSWebUserSectId], [NMPSWebUserPagId], [NMPagId], [NWWebUserId], [NMWebSiteId], [NMPSWebUserSectDlt], [NMPSWebUserId] FROM [NMPAGESECTORWEBUSER] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPagId] = @AV18NMPagId and [NMPSWebUserPagId] = @AV20NMPSWebUserPagId and [NMPSWebUserSectId] = @AV19NMPSWebUserSectId ORDER BY [NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QK13,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00QK14", "UPDATE [NMPAGESECTORWEBUSER] SET [NMPSWebUserSectDlt]=@NMPSWebUserSectDlt  WHERE [NMWebSiteId] = @NMWebSiteId AND [NWWebUserId] = @NWWebUserId AND [NMPagId] = @NMPagId AND [NMPSWebUserId] = @NMPSWebUserId", GxErrorMask.GX_NOMASK,prmP00QK14)
               ,new CursorDef("P00QK15", "INSERT INTO [NMPAGESECTORWEBUSER]([NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserOwner], [NMPSWebUserPagId], [NMPSWebUserSectId], [NMPSWebUserSectDlt], [NMPSWebUserSectInstId], [NMPSWebUserSectDspInstId], [NMPSWebUserSectMrgCnt], [NMPSWebUserWPPagId], [NMPSWebUserWPRegId]) VALUES (@NMWebSiteId, @NWWebUserId, @NMPagId, @NMPSWebUserId, @NMPSWebUserRegId, @NMPSWebUserOrd, @NMPSWebUserOwner, @NMPSWebUserPagId, @NMPSWebUserSectId, @NMPSWebUserSectDlt, @NMPSWebUserSectInstId, @NMPSWebUserSectDspInstId, @NMPSWebUserSectMrgCnt, @NMPSWebUserWPPagId, @NMPSWebUserWPRegId)", GxErrorMask.GX_NOMASK,prmP00QK15)
               ,new CursorDef("P00QK16", "INSERT INTO [NMPAGESECTORWEBUSER]([NMWebSiteId], [NWWebUserId], [NMPagId], [NMPSWebUserId], [NMPSWebUserRegId], [NMPSWebUserOrd], [NMPSWebUserOwner], [NMPSWebUserPagId], [NMPSWebUserSectId], [NMPSWebUserSectDlt], [NMPSWebUserSectInstId], [NMPSWebUserSectDspInstId], [NMPSWebUserSectMrgCnt], [NMPSWebUserWPPagId], [NMPSWebUserWPRegId]) VALUES (@NMWebSiteId, @NWWebUserId, @NMPagId, @NMPSWebUserId, @NMPSWebUserRegId, @NMPSWebUserOrd, @NMPSWebUserOwner, @NMPSWebUserPagId, @NMPSWebUserSectId, @NMPSWebUserSectDlt, @NMPSWebUserSectInstId, @NMPSWebUserSectDspInstId, @NMPSWebUserSectMrgCnt, @NMPSWebUserWPPagId, @NMPSWebUserWPRegId)", GxErrorMask.GX_NOMASK,prmP00QK16)
               ,new CursorDef("P00QK17", "DELETE FROM [NMPAGESECTORWEBUSER]  WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPagId] = @AV18NMPagId", GxErrorMask.GX_NOMASK,prmP00QK17)
               ,new CursorDef("P00QK18", "DELETE FROM [NMPAGESECTORWEBUSER]  WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NMPagId] = @AV18NMPagId", GxErrorMask.GX_NOMASK,prmP00QK18)
               ,new CursorDef("P00QK19", "DELETE FROM [NMPAGESECTORWEBUSER]  WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPagId] = @AV18NMPagId and [NMPSWebUserRegId] = @AV21NMPSWebUserRegId", GxErrorMask.GX_NOMASK,prmP00QK19)
               ,new CursorDef("P00QK20", "SELECT [NMPagId], [NMWebSiteId], [NMSectRegId], [NMSectId], [NMSectOrder] FROM [NMPAGESECTOR] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV16NMWebSiteId and [NMPagId] = @AV18NMPagId and [NMSectRegId] = @AV21NMPSWebUserRegId ORDER BY [NMWebSiteId], [NMPagId], [NMSectOrder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QK20,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00QK21", "DELETE FROM [NMPAGESECTORWEBUSER]  WHERE [NMWebSiteId] = @NMWebSiteId and [NWWebUserId] = @AV17NWWebUserId and [NMPagId] = @NMPagId and [NMPSWebUserPagId] = @AV24NMPagIdSect and [NMPSWebUserSectId] = @AV25NMSectIdSect", GxErrorMask.GX_NOMASK,prmP00QK21)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into caller-supplied buffers. Each buf slot is a
      /// one-element typed array written at [0]. Column ordinals are 1-based and follow the SELECT
      /// list, and a nullable column takes two slots: the value, then a wasNull flag asked right
      /// after reading that column. Indexes of write cursors match no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cast on each slot must match the array the caller put there; a mismatch throws
         // InvalidCastException at that assignment.
         switch ( cursor )
         {
               // Cursor 0, def[0]: six columns into eight slots. The Decimal ids NMPSWebUserId and
               // NWWebUserId come back as long and the int ids as int. Only NMPSWebUserOwner
               // (column 5, slots 4 and 5) and NMPSWebUserSectDlt (column 6, slots 6 and 7) carry
               // null flags, so a NULL owner sets buf[5][0] to true.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  // Each case ends with return, so no case falls through into another.
                  return;
               // Cursor 3, def[3]: ten columns into sixteen slots, with null flags for columns 1,
               // 2, 3, 7, 8 and 9. Traced, column 7 (NMPSWebUserRegId) lands in buf[9] with its
               // flag in buf[10], and the row's own key NMPSWebUserId, column 10, ends in buf[15].
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((long[]) buf[11])[0] = rslt.getLong(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((long[]) buf[15])[0] = rslt.getLong(10);
                  return;
               // Cursor 7, def[7]: each call overwrites slot [0] of the same arrays, so a row's
               // values last only until getResults runs again. NMPSWebUserRegId (column 4) and
               // NMPSWebUserOrd (column 5) are nullable, and NMPSWebUserId, column 6, goes to
               // buf[7].
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  return;
               // Cursor 11, def[11]: seven columns into ten slots, with null flags for columns 1,
               // 2 and 6. NMPSWebUserSectDlt is read as short into buf[7] with its flag in buf[8],
               // and NMPSWebUserId ends in buf[9].
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  return;
               // Cursor 18, def[18]: five NMPAGESECTOR columns, all int. NMSectRegId (column 3)
               // and NMSectOrder (column 5) are nullable, which gives seven slots. Rows arrive in
               // NMSectOrder order because of the ORDER BY.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
         }
      }

      /// <summary>
      /// Binds input values for the statement at the given index. parms is a flat object array.
      /// Where a column may be written as NULL, the caller supplies a bool flag followed by the
      /// value: a true flag calls setNull with the column's SqlDbType, and otherwise the value is
      /// unboxed with an exact cast. Key and filter values are bound as plain values in every case,
      /// never as NULL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameter positions are 1-based and follow the placeholder order of the matching prm
         // list. The parms index drifts from the position once a flag/value pair comes earlier; in
         // case 4, position 4 reads parms[6].
         switch ( cursor )
         {
               // def[0] and def[1] both take the four key values (site, user, page and
               // NMPSWebUserId) in parms[0] to parms[3].
               case 0 :
               case 1 :
                  // Unboxing requires the boxed value to be exactly int or long; a boxed long in
                  // an int slot throws InvalidCastException rather than converting.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
               // def[2] and def[12] share the same UPDATE and so one layout: the flag and value
               // for NMPSWebUserSectDlt, then the four keys.
               case 2 :
               case 12 :
                  // A true flag writes NULL into NMPSWebUserSectDlt, and parms[1] is then not
                  // read, so it may hold any value of any type.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  stmt.SetParameter(4, (int)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  return;
               // def[3], def[11] and def[19] all take site, user, page, then the NMPSWebUserPagId
               // value and the NMPSWebUserSectId value, although the SQL names the last two
               // placeholders differently in each statement.
               case 3 :
               case 11 :
               case 19 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  return;
               // def[4] has three flag/value pairs in parms[0] to parms[5] for positions 1 to 3,
               // so the keys shift to parms[6] to parms[9] for positions 4 to 7.
               case 4 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  // NMPSWebUserOrd is declared Decimal with a trailing 0 and is bound from a long.
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[5]);
                  }
                  stmt.SetParameter(4, (int)parms[6]);
                  stmt.SetParameter(5, (long)parms[7]);
                  stmt.SetParameter(6, (int)parms[8]);
                  stmt.SetParameter(7, (long)parms[9]);
                  return;
               // The six INSERT statements share this layout. Positions 1 to 4 are the keys from
               // parms[0] to parms[3], and each later position p takes its flag from parms[2p-6]
               // and its value from parms[2p-5]. Worked: position 10, NMPSWebUserSectDlt, reads
               // flag parms[14] and value parms[15]; position 15, NMPSWebUserWPRegId, reads
               // parms[24] and parms[25], the last of 26 entries.
               case 5 :
               case 6 :
               case 9 :
               case 10 :
               case 13 :
               case 14 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  // Each nullable column's flag is checked on its own, so any mix of NULL and set
                  // columns can be inserted.
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(5, (int)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (long)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[9]);
                  }
                  // Position 8 is NMPSWebUserPagId and position 9 is NMPSWebUserSectId, the pair
                  // that def[3], def[11] and def[19] search or delete by.
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 8 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(8, (int)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 9 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(9, (int)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 10 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[15]);
                  }
                  // Both instance ids, positions 11 and 12, are Decimal columns bound from long
                  // values.
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 11 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(11, (long)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 12 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(12, (long)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 13 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(13, (int)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 14 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(14, (int)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 15 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(15, (int)parms[25]);
                  }
                  return;
               // The read def[7] and the delete def[17] filter on the same four values: site,
               // user, page and NMPSWebUserRegId, with the last as int.
               case 7 :
               case 17 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // def[8] has three flag/value pairs, then site as int and user and NMPSWebUserId as
               // long. Unlike case 4 there is no page value, so parms has nine entries, not ten.
               case 8 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[5]);
                  }
                  stmt.SetParameter(4, (int)parms[6]);
                  stmt.SetParameter(5, (long)parms[7]);
                  stmt.SetParameter(6, (long)parms[8]);
                  return;
               // def[15] deletes by site, user and page only, with the user as long.
               case 15 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // def[16] takes just site and page, both int.
               case 16 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // def[18] filters NMPAGESECTOR by site, page and the NMSectRegId value, all three
               // int.
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}

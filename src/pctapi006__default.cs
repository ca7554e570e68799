/*
 * Supplies the SQL text, parameter layouts and row mappings for SQL Server statements that remove
 * links between content records, content types and site structure (sub-channels, channels,
 * categories, category lines, sources, profiles, languages and base components), scoped to one
 * website. getCursors builds one cursor per statement, and most locked reads are paired with the
 * delete or status update that acts on the rows they return. The data layer calls setParameters to
 * bind the caller's values before a statement runs, and calls getResults to copy each fetched row
 * into buffers the caller owns. All three methods pick a statement by the same zero-based index,
 * so the array order, the definition order and the switch case numbers must stay aligned.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Declares no instance fields of its own: what it hands out comes from the static definition
   /// table, and its two interface roles are how the data layer looks up cursors, binds parameters
   /// and reads rows.
   /// </summary>
   public class pctapi006__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns fifty cursors, one per entry of def, where position i wraps def[i], the statement
      /// named P007C followed by i+2; for example, position 21 wraps P007C23, the CTCONTYPSOURCE
      /// delete. Every SELECT is wrapped in a ForEachCursor, which the caller iterates row by row,
      /// and every DELETE or UPDATE is wrapped in an UpdateCursor. A new array is built on each
      /// call, but the definitions inside it are shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the array below indexes def; without this call def
         // would still be null on first use and def[0] would throw.
         cursorDefinitions();
         // The order here is the contract with setParameters and getResults: moving, adding or
         // removing an entry shifts every later index and makes the switch cases bind or read the
         // wrong statement.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new ForEachCursor(def[32])
         ,new UpdateCursor(def[33])
         ,new UpdateCursor(def[34])
         ,new ForEachCursor(def[35])
         ,new UpdateCursor(def[36])
         ,new ForEachCursor(def[37])
         ,new UpdateCursor(def[38])
         ,new UpdateCursor(def[39])
         ,new ForEachCursor(def[40])
         ,new UpdateCursor(def[41])
         ,new ForEachCursor(def[42])
         ,new UpdateCursor(def[43])
         ,new ForEachCursor(def[44])
         ,new UpdateCursor(def[45])
         ,new UpdateCursor(def[46])
         ,new ForEachCursor(def[47])
         ,new UpdateCursor(def[48])
         ,new UpdateCursor(def[49])
       };
      }

      /// <summary>
      /// Static, so one table of fifty definitions is shared by every instance of this helper; it
      /// stays null until the first getCursors call fills it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only once: the first call constructs them, and later calls
         // leave def as it is.
         if ( def == null )
         {
            // Each parameter entry is {name, SQL type, length, scale}; Int entries have length 9,
            // and Decimal entries have length 12 with scale 0 and are bound from long values in
            // setParameters. This layout carries the website, page, area and section ids for
            // P007C2.
            Object[] prmP007C2;
            prmP007C2 = new Object[] {
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9pagid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV31areaid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10sectid",SqlDbType.Int,9,0}
            };
            // Sub-channel id and content type for the CTCONLNGVERSUBCHAN rows that P007C3 reads
            // under UPDLOCK.
            Object[] prmP007C3;
            prmP007C3 = new Object[] {
            new Object[] {"@AV33CTSubChanId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0}
            };
            // The full four-part key of one CTCONLNGVERSUBCHAN row, so P007C4 removes exactly one
            // row of the shape P007C3 returns.
            Object[] prmP007C4;
            prmP007C4 = new Object[] {
            new Object[] {"@CTConIdMain",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTConLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@CTConLngVerId",SqlDbType.Int,9,0} ,
            new Object[] {"@CTConLngVerSubChanId",SqlDbType.Decimal,12,0}
            };
            // A single sub-channel id for P007C5, which deletes every CTCONLNGVERSUBCHAN row of
            // that sub-channel whatever its content type.
            Object[] prmP007C5;
            prmP007C5 = new Object[] {
            new Object[] {"@AV33CTSubChanId",SqlDbType.Decimal,12,0}
            };
            // Category and website for P007C6; the category filters CTCONLNGVERCAT, while the
            // website is matched through the content type's CTConTypWebSiteId.
            Object[] prmP007C6;
            prmP007C6 = new Object[] {
            new Object[] {"@AV14cat",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The full CTCONLNGVERCAT key used by P007C7 to delete one row of the kind P007C6
            // reads.
            Object[] prmP007C7;
            prmP007C7 = new Object[] {
            new Object[] {"@CTConIdMain",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTConLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@CTConLngVerId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWCatId",SqlDbType.Int,9,0}
            };
            // The same category and website pair as P007C6, here filtering CTCONLNGVERCATSTR for
            // P007C8.
            Object[] prmP007C8;
            prmP007C8 = new Object[] {
            new Object[] {"@AV14cat",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The five-part CTCONLNGVERCATSTR key for P007C9; its last part, the line number, is
            // the one setParameters lets the caller bind as NULL.
            Object[] prmP007C9;
            prmP007C9 = new Object[] {
            new Object[] {"@CTConIdMain",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTConLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@CTConLngVerId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWCatId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWCatStrLnNum",SqlDbType.Int,9,0}
            };
            // Adds a line number to the category and website, so that P007C10 narrows
            // CTCONLNGVERCATSTR to one category line.
            Object[] prmP007C10;
            prmP007C10 = new Object[] {
            new Object[] {"@AV14cat",SqlDbType.Int,9,0} ,
            new Object[] {"@AV30value",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // Identical to the P007C9 layout, used by the P007C11 delete that follows the narrower
            // P007C10 read.
            Object[] prmP007C11;
            prmP007C11 = new Object[] {
            new Object[] {"@CTConIdMain",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTConLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@CTConLngVerId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWCatId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWCatStrLnNum",SqlDbType.Int,9,0}
            };
            // Sub-channel, content type and website for P007C12; unlike P007C3, it also requires
            // the content type to belong to the website.
            Object[] prmP007C12;
            prmP007C12 = new Object[] {
            new Object[] {"@AV18subchanid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The P007C13 key, identical in shape to P007C4's and bound by the same setParameters
            // case.
            Object[] prmP007C13;
            prmP007C13 = new Object[] {
            new Object[] {"@CTConIdMain",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTConLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@CTConLngVerId",SqlDbType.Int,9,0} ,
            new Object[] {"@CTConLngVerSubChanId",SqlDbType.Decimal,12,0}
            };
            // Content type, website and category for P007C14, the content-type-restricted variant
            // of the P007C6 read.
            Object[] prmP007C14;
            prmP007C14 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV14cat",SqlDbType.Int,9,0}
            };
            // The CTCONLNGVERCAT key for P007C15, which shares its binding case with P007C7.
            Object[] prmP007C15;
            prmP007C15 = new Object[] {
            new Object[] {"@CTConIdMain",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTConLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@CTConLngVerId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWCatId",SqlDbType.Int,9,0}
            };
            // Content type and sub-channel for P007C16, which removes only that content type's
            // CTCONTYPSUBCHAN link to the sub-channel.
            Object[] prmP007C16;
            prmP007C16 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV33CTSubChanId",SqlDbType.Decimal,12,0}
            };
            // The sub-channel alone for P007C17, which removes every content type's
            // CTCONTYPSUBCHAN link to it.
            Object[] prmP007C17;
            prmP007C17 = new Object[] {
            new Object[] {"@AV33CTSubChanId",SqlDbType.Decimal,12,0}
            };
            // Website, area and page for P007C18, listed in the order this SQL names them, which
            // differs from the P007C2 layout.
            Object[] prmP007C18;
            prmP007C18 = new Object[] {
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV31areaid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9pagid",SqlDbType.Int,9,0}
            };
            // Channel id for P007C19, which reads the content-type sub-channel links recorded
            // under that channel.
            Object[] prmP007C19;
            prmP007C19 = new Object[] {
            new Object[] {"@AV34CTChannelId",SqlDbType.Decimal,12,0}
            };
            // Content type and channel for P007C20, a CTCONTYPCHAN delete limited to one content
            // type.
            Object[] prmP007C20;
            prmP007C20 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV34CTChannelId",SqlDbType.Decimal,12,0}
            };
            // The channel alone for P007C21, which clears all CTCONTYPCHAN rows of that channel.
            Object[] prmP007C21;
            prmP007C21 = new Object[] {
            new Object[] {"@AV34CTChannelId",SqlDbType.Decimal,12,0}
            };
            // Source and website for P007C22, which reads the CTCONTYPSOURCE rows of content types
            // in that website.
            Object[] prmP007C22;
            prmP007C22 = new Object[] {
            new Object[] {"@AV12source",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // Content type and source id, the full CTCONTYPSOURCE key used by the P007C23 delete.
            Object[] prmP007C23;
            prmP007C23 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypSourceId",SqlDbType.Int,9,0}
            };
            // The new status comes first because it is the SET value, ahead of the two key columns
            // in the WHERE clause of P007C24.
            Object[] prmP007C24;
            prmP007C24 = new Object[] {
            new Object[] {"@CTConTypSourceStatus",SqlDbType.Char,1,0} ,
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypSourceId",SqlDbType.Int,9,0}
            };
            // Category and website for P007C25 over CTCONTYPCAT.
            Object[] prmP007C25;
            prmP007C25 = new Object[] {
            new Object[] {"@AV14cat",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTYPCAT key for the P007C26 delete.
            Object[] prmP007C26;
            prmP007C26 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@NWCatId",SqlDbType.Int,9,0}
            };
            // Category and website for P007C27, which reaches the website through sub-channel and
            // channel rather than through a content type.
            Object[] prmP007C27;
            prmP007C27 = new Object[] {
            new Object[] {"@AV14cat",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // Category, line number and website for P007C28, the line-specific variant of P007C27.
            Object[] prmP007C28;
            prmP007C28 = new Object[] {
            new Object[] {"@AV14cat",SqlDbType.Int,9,0} ,
            new Object[] {"@AV30value",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // Profile and website for P007C29 over CTCONTENTTYPEPROF.
            Object[] prmP007C29;
            prmP007C29 = new Object[] {
            new Object[] {"@AV28profile",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTENTTYPEPROF key for the P007C30 delete.
            Object[] prmP007C30;
            prmP007C30 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@NWPrfId",SqlDbType.Int,9,0}
            };
            // Language and website for P007C31 over CTCONTYPLNG.
            Object[] prmP007C31;
            prmP007C31 = new Object[] {
            new Object[] {"@AV13languaje",SqlDbType.Char,40,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTYPLNG key for the P007C32 delete.
            Object[] prmP007C32;
            prmP007C32 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypLngId",SqlDbType.Char,3,0}
            };
            // Status first as the SET value, then the CTCONTYPLNG key, for the P007C33 update.
            Object[] prmP007C33;
            prmP007C33 = new Object[] {
            new Object[] {"@CTConTypLngStatus",SqlDbType.Char,1,0} ,
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypLngId",SqlDbType.Char,3,0}
            };
            // Base component and website for P007C34; the component ids are the only VarChar
            // parameters in these layouts, and every other text value is Char.
            Object[] prmP007C34;
            prmP007C34 = new Object[] {
            new Object[] {"@AV15compbasic",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTYPBASCOMP key for the P007C35 delete.
            Object[] prmP007C35;
            prmP007C35 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTBasCompId1",SqlDbType.VarChar,20,0}
            };
            // Status, then key, for the P007C36 status update.
            Object[] prmP007C36;
            prmP007C36 = new Object[] {
            new Object[] {"@CTConTypBasCompStatus",SqlDbType.Char,1,0} ,
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTBasCompId1",SqlDbType.VarChar,20,0}
            };
            // Content type, sub-channel and website for P007C37, the single-row lookup of one
            // content type's sub-channel link.
            Object[] prmP007C37;
            prmP007C37 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV18subchanid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The key for P007C38, which deletes that one link.
            Object[] prmP007C38;
            prmP007C38 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypSubChanId",SqlDbType.Decimal,12,0}
            };
            // Content type, source and website for the single-row P007C39 lookup.
            Object[] prmP007C39;
            prmP007C39 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV12source",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTYPSOURCE key for the P007C40 delete, the same shape as P007C23's.
            Object[] prmP007C40;
            prmP007C40 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypSourceId",SqlDbType.Int,9,0}
            };
            // Status, then key, for P007C41, which has the same shape as P007C24.
            Object[] prmP007C41;
            prmP007C41 = new Object[] {
            new Object[] {"@CTConTypSourceStatus",SqlDbType.Char,1,0} ,
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypSourceId",SqlDbType.Int,9,0}
            };
            // Content type, category and website for the single-row P007C42 lookup.
            Object[] prmP007C42;
            prmP007C42 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV14cat",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTYPCAT key for the P007C43 delete.
            Object[] prmP007C43;
            prmP007C43 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@NWCatId",SqlDbType.Int,9,0}
            };
            // Content type, profile and website for the single-row P007C44 lookup.
            Object[] prmP007C44;
            prmP007C44 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV28profile",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTENTTYPEPROF key for the P007C45 delete.
            Object[] prmP007C45;
            prmP007C45 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@NWPrfId",SqlDbType.Int,9,0}
            };
            // Content type, language and website for the single-row P007C46 lookup.
            Object[] prmP007C46;
            prmP007C46 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV13languaje",SqlDbType.Char,40,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTYPLNG key for the P007C47 delete.
            Object[] prmP007C47;
            prmP007C47 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypLngId",SqlDbType.Char,3,0}
            };
            // Status, then key, for the P007C48 update.
            Object[] prmP007C48;
            prmP007C48 = new Object[] {
            new Object[] {"@CTConTypLngStatus",SqlDbType.Char,1,0} ,
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTConTypLngId",SqlDbType.Char,3,0}
            };
            // Content type, base component and website for the single-row P007C49 lookup.
            Object[] prmP007C49;
            prmP007C49 = new Object[] {
            new Object[] {"@AV11contenttype",SqlDbType.Char,40,0} ,
            new Object[] {"@AV15compbasic",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV8websiteid",SqlDbType.Int,9,0}
            };
            // The CTCONTYPBASCOMP key for the P007C50 delete.
            Object[] prmP007C50;
            prmP007C50 = new Object[] {
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTBasCompId1",SqlDbType.VarChar,20,0}
            };
            // Status, then key, for the P007C51 update, the last layout.
            Object[] prmP007C51;
            prmP007C51 = new Object[] {
            new Object[] {"@CTConTypBasCompStatus",SqlDbType.Char,1,0} ,
            new Object[] {"@CTConTypId",SqlDbType.Char,8,0} ,
            new Object[] {"@CTBasCompId1",SqlDbType.VarChar,20,0}
            };
            // The table of statements, in the index order that getCursors and the switch cases
            // rely on. SELECTs that read their first table WITH (UPDLOCK) pass true as the third
            // constructor argument, and each is followed in the table by a DELETE, and for some
            // also an UPDATE, keyed on that table's full key; the NOLOCK-only reads pass false.
            // The six TOP 1 reads, P007C37 onward, pass 1 where the others pass 100, and true as
            // the last argument. DELETE and UPDATE entries use the short constructor: name, SQL,
            // error mask and parameters.
            def= new CursorDef[] {
                new CursorDef("P007C2", "SELECT T1.[CTChannelId], T2.[NMWebSiteId], T2.[NMAreaId], T2.[NMPagId], T1.[NMSectId], T1.[CTSubChanId] FROM ([CTSUBCHANNEL] T1 WITH (NOLOCK) INNER JOIN [CTCHANNEL] T2 WITH (NOLOCK) ON T2.[CTChannelId] = T1.[CTChannelId]) WHERE T2.[NMWebSiteId] = @AV8websiteid and T2.[NMPagId] = @AV9pagid and T2.[NMAreaId] = @AV31areaid and T1.[NMSectId] = @AV10sectid ORDER BY T1.[CTSubChanId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C3", "SELECT T1.[CTConIdMain], T1.[CTConLngVerSubChanId], T2.[CTConTypId], T1.[CTConLngId], T1.[CTConLngVerId] FROM (([CTCONLNGVERSUBCHAN] T1 WITH (UPDLOCK) INNER JOIN [CTCONMAIN] T2 WITH (NOLOCK) ON T2.[CTConIdMain] = T1.[CTConIdMain]) LEFT JOIN [CTCONTENTTYPE] T3 WITH (NOLOCK) ON T3.[CTConTypId] = T2.[CTConTypId]) WHERE T1.[CTConLngVerSubChanId] = @AV33CTSubChanId and T2.[CTConTypId] = @AV11contenttype ORDER BY T1.[CTConIdMain], T1.[CTConLngId], T1.[CTConLngVerId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C4", "DELETE FROM [CTCONLNGVERSUBCHAN]  WHERE [CTConIdMain] = @CTConIdMain AND [CTConLngId] = @CTConLngId AND [CTConLngVerId] = @CTConLngVerId AND [CTConLngVerSubChanId] = @CTConLngVerSubChanId", GxErrorMask.GX_NOMASK,prmP007C4)
               ,new CursorDef("P007C5", "DELETE FROM [CTCONLNGVERSUBCHAN]  WHERE [CTConLngVerSubChanId] = @AV33CTSubChanId", GxErrorMask.GX_NOMASK,prmP007C5)
               ,new CursorDef("P007C6", "SELECT T1.[CTConIdMain], T2.[CTConTypId], T3.[CTConTypWebSiteId], T1.[NWCatId], T1.[CTConLngVerCatApply], T1.[CTConLngId], T1.[CTConLngVerId] FROM (([CTCONLNGVERCAT] T1 WITH (UPDLOCK) INNER JOIN [CTCONMAIN] T2 WITH (NOLOCK) ON T2.[CTConIdMain] = T1.[CTConIdMain]) LEFT JOIN [CTCONTENTTYPE] T3 WITH (NOLOCK) ON T3.[CTConTypId] = T2.[CTConTypId]) WHERE T1.[NWCatId] = @AV14cat and T3.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConIdMain], T1.[CTConLngId], T1.[CTConLngVerId], T1.[NWCatId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C7", "DELETE FROM [CTCONLNGVERCAT]  WHERE [CTConIdMain] = @CTConIdMain AND [CTConLngId] = @CTConLngId AND [CTConLngVerId] = @CTConLngVerId AND [NWCatId] = @NWCatId", GxErrorMask.GX_NOMASK,prmP007C7)
               ,new CursorDef("P007C8", "SELECT T1.[CTConIdMain], T2.[CTConTypId], T3.[CTConTypWebSiteId], T1.[NWCatId], T1.[CTConLngVerCatStrAp], T1.[CTConLngId], T1.[CTConLngVerId], T1.[NWCatStrLnNum] FROM (([CTCONLNGVERCATSTR] T1 WITH (UPDLOCK) INNER JOIN [CTCONMAIN] T2 WITH (NOLOCK) ON T2.[CTConIdMain] = T1.[CTConIdMain]) LEFT JOIN [CTCONTENTTYPE] T3 WITH (NOLOCK) ON T3.[CTConTypId] = T2.[CTConTypId]) WHERE T1.[NWCatId] = @AV14cat and T3.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConIdMain], T1.[CTConLngId], T1.[CTConLngVerId], T1.[NWCatId], T1.[NWCatStrLnNum] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C9", "DELETE FROM [CTCONLNGVERCATSTR]  WHERE [CTConIdMain] = @CTConIdMain AND [CTConLngId] = @CTConLngId AND [CTConLngVerId] = @CTConLngVerId AND [NWCatId] = @NWCatId AND [NWCatStrLnNum] = @NWCatStrLnNum", GxErrorMask.GX_NOMASK,prmP007C9)
               ,new CursorDef("P007C10", "SELECT T1.[CTConIdMain], T2.[CTConTypId], T1.[NWCatStrLnNum], T1.[NWCatId], T3.[CTConTypWebSiteId], T1.[CTConLngVerCatStrAp], T1.[CTConLngId], T1.[CTConLngVerId] FROM (([CTCONLNGVERCATSTR] T1 WITH (UPDLOCK) INNER JOIN [CTCONMAIN] T2 WITH (NOLOCK) ON T2.[CTConIdMain] = T1.[CTConIdMain]) LEFT JOIN [CTCONTENTTYPE] T3 WITH (NOLOCK) ON T3.[CTConTypId] = T2.[CTConTypId]) WHERE T1.[NWCatId] = @AV14cat and T1.[NWCatStrLnNum] = @AV30value and T3.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConIdMain], T1.[CTConLngId], T1.[CTConLngVerId], T1.[NWCatId], T1.[NWCatStrLnNum] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C11", "DELETE FROM [CTCONLNGVERCATSTR]  WHERE [CTConIdMain] = @CTConIdMain AND [CTConLngId] = @CTConLngId AND [CTConLngVerId] = @CTConLngVerId AND [NWCatId] = @NWCatId AND [NWCatStrLnNum] = @NWCatStrLnNum", GxErrorMask.GX_NOMASK,prmP007C11)
               ,new CursorDef("P007C12", "SELECT T1.[CTConIdMain], T1.[CTConLngVerSubChanId], T3.[CTConTypWebSiteId], T2.[CTConTypId], T1.[CTConLngId], T1.[CTConLngVerId] FROM (([CTCONLNGVERSUBCHAN] T1 WITH (UPDLOCK) INNER JOIN [CTCONMAIN] T2 WITH (NOLOCK) ON T2.[CTConIdMain] = T1.[CTConIdMain]) LEFT JOIN [CTCONTENTTYPE] T3 WITH (NOLOCK) ON T3.[CTConTypId] = T2.[CTConTypId]) WHERE T1.[CTConLngVerSubChanId] = @AV18subchanid and T2.[CTConTypId] = @AV11contenttype and T3.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConIdMain], T1.[CTConLngId], T1.[CTConLngVerId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C13", "DELETE FROM [CTCONLNGVERSUBCHAN]  WHERE [CTConIdMain] = @CTConIdMain AND [CTConLngId] = @CTConLngId AND [CTConLngVerId] = @CTConLngVerId AND [CTConLngVerSubChanId] = @CTConLngVerSubChanId", GxErrorMask.GX_NOMASK,prmP007C13)
               ,new CursorDef("P007C14", "SELECT T1.[CTConIdMain], T2.[CTConTypId], T3.[CTConTypWebSiteId], T1.[NWCatId], T1.[CTConLngVerCatApply], T1.[CTConLngId], T1.[CTConLngVerId] FROM (([CTCONLNGVERCAT] T1 WITH (UPDLOCK) INNER JOIN [CTCONMAIN] T2 WITH (NOLOCK) ON T2.[CTConIdMain] = T1.[CTConIdMain]) LEFT JOIN [CTCONTENTTYPE] T3 WITH (NOLOCK) ON T3.[CTConTypId] = T2.[CTConTypId]) WHERE T2.[CTConTypId] = @AV11contenttype and T3.[CTConTypWebSiteId] = @AV8websiteid and T1.[NWCatId] = @AV14cat ORDER BY T1.[CTConIdMain], T1.[CTConLngId], T1.[CTConLngVerId], T1.[NWCatId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C14,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C15", "DELETE FROM [CTCONLNGVERCAT]  WHERE [CTConIdMain] = @CTConIdMain AND [CTConLngId] = @CTConLngId AND [CTConLngVerId] = @CTConLngVerId AND [NWCatId] = @NWCatId", GxErrorMask.GX_NOMASK,prmP007C15)
               ,new CursorDef("P007C16", "DELETE FROM [CTCONTYPSUBCHAN]  WHERE [CTConTypId] = @AV11contenttype and [CTConTypSubChanId] = @AV33CTSubChanId", GxErrorMask.GX_NOMASK,prmP007C16)
               ,new CursorDef("P007C17", "DELETE FROM [CTCONTYPSUBCHAN]  WHERE [CTConTypSubChanId] = @AV33CTSubChanId", GxErrorMask.GX_NOMASK,prmP007C17)
               ,new CursorDef("P007C18", "SELECT [NMPagId], [NMAreaId], [NMWebSiteId], [CTChannelId] FROM [CTCHANNEL] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8websiteid and [NMAreaId] = @AV31areaid and [NMPagId] = @AV9pagid ORDER BY [CTChannelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C18,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C19", "SELECT [CTConTypSubChanId], [CTConTypSubChanChId], [CTConTypSubChanApply], [CTConTypId] FROM [CTCONTYPSUBCHAN] WITH (NOLOCK) WHERE [CTConTypSubChanChId] = @AV34CTChannelId ORDER BY [CTConTypId], [CTConTypSubChanId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C19,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C20", "DELETE FROM [CTCONTYPCHAN]  WHERE [CTConTypId] = @AV11contenttype and [CTConTypChanId] = @AV34CTChannelId", GxErrorMask.GX_NOMASK,prmP007C20)
               ,new CursorDef("P007C21", "DELETE FROM [CTCONTYPCHAN]  WHERE [CTConTypChanId] = @AV34CTChannelId", GxErrorMask.GX_NOMASK,prmP007C21)
               ,new CursorDef("P007C22", "SELECT T1.[CTConTypId], T1.[CTConTypSourceId], T2.[CTConTypWebSiteId], T1.[CTConTypSourceStatus] FROM ([CTCONTYPSOURCE] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypSourceId] = @AV12source and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[CTConTypSourceId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C22,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C23", "DELETE FROM [CTCONTYPSOURCE]  WHERE [CTConTypId] = @CTConTypId AND [CTConTypSourceId] = @CTConTypSourceId", GxErrorMask.GX_NOMASK,prmP007C23)
               ,new CursorDef("P007C24", "UPDATE [CTCONTYPSOURCE] SET [CTConTypSourceStatus]=@CTConTypSourceStatus  WHERE [CTConTypId] = @CTConTypId AND [CTConTypSourceId] = @CTConTypSourceId", GxErrorMask.GX_NOMASK,prmP007C24)
               ,new CursorDef("P007C25", "SELECT T1.[NWCatId], T2.[CTConTypWebSiteId], T1.[CTConTypId] FROM ([CTCONTYPCAT] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[NWCatId] = @AV14cat and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[NWCatId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C25,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C26", "DELETE FROM [CTCONTYPCAT]  WHERE [CTConTypId] = @CTConTypId AND [NWCatId] = @NWCatId", GxErrorMask.GX_NOMASK,prmP007C26)
               ,new CursorDef("P007C27", "SELECT T1.[NWCatId], T3.[NMWebSiteId], T1.[CTSubChanCatId] FROM (([CTSUBCHANCAT] T1 WITH (NOLOCK) INNER JOIN [CTSUBCHANNEL] T2 WITH (NOLOCK) ON T2.[CTSubChanId] = T1.[CTSubChanId]) INNER JOIN [CTCHANNEL] T3 WITH (NOLOCK) ON T3.[CTChannelId] = T2.[CTChannelId]) WHERE T1.[NWCatId] = @AV14cat and T3.[NMWebSiteId] = @AV8websiteid ORDER BY T1.[CTSubChanCatId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C27,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C28", "SELECT T1.[NWCatStrLnNum], T1.[NWCatId], T3.[NMWebSiteId], T1.[CTSubChanCatId] FROM (([CTSUBCHANCAT] T1 WITH (NOLOCK) INNER JOIN [CTSUBCHANNEL] T2 WITH (NOLOCK) ON T2.[CTSubChanId] = T1.[CTSubChanId]) INNER JOIN [CTCHANNEL] T3 WITH (NOLOCK) ON T3.[CTChannelId] = T2.[CTChannelId]) WHERE T1.[NWCatId] = @AV14cat and T1.[NWCatStrLnNum] = @AV30value and T3.[NMWebSiteId] = @AV8websiteid ORDER BY T1.[CTSubChanCatId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C28,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C29", "SELECT T2.[CTConTypWebSiteId], T1.[NWPrfId], T1.[CTConTypId] FROM ([CTCONTENTTYPEPROF] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[NWPrfId] = @AV28profile and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[NWPrfId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C29,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C30", "DELETE FROM [CTCONTENTTYPEPROF]  WHERE [CTConTypId] = @CTConTypId AND [NWPrfId] = @NWPrfId", GxErrorMask.GX_NOMASK,prmP007C30)
               ,new CursorDef("P007C31", "SELECT T1.[CTConTypId], T1.[CTConTypLngId], T2.[CTConTypWebSiteId], T1.[CTConTypLngStatus] FROM ([CTCONTYPLNG] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypLngId] = @AV13languaje and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[CTConTypLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C31,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C32", "DELETE FROM [CTCONTYPLNG]  WHERE [CTConTypId] = @CTConTypId AND [CTConTypLngId] = @CTConTypLngId", GxErrorMask.GX_NOMASK,prmP007C32)
               ,new CursorDef("P007C33", "UPDATE [CTCONTYPLNG] SET [CTConTypLngStatus]=@CTConTypLngStatus  WHERE [CTConTypId] = @CTConTypId AND [CTConTypLngId] = @CTConTypLngId", GxErrorMask.GX_NOMASK,prmP007C33)
               ,new CursorDef("P007C34", "SELECT T2.[CTConTypWebSiteId], T1.[CTBasCompId1], T1.[CTConTypId], T1.[CTConTypBasCompStatus] FROM ([CTCONTYPBASCOMP] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTBasCompId1] = @AV15compbasic and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[CTBasCompId1] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C34,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007C35", "DELETE FROM [CTCONTYPBASCOMP]  WHERE [CTConTypId] = @CTConTypId AND [CTBasCompId1] = @CTBasCompId1", GxErrorMask.GX_NOMASK,prmP007C35)
               ,new CursorDef("P007C36", "UPDATE [CTCONTYPBASCOMP] SET [CTConTypBasCompStatus]=@CTConTypBasCompStatus  WHERE [CTConTypId] = @CTConTypId AND [CTBasCompId1] = @CTBasCompId1", GxErrorMask.GX_NOMASK,prmP007C36)
               ,new CursorDef("P007C37", "SELECT TOP 1 T1.[CTConTypSubChanId], T2.[CTConTypWebSiteId], T1.[CTConTypId] FROM ([CTCONTYPSUBCHAN] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypId] = @AV11contenttype and T1.[CTConTypSubChanId] = @AV18subchanid and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[CTConTypSubChanId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C37,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007C38", "DELETE FROM [CTCONTYPSUBCHAN]  WHERE [CTConTypId] = @CTConTypId AND [CTConTypSubChanId] = @CTConTypSubChanId", GxErrorMask.GX_NOMASK,prmP007C38)
               ,new CursorDef("P007C39", "SELECT TOP 1 T1.[CTConTypSourceId], T2.[CTConTypWebSiteId], T1.[CTConTypId], T1.[CTConTypSourceStatus] FROM ([CTCONTYPSOURCE] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypId] = @AV11contenttype and T1.[CTConTypSourceId] = @AV12source and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[CTConTypSourceId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C39,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007C40", "DELETE FROM [CTCONTYPSOURCE]  WHERE [CTConTypId] = @CTConTypId AND [CTConTypSourceId] = @CTConTypSourceId", GxErrorMask.GX_NOMASK,prmP007C40)
               ,new CursorDef("P007C41", "UPDATE [CTCONTYPSOURCE] SET [CTConTypSourceStatus]=@CTConTypSourceStatus  WHERE [CTConTypId] = @CTConTypId AND [CTConTypSourceId] = @CTConTypSourceId", GxErrorMask.GX_NOMASK,prmP007C41)
               ,new CursorDef("P007C42", "SELECT TOP 1 T1.[NWCatId], T2.[CTConTypWebSiteId], T1.[CTConTypId] FROM ([CTCONTYPCAT] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypId] = @AV11contenttype and T1.[NWCatId] = @AV14cat and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[NWCatId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C42,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007C43", "DELETE FROM [CTCONTYPCAT]  WHERE [CTConTypId] = @CTConTypId AND [NWCatId] = @NWCatId", GxErrorMask.GX_NOMASK,prmP007C43)
               ,new CursorDef("P007C44", "SELECT TOP 1 T1.[NWPrfId], T2.[CTConTypWebSiteId], T1.[CTConTypId] FROM ([CTCONTENTTYPEPROF] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypId] = @AV11contenttype and T1.[NWPrfId] = @AV28profile and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[NWPrfId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C44,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007C45", "DELETE FROM [CTCONTENTTYPEPROF]  WHERE [CTConTypId] = @CTConTypId AND [NWPrfId] = @NWPrfId", GxErrorMask.GX_NOMASK,prmP007C45)
               ,new CursorDef("P007C46", "SELECT TOP 1 T1.[CTConTypLngId], T2.[CTConTypWebSiteId], T1.[CTConTypId], T1.[CTConTypLngStatus] FROM ([CTCONTYPLNG] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypId] = @AV11contenttype and T1.[CTConTypLngId] = @AV13languaje and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[CTConTypLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C46,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007C47", "DELETE FROM [CTCONTYPLNG]  WHERE [CTConTypId] = @CTConTypId AND [CTConTypLngId] = @CTConTypLngId", GxErrorMask.GX_NOMASK,prmP007C47)
               ,new CursorDef("P007C48", "UPDATE [CTCONTYPLNG] SET [CTConTypLngStatus]=@CTConTypLngStatus  WHERE [CTConTypId] = @CTConTypId AND [CTConTypLngId] = @CTConTypLngId", GxErrorMask.GX_NOMASK,prmP007C48)
               ,new CursorDef("P007C49", "SELECT TOP 1 T1.[CTBasCompId1], T2.[CTConTypWebSiteId], T1.[CTConTypId], T1.[CTConTypBasCompStatus] FROM ([CTCONTYPBASCOMP] T1 WITH (UPDLOCK) INNER JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T1.[CTConTypId] = @AV11contenttype and T1.[CTBasCompId1] = @AV15compbasic and T2.[CTConTypWebSiteId] = @AV8websiteid ORDER BY T1.[CTConTypId], T1.[CTBasCompId1] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C49,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007C50", "DELETE FROM [CTCONTYPBASCOMP]  WHERE [CTConTypId] = @CTConTypId AND [CTBasCompId1] = @CTBasCompId1", GxErrorMask.GX_NOMASK,prmP007C50)
               ,new CursorDef("P007C51", "UPDATE [CTCONTYPBASCOMP] SET [CTConTypBasCompStatus]=@CTConTypBasCompStatus  WHERE [CTConTypId] = @CTConTypId AND [CTBasCompId1] = @CTBasCompId1", GxErrorMask.GX_NOMASK,prmP007C51)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, whose entries are one-element typed
      /// arrays supplied by the caller; each value goes into element 0. Columns are read by their
      /// 1-based position in the SELECT list. A column treated as nullable is followed by a bool
      /// slot filled from wasNull on the same column, so buf indices run ahead of column numbers.
      /// UPDATE and DELETE cursors have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case numbers are cursor indexes from getCursors, not the numeric suffix in the
         // statement name: case 0 reads P007C2.
         switch ( cursor )
         {
               // Six columns go into eleven slots: CTChannelId into buf[0], then the website,
               // area, page and section ids, each followed by its null flag, and CTSubChanId into
               // buf[10] with no flag.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  return;
               // P007C3 row: only the content type id gets a null flag; it is read as 8
               // characters, matching the Char 8 type id, and the language id is read as 3.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  return;
               // P007C6 and P007C14 select the same seven columns in the same order, so one
               // mapping serves both; column 5, the apply value, is read as a short.
               case 4 :
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 3);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  return;
               // P007C8 extends the P007C6 layout with the line number as column 8 in buf[10], so
               // all five parts of its DELETE key are in the row: buf[0], buf[8], buf[9], buf[5]
               // and buf[10].
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 3);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((int[]) buf[10])[0] = rslt.getInt(8);
                  return;
               // P007C10 selects the same columns as P007C8 but puts the line number at column 3
               // and the category at column 4, ahead of the website, so its slots differ from case
               // 6 and the two cases cannot share a body.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 3);
                  ((int[]) buf[10])[0] = rslt.getInt(8);
                  return;
               // P007C12: both leading ids are read as long, the same type setParameters uses to
               // bind these ids; the website and type id carry null flags.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 3);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  return;
               // P007C18 returns the page, area and website ids, each with its null flag, then the
               // channel id as a long in buf[6].
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  return;
               // P007C19: the sub-channel link id, then the channel id and apply value, both with
               // null flags, and the content type id last as 8 characters.
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 8);
                  return;
               // P007C22 starts with the content type id, so buf[0] is a string here; the website
               // id and the one-character source status carry null flags.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P007C25, P007C42 and P007C44 each return an int key, the website id with its
               // flag, and the content type id, so they share one mapping even though the first
               // column is a category for two of them and a profile for the third.
               case 23 :
               case 40 :
               case 42 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  return;
               // P007C27: the category, the website with its flag, then the sub-channel-category
               // link id as a long.
               case 25 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // P007C28 adds the line number, with a null flag, ahead of the category, which
               // moves the link id to buf[5].
               case 26 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               // P007C29 returns the website first with its flag, then the profile id and the
               // content type id.
               case 27 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  return;
               // P007C31: the type id and the 3-character language id, then the website and the
               // one-character status, both with flags.
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P007C34: the base component id is read as 20 characters, matching the VarChar 20
               // length declared for CTBasCompId1.
               case 32 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 20);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P007C37: the sub-channel link id as a long, the website with its flag, then the
               // type id.
               case 35 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  return;
               // P007C39 selects the same columns as case 20 in a different order: source id
               // first, status last.
               case 37 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P007C46: the language id comes first as 3 characters, then the website with its
               // flag, the type id and the flagged status.
               case 44 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P007C49: the component id comes first as 20 characters; this is the last case, so
               // any other index falls out of the switch with buf unchanged.
               case 47 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// Binds the caller's values to the @ parameters of the statement at the given cursor index,
      /// by 1-based position in that statement's parameter layout. parms is a flat object array
      /// whose entries are cast to int, long or string; a boxed value of another type throws
      /// InvalidCastException at the cast. Where a value may be NULL, parms carries a bool flag
      /// just before the value, so parms indices run ahead of parameter positions; for example,
      /// case 22 expects [statusIsNull, status, typeIsNull, typeId, sourceId].
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // As in getResults, case numbers are cursor indexes; cases share a body only when their
         // statements take the same number and types of parameters in the same order, and every
         // one of the fifty cursors has a case.
         switch ( cursor )
         {
               // P007C2: website, page, area and section, each a 32-bit int matching its Int 9
               // layout entry.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // P007C3: the sub-channel id as a long for the Decimal parameter, then the content
               // type.
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // The P007C4 and P007C13 deletes take the same four-part CTCONLNGVERSUBCHAN key,
               // with no part nullable.
               case 2 :
               case 11 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
               // P007C5: only the sub-channel id.
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // P007C6: the category, then the website.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P007C7 and P007C15: the CTCONLNGVERCAT key, whose fourth part is the category as
               // an int.
               case 5 :
               case 13 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // P007C8: the category, then the website.
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P007C9 and P007C11: the four leading key parts are always bound, and parms[4]
               // tells whether the line number is NULL.
               case 7 :
               case 9 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  // Example: parms = [101L, "abc", 2, 7, true, 0] binds parameter 5 as NULL and
                  // never reads parms[5]; with false in parms[4], parameter 5 would be bound to 0.
                  if ( (bool)parms[4] )
                  {
                     // The NULL is typed Int to match the Int 9 declaration of @NWCatStrLnNum.
                     stmt.setNull( 5 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(5, (int)parms[5]);
                  }
                  return;
               // P007C10, P007C18 and P007C28 each take three ints, so one body serves three
               // different filters.
               case 8 :
               case 16 :
               case 26 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P007C12: the sub-channel as a long, the content type, then the website.
               case 10 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P007C14, P007C39, P007C42 and P007C44 all bind the content type and then two
               // ints, whatever those ints stand for in each query.
               case 12 :
               case 37 :
               case 40 :
               case 42 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P007C16: the content type, then the sub-channel as a long.
               case 14 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // P007C17: the sub-channel as a long.
               case 15 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // P007C19: the channel as a long.
               case 17 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // P007C20: the content type, then the channel as a long.
               case 18 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // P007C21: the channel as a long.
               case 19 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // P007C22: the source, then the website.
               case 20 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Six two-part deletes keyed by content type id plus an int: P007C23, P007C26,
               // P007C30, P007C40, P007C43 and P007C45. Only the type id may be NULL, flagged by
               // parms[0] with its value in parms[1]; the int key always comes from parms[2].
               case 21 :
               case 24 :
               case 28 :
               case 38 :
               case 41 :
               case 43 :
                  if ( (bool)parms[0] )
                  {
                     // SqlDbType.Char matches the Char 8 declaration of the type id parameter.
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  return;
               // The P007C24 and P007C41 status updates: parameter 1 is the new status and
               // parameter 2 the type id, each with its own flag, and the source id in parms[4] is
               // always bound.
               case 22 :
               case 39 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  // The second flag and value pair starts at parms[2], because the status pair
                  // takes parms[0] and parms[1].
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  return;
               // P007C25: the category, then the website.
               case 23 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P007C27: the category, then the website.
               case 25 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P007C29: the profile, then the website.
               case 27 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P007C31: the language, then the website.
               case 29 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // The P007C32, P007C35, P007C47 and P007C50 deletes: a nullable type id, then a
               // string key, the language id or the component id, which is always bound.
               case 30 :
               case 33 :
               case 45 :
               case 48 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  return;
               // The P007C33, P007C36, P007C48 and P007C51 status updates: a nullable status, a
               // nullable type id, then the always-bound string key from parms[4].
               case 31 :
               case 34 :
               case 46 :
               case 49 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  return;
               // P007C34: the component, then the website.
               case 32 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P007C37: the content type, the sub-channel as a long, then the website.
               case 35 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P007C38: a nullable type id, then the sub-channel id as a long rather than an
               // int, which is why it cannot share the case 21 body.
               case 36 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               // P007C46 and P007C49: the content type, then the language or component id, then
               // the website as an int.
               case 44 :
               case 47 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}

/*
 * Defines the SQL statements, parameter layouts and column readers for the security-policy
 * operations. These write policy rows in GAMSECPOL and their per-language descriptions in
 * GAMSECPOLLNG, change the policy reference held by GAMUSR and GAMROL rows, and read GAMREP.
 * getCursors first has cursorDefinitions fill the shared static def table, then wraps each entry
 * by position as an UpdateCursor for INSERT, UPDATE and DELETE or as a ForEachCursor for SELECT.
 * setParameters binds a statement's inputs by that same position number, and getResults copies a
 * fetched row into caller buffers. An index must name the same statement in def, getCursors,
 * setParameters and getResults.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   /// <summary>
   /// The only state is the static def table, so every instance shares the same statement
   /// definitions once they have been built.
   /// </summary>
   public class pgamapisecpol__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of 20 cursor objects on each call, one for each def entry at the same
      /// index, so the array position is the cursor number that setParameters and getResults switch
      /// on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed: on the first call def is still null, and def[0] below
         // would throw a NullReferenceException.
         cursorDefinitions();
         // The cursor kind has to suit the statement. ForEachCursor sits at 2, 4, 7, 10, 13, 14,
         // 17, 18 and 19, and these are exactly the numbers getResults handles. Every other
         // position holds an INSERT, UPDATE or DELETE and is wrapped as an UpdateCursor.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
       };
      }

      /// <summary>
      /// Shared by all instances and filled once. Its index order is the cursor number used
      /// throughout the class, so inserting or removing an entry shifts every later number in
      /// getCursors, getResults and setParameters.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the table only while def is null, so later calls reuse the existing definitions.
         if ( def == null )
         {
            // Each parameter entry gives a placeholder name, an SqlDbType and two numeric
            // settings. The entries follow the placeholder order of their statement, which is also
            // the ordinal order setParameters binds in.
            Object[] prmP00VH2 ;
            // Full policy row for the P00VH2 insert: the two keys, seven NChar settings, then
            // creation and modification stamps. Each stamp group holds a DateTime, a Decimal user
            // id that setParameters passes as long, and a GAMRepId-style Int.
            prmP00VH2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolPerChgPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolSesCon",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolSesTimeOut",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolMinLenPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolAmoCharNum",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolAmoHisPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMSecPolCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMSecPolModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMSecPolModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMSecPolCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolModRepId",SqlDbType.Int,9,0}
            } ;
            // Also reused by P00VH8, which inserts into GAMSECPOLLNG with the same four columns.
            Object[] prmP00VH3 ;
            prmP00VH3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMSecPolDsc",SqlDbType.NChar,254,0}
            } ;
            // Key pair reused by every SELECT filtered on GAMRepId and a policy id: P00VH4,
            // P00VH9, P00VH12, P00VH15, P00VH16, P00VH19 and P00VH20. In the GAMUSR, GAMROL and
            // GAMREP queries the second value is compared with the row's policy reference column
            // rather than a GAMSecPolId key.
            Object[] prmP00VH4 ;
            prmP00VH4 = new Object[] {
            new Object[] {"@AV26GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV25GAMSecPolId",SqlDbType.Int,9,0}
            } ;
            // For the P00VH5 update, the ten SET values come first and the two key values come
            // last, because the WHERE placeholders follow the SET list in the statement text.
            Object[] prmP00VH5 ;
            prmP00VH5 = new Object[] {
            new Object[] {"@GAMSecPolChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolAmoCharNum",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolMinLenPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolSesTimeOut",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolPerChgPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolSesCon",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolAmoHisPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMSecPolModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMSecPolModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolId",SqlDbType.Int,9,0}
            } ;
            // Adds the language id to the policy key, so P00VH6 locks at most one GAMSECPOLLNG
            // row.
            Object[] prmP00VH6 ;
            prmP00VH6 = new Object[] {
            new Object[] {"@AV26GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV25GAMSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV32GAMSecPolLngId",SqlDbType.NChar,40,0}
            } ;
            // Description first, then the three-part key that the WHERE clause of P00VH7 matches.
            Object[] prmP00VH7 ;
            prmP00VH7 = new Object[] {
            new Object[] {"@GAMSecPolDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolLngId",SqlDbType.NChar,40,0}
            } ;
            // Shared by P00VH10 and P00VH11. The first value is the new GAMUsrSecPolId, and the
            // last two pick the GAMUSR row by GAMRepId and a Decimal GAMUsrId.
            Object[] prmP00VH10 ;
            prmP00VH10 = new Object[] {
            new Object[] {"@GAMUsrSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // Shared by P00VH13 and P00VH14, with the same layout as the user variant but keyed by
            // an Int GAMRolId.
            Object[] prmP00VH13 ;
            prmP00VH13 = new Object[] {
            new Object[] {"@GAMRolSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0}
            } ;
            // Shared by both DELETE statements, P00VH17 for GAMSECPOLLNG rows and P00VH18 for the
            // GAMSECPOL row.
            Object[] prmP00VH17 ;
            prmP00VH17 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMSecPolId",SqlDbType.Int,9,0}
            } ;
            // GAMRepId alone, for the GAMREP read P00VH21.
            Object[] prmP00VH21 ;
            prmP00VH21 = new Object[] {
            new Object[] {"@AV26GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Position in this array is the cursor number. Reads that come before a change
            // (P00VH4, P00VH6, P00VH9, P00VH12, P00VH16) use the SQL Server UPDLOCK hint, which
            // holds update locks on the rows read until the transaction ends. That stops another
            // transaction from taking update or exclusive locks on them in between. Read-only
            // queries use NOLOCK and can return uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P00VH2", "INSERT INTO [GAMSECPOL] ([GAMRepId], [GAMSecPolId], [GAMSecPolPerChgPwd], [GAMSecPolSesCon], [GAMSecPolSesTimeOut], [GAMSecPolMinLenPwd], [GAMSecPolAmoCharNum], [GAMSecPolAmoHisPwd], [GAMSecPolChkReg], [GAMSecPolCreDate], [GAMSecPolCreUsrId], [GAMSecPolModDate], [GAMSecPolModUsrId], [GAMSecPolCreRepId], [GAMSecPolModRepId]) VALUES (@GAMRepId, @GAMSecPolId, @GAMSecPolPerChgPwd, @GAMSecPolSesCon, @GAMSecPolSesTimeOut, @GAMSecPolMinLenPwd, @GAMSecPolAmoCharNum, @GAMSecPolAmoHisPwd, @GAMSecPolChkReg, @GAMSecPolCreDate, @GAMSecPolCreUsrId, @GAMSecPolModDate, @GAMSecPolModUsrId, @GAMSecPolCreRepId, @GAMSecPolModRepId)", GxErrorMask.GX_NOMASK,prmP00VH2)
               ,new CursorDef("P00VH3", "INSERT INTO [GAMSECPOLLNG] ([GAMRepId], [GAMSecPolId], [GAMSecPolLngId], [GAMSecPolDsc]) VALUES (@GAMRepId, @GAMSecPolId, @GAMSecPolLngId, @GAMSecPolDsc)", GxErrorMask.GX_NOMASK,prmP00VH3)
               ,new CursorDef("P00VH4", "SELECT [GAMSecPolId], [GAMRepId], [GAMSecPolChkReg], [GAMSecPolAmoCharNum], [GAMSecPolMinLenPwd], [GAMSecPolSesTimeOut], [GAMSecPolPerChgPwd], [GAMSecPolSesCon], [GAMSecPolAmoHisPwd], [GAMSecPolModDate], [GAMSecPolModRepId], [GAMSecPolModUsrId] FROM [GAMSECPOL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMSecPolId] = @AV25GAMSecPolId ORDER BY [GAMRepId], [GAMSecPolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VH5", "UPDATE [GAMSECPOL] SET [GAMSecPolChkReg]=@GAMSecPolChkReg, [GAMSecPolAmoCharNum]=@GAMSecPolAmoCharNum, [GAMSecPolMinLenPwd]=@GAMSecPolMinLenPwd, [GAMSecPolSesTimeOut]=@GAMSecPolSesTimeOut, [GAMSecPolPerChgPwd]=@GAMSecPolPerChgPwd, [GAMSecPolSesCon]=@GAMSecPolSesCon, [GAMSecPolAmoHisPwd]=@GAMSecPolAmoHisPwd, [GAMSecPolModDate]=@GAMSecPolModDate, [GAMSecPolModRepId]=@GAMSecPolModRepId, [GAMSecPolModUsrId]=@GAMSecPolModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMSecPolId] = @GAMSecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH5)
               ,new CursorDef("P00VH6", "SELECT [GAMSecPolLngId], [GAMSecPolId], [GAMRepId], [GAMSecPolDsc] FROM [GAMSECPOLLNG] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMSecPolId] = @AV25GAMSecPolId and [GAMSecPolLngId] = @AV32GAMSecPolLngId ORDER BY [GAMRepId], [GAMSecPolId], [GAMSecPolLngId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VH7", "UPDATE [GAMSECPOLLNG] SET [GAMSecPolDsc]=@GAMSecPolDsc  WHERE [GAMRepId] = @GAMRepId AND [GAMSecPolId] = @GAMSecPolId AND [GAMSecPolLngId] = @GAMSecPolLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH7)
               ,new CursorDef("P00VH8", "INSERT INTO [GAMSECPOLLNG] ([GAMRepId], [GAMSecPolId], [GAMSecPolLngId], [GAMSecPolDsc]) VALUES (@GAMRepId, @GAMSecPolId, @GAMSecPolLngId, @GAMSecPolDsc)", GxErrorMask.GX_NOMASK,prmP00VH3)
               ,new CursorDef("P00VH9", "SELECT [GAMUsrSecPolId], [GAMRepId], [GAMUsrId] FROM [GAMUSR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMUsrSecPolId] = @AV25GAMSecPolId ORDER BY [GAMRepId], [GAMUsrSecPolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VH10", "UPDATE [GAMUSR] SET [GAMUsrSecPolId]=@GAMUsrSecPolId  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH10)
               ,new CursorDef("P00VH11", "UPDATE [GAMUSR] SET [GAMUsrSecPolId]=@GAMUsrSecPolId  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH10)
               ,new CursorDef("P00VH12", "SELECT [GAMRolSecPolId], [GAMRepId], [GAMRolId] FROM [GAMROL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolSecPolId] = @AV25GAMSecPolId ORDER BY [GAMRepId], [GAMRolSecPolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VH13", "UPDATE [GAMROL] SET [GAMRolSecPolId]=@GAMRolSecPolId  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH13)
               ,new CursorDef("P00VH14", "UPDATE [GAMROL] SET [GAMRolSecPolId]=@GAMRolSecPolId  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH13)
               ,new CursorDef("P00VH15", "SELECT [GAMRepSecPolId], [GAMRepId] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRepSecPolId] = @AV25GAMSecPolId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VH16", "SELECT [GAMSecPolId], [GAMRepId], [GAMSecPolChkReg] FROM [GAMSECPOL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMSecPolId] = @AV25GAMSecPolId ORDER BY [GAMRepId], [GAMSecPolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VH17", "DELETE FROM [GAMSECPOLLNG]  WHERE [GAMRepId] = @GAMRepId AND [GAMSecPolId] = @GAMSecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH17)
               ,new CursorDef("P00VH18", "DELETE FROM [GAMSECPOL]  WHERE [GAMRepId] = @GAMRepId AND [GAMSecPolId] = @GAMSecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH17)
               ,new CursorDef("P00VH19", "SELECT [GAMSecPolId], [GAMRepId], [GAMSecPolChkReg], [GAMSecPolAmoCharNum], [GAMSecPolMinLenPwd], [GAMSecPolSesTimeOut], [GAMSecPolPerChgPwd], [GAMSecPolSesCon], [GAMSecPolAmoHisPwd], [GAMSecPolCreDate], [GAMSecPolCreRepId], [GAMSecPolCreUsrId], [GAMSecPolModDate], [GAMSecPolModRepId], [GAMSecPolModUsrId] FROM [GAMSECPOL] WITH (NOLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMSecPolId] = @AV25GAMSecPolId ORDER BY [GAMRepId], [GAMSecPolId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VH20", "SELECT [GAMSecPolId], [GAMRepId], [GAMSecPolLngId], [GAMSecPolDsc] FROM [GAMSECPOLLNG] WITH (NOLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMSecPolId] = @AV25GAMSecPolId ORDER BY [GAMRepId], [GAMSecPolId], [GAMSecPolLngId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VH21", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV26GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH21,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf. Each buf slot is a one-element array
      /// that the caller reads after the call. Columns are read by their 1-based position in the
      /// SELECT list. A nullable column takes a value slot followed by a bool slot set from
      /// wasNull, while key columns take only a value slot. Cursor numbers with no case, which are
      /// all the non-SELECT ones, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00VH4 reads twelve columns into buf[0] to buf[21]. The two keys take one slot
               // each, and columns 3 to 12 each take a value/flag pair, so column n lands in
               // buf[2n-4] with its flag in buf[2n-3]. For example, column 10, GAMSecPolModDate,
               // goes to buf[16] with its flag in buf[17].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((int[]) buf[18])[0] = rslt.getInt(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((long[]) buf[20])[0] = rslt.getLong(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  return;
               // P00VH6 reads the language id, up to 40 characters, and the two keys without null
               // flags. Only the description can be null.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P00VH9 reads GAMUSR rows that point at the policy. GAMUsrSecPolId can be null,
               // hence buf[1], and GAMUsrId is a Decimal column read as long.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // P00VH12 reads GAMROL rows and has the same shape as case 7, except that GAMRolId
               // is read as int.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  return;
               // P00VH15 reads only two columns. A row comes back only when GAMREP's
               // GAMRepSecPolId equals the given policy id for that GAMRepId.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  return;
               // P00VH16 locks and reads only the keys and GAMSecPolChkReg.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P00VH19 reads the full policy row, 15 columns, into buf[0] to buf[27], pairing
               // values and flags as in case 2. Because the creation fields take columns 10 to 12,
               // the modification fields move to columns 13 to 15, filling buf[22] to buf[27].
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((int[]) buf[18])[0] = rslt.getInt(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((long[]) buf[20])[0] = rslt.getLong(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((int[]) buf[24])[0] = rslt.getInt(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((long[]) buf[26])[0] = rslt.getLong(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  return;
               // P00VH20 returns one row per language. GAMSecPolLngId is a key column, so it has
               // no null flag, and only the description can be null.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P00VH21 reads three GAMREP string columns, each up to 32 characters and each with
               // its own null flag.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// Binds the inputs of the statement numbered by cursor, by 1-based ordinal. A nullable value
      /// arrives as a pair in parms: a bool that, when true, binds a typed SQL NULL, then the value
      /// itself, which is not read in that case. Key values have no flag. The casts are unboxing
      /// conversions, so a value boxed as another type, such as an int where a long is expected,
      /// throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // For the P00VH2 insert, the keys come from parms[0] and parms[1]. Placeholder k,
               // from 3 to 15, then reads its flag at parms[2k-4] and its value at parms[2k-3].
               // For example, placeholder 10, GAMSecPolCreDate, uses parms[16] and parms[17].
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  // When parms[2] is true, GAMSecPolPerChgPwd is stored as NULL and parms[3] is
                  // ignored.
                  if ( (bool)parms[2] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 9 , SqlDbType.NChar );
                  else stmt.SetParameter(9, (string)parms[15]);
                  // Dates, Decimal user ids passed as long, and the Int stamp ids follow the same
                  // flag/value rule; only the cast and the NULL type change.
                  if ( (bool)parms[16] ) stmt.setNull( 10 , SqlDbType.DateTime );
                  else stmt.SetParameter(10, (DateTime)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 11 , SqlDbType.Decimal );
                  else stmt.SetParameter(11, (long)parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 12 , SqlDbType.DateTime );
                  else stmt.SetParameter(12, (DateTime)parms[21]);
                  if ( (bool)parms[22] ) stmt.setNull( 13 , SqlDbType.Decimal );
                  else stmt.SetParameter(13, (long)parms[23]);
                  if ( (bool)parms[24] ) stmt.setNull( 14 , SqlDbType.Int );
                  else stmt.SetParameter(14, (int)parms[25]);
                  if ( (bool)parms[26] ) stmt.setNull( 15 , SqlDbType.Int );
                  else stmt.SetParameter(15, (int)parms[27]);
                  return;
               // Cursors 1 and 6 are the same INSERT into GAMSECPOLLNG, so they share one binding.
               // The language id has no flag and always gets a value, while the description may be
               // NULL.
               case 1 :
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[4]);
                  return;
               // Every cursor listed here takes exactly two Int values, GAMRepId and then the
               // policy id, from parms[0] and parms[1]. That covers the key-filtered SELECTs and
               // the two DELETEs, whichever placeholder names the statement uses.
               case 2 :
               case 7 :
               case 10 :
               case 13 :
               case 14 :
               case 15 :
               case 16 :
               case 17 :
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // For the P00VH5 update, the ten SET values are flag/value pairs in parms[0] to
               // parms[19], so placeholder k reads parms[2k-2] and parms[2k-1]. Placeholder 8,
               // GAMSecPolModDate, for example, uses parms[14] and parms[15].
               case 3 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 8 , SqlDbType.DateTime );
                  else stmt.SetParameter(8, (DateTime)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 9 , SqlDbType.Int );
                  else stmt.SetParameter(9, (int)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 10 , SqlDbType.Decimal );
                  else stmt.SetParameter(10, (long)parms[19]);
                  // The key values come after every SET value and carry no flag, matching the
                  // WHERE placeholders at the end of P00VH5.
                  stmt.SetParameter(11, (int)parms[20]);
                  stmt.SetParameter(12, (int)parms[21]);
                  return;
               // The P00VH6 lookup takes both keys plus the language id string.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // For P00VH7, only the description may be NULL. The three key parts follow in
               // WHERE-clause order from parms[2] to parms[4].
               case 5 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  return;
               // For P00VH10 and P00VH11 on GAMUSR, a true parms[0] stores NULL as the user's
               // policy reference. GAMUsrId is bound as long to match its Decimal definition.
               case 8 :
               case 9 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Int );
                  else stmt.SetParameter(1, (int)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
               // P00VH13 and P00VH14 on GAMROL use the same layout as cases 8 and 9, but GAMRolId
               // is bound as int.
               case 11 :
               case 12 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Int );
                  else stmt.SetParameter(1, (int)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  return;
               // P00VH21 takes only GAMRepId.
               case 19 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

/*
 * Holds the SQL Server statements that read, lock and change rows of the session table GAMUSRSES,
 * its per-login attempt table GAMUSRSESATT, the user table GAMUSR, role membership GAMUSRMEMROL,
 * program-role links GAMPROROL and repository settings in GAMREP and GAMREPPROP. cursorDefinitions
 * fills one static array of 37 CursorDef entries when it finds it null. getCursors wraps each
 * entry in a ForEachCursor for a SELECT or an UpdateCursor for an UPDATE, INSERT or DELETE.
 * Callers address every statement by its array index: setParameters binds values for that index in
 * placeholder order, and getResults copies a fetched row into one-element typed arrays. Reordering
 * the definitions shifts the index used by all three methods.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamsecses__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so def is filled, then returns a new array whose position i
      /// wraps def[i]; position 0 is P00WN2, so each statement name is its index plus two. The
      /// wrapper must match the statement kind: the SELECT positions 0, 2, 8, 9, 13, 17, 18, 21,
      /// 25, 26, 29, 30, 32 and 36 get a ForEachCursor, and every other position gets an
      /// UpdateCursor, which also carries the INSERT and DELETE statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new ForEachCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new ForEachCursor(def[32])
         ,new UpdateCursor(def[33])
         ,new UpdateCursor(def[34])
         ,new UpdateCursor(def[35])
         ,new ForEachCursor(def[36])
       };
      }

      /// <summary>
      /// Static, so the definitions built by the first instance that calls getCursors are shared by
      /// later instances; the cursor wrappers, by contrast, are created anew on each getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def only while it is null and otherwise returns at once. Each prmP00WNn array
      /// describes one placeholder per entry as name, SqlDbType and two numbers, listed in the
      /// order the placeholders appear in the matching SQL text. setParameters binds by that same
      /// position, so the two must change together.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters of P00WN2 (index 0), which reads one session row by repository id,
            // session date and session id under UPDLOCK and returns its browser id and the two Unq
            // columns. An update lock is held until the transaction ends, so other UPDLOCK readers
            // and writers of that row wait while P00WN3 (index 1) changes GAMBrwId on it. The
            // session id is declared Decimal with precision 12 and scale 0 but is bound from a
            // long.
            Object[] prmP00WN2 ;
            prmP00WN2 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN3 (index 1) sets GAMBrwId on the row whose key fills the last three
            // placeholders; the browser id comes first because it is the SET value and may be
            // written as NULL.
            Object[] prmP00WN3 ;
            prmP00WN3 = new Object[] {
            new Object[] {"@GAMBrwId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            // P00WN4 (index 2) reads the same session row as P00WN2, but with NOLOCK, returning
            // status, end date and last access. Without shared locks it neither waits for nor
            // blocks writers, and it may see a change another transaction has not committed yet.
            Object[] prmP00WN4 ;
            prmP00WN4 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN5 (index 3) writes end date and status of one session in a single UPDATE; both
            // SET values may be NULL, and the row is chosen by the AV-named three-part key.
            Object[] prmP00WN5 ;
            prmP00WN5 = new Object[] {
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesSts",SqlDbType.VarChar,256,0} ,
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN6 (index 4) writes only the last-access time of one session, chosen by the
            // three-part key.
            Object[] prmP00WN6 ;
            prmP00WN6 = new Object[] {
            new Object[] {"@GAMUsrSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN7 (index 5) writes only the end date; indexes 4 and 5 share one setParameters
            // branch because both take one nullable DateTime followed by the three-part key.
            Object[] prmP00WN7 ;
            prmP00WN7 = new Object[] {
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN8 (index 6) sets the end date on the user's other sessions in the repository: a
            // row is skipped only when both its session date and its session id equal the given
            // ones. With the given session at date D1 and id 5, a row (D1, 6) is updated because
            // the id differs, and so is a row (D2, 5) because the date differs. The user id is the
            // third placeholder, between repository id and session date.
            Object[] prmP00WN8 ;
            prmP00WN8 = new Object[] {
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN9 (index 7) narrows that update to rows whose GAMUsrSesIPAdd differs from
            // @AV11NumIP. Under SQL comparison rules a stored NULL address makes the <> test
            // unknown, so such a session is left alone by this statement, while P00WN8 would
            // update it.
            Object[] prmP00WN9 ;
            prmP00WN9 = new Object[] {
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV11NumIP",SqlDbType.VarChar,256,0}
            } ;
            // P00WN10 (index 8) reads every property row of one repository without locks; the
            // ORDER BY names only GAMRepId, which is equal on every returned row, so the query
            // fixes no order among the properties.
            Object[] prmP00WN10 ;
            prmP00WN10 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0}
            } ;
            // P00WN11 (index 9) reads all sessions of one user in one repository under UPDLOCK,
            // returning status, browser, user id, the Unq columns, last access and end date, with
            // the session date and id last. Each row stays update-locked until the transaction
            // ends.
            Object[] prmP00WN11 ;
            prmP00WN11 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN12, P00WN13 and P00WN14 (indexes 10 to 12) carry the same UPDATE text and
            // parameter layout: status, last access and end date, each nullable, then the
            // column-named key. Each is a separate index that can run on its own cursor, and all
            // three bind through one setParameters branch.
            Object[] prmP00WN12 ;
            prmP00WN12 = new Object[] {
            new Object[] {"@GAMUsrSesSts",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WN13 ;
            prmP00WN13 = new Object[] {
            new Object[] {"@GAMUsrSesSts",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WN14 ;
            prmP00WN14 = new Object[] {
            new Object[] {"@GAMUsrSesSts",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            // P00WN15 (index 13) reads one user row under UPDLOCK with its GAMUsrDlt, GAMUsrAct
            // and GAMUsrDis columns; GAMUsrId is bound from a long into a Decimal(12,0)
            // placeholder, like the session ids.
            Object[] prmP00WN15 ;
            prmP00WN15 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN16 to P00WN18 (indexes 14 to 16) share one UPDATE text that writes GAMUsrDis,
            // possibly NULL, on the user row keyed by repository and user id; setParameters
            // handles all three in one branch.
            Object[] prmP00WN16 ;
            prmP00WN16 = new Object[] {
            new Object[] {"@GAMUsrDis",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WN17 ;
            prmP00WN17 = new Object[] {
            new Object[] {"@GAMUsrDis",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WN18 ;
            prmP00WN18 = new Object[] {
            new Object[] {"@GAMUsrDis",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // P00WN19 (index 17) reads all thirteen columns of one session row under UPDLOCK;
            // getResults case 17 fills 23 buffer slots because ten of those columns carry a null
            // flag.
            Object[] prmP00WN19 ;
            prmP00WN19 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN20 (index 18) reads every attempt row of one session from GAMUSRSESATT under
            // UPDLOCK, each with its login text and count; its placeholders are named after the
            // columns, but their positions match the AV-named session reads.
            Object[] prmP00WN20 ;
            prmP00WN20 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            // P00WN21 (index 19) deletes one attempt row, picked by the session key plus the login
            // text, so each row read by P00WN20 can be removed on its own.
            Object[] prmP00WN21 ;
            prmP00WN21 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesAttUsrLog",SqlDbType.VarChar,256,0}
            } ;
            // P00WN22 (index 20) deletes the session row itself by its three-part key and binds in
            // the same way as the single-session reads.
            Object[] prmP00WN22 ;
            prmP00WN22 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            // P00WN23 (index 21) locks one session row and reads its attempt count, login date,
            // status, last access, user id, end date and IP address, which are the columns P00WN24
            // can then rewrite, apart from the address.
            Object[] prmP00WN23 ;
            prmP00WN23 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN24 (index 22) rewrites six session columns in one statement. All six SET values
            // are nullable, so its parms array holds six flag/value pairs followed by the three
            // key values, fifteen entries in all.
            Object[] prmP00WN24 ;
            prmP00WN24 = new Object[] {
            new Object[] {"@GAMUsrSesLogAtt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrSesLogDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesSts",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            // P00WN25 (index 23) inserts one attempt row in which only the count may be NULL;
            // P00WN36 (index 34) has the same text and layout and shares its setParameters branch.
            Object[] prmP00WN25 ;
            prmP00WN25 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesAttUsrLog",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesAttQtyLog",SqlDbType.SmallInt,4,0}
            } ;
            // P00WN26 (index 24) inserts a full session row. The three key columns are always
            // bound as values, while each of the other twelve columns, from status to
            // GAMUsrSesUnq2, is nullable, which gives a 27-entry parms array in case 24.
            Object[] prmP00WN26 ;
            prmP00WN26 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesSts",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesIniURL",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesIPAdd",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesSOId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesLogDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesLogAtt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrSesUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMBrwId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrSesUnq1",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesUnq2",SqlDbType.Decimal,12,0}
            } ;
            // P00WN27 (index 25) reads every role membership row of one user under UPDLOCK,
            // returning the role id first, then the user id and the repository id.
            Object[] prmP00WN27 ;
            prmP00WN27 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN28 (index 26) checks, without locks, for a GAMPROROL row that links a program
            // to a role. The role placeholder is named after the membership column, and all three
            // values are ints, the same type P00WN27 returns for its role id.
            Object[] prmP00WN28 ;
            prmP00WN28 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMSecPar__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrMemRolRolId",SqlDbType.Int,9,0}
            } ;
            // P00WN29 (index 27) deletes one membership row by repository, user and role.
            Object[] prmP00WN29 ;
            prmP00WN29 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrMemRolUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrMemRolRolId",SqlDbType.Int,9,0}
            } ;
            // P00WN30 (index 28) inserts a membership row; only the order column GAMUsrMemRolOrd
            // may be NULL.
            Object[] prmP00WN30 ;
            prmP00WN30 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrMemRolUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrMemRolRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrMemRolOrd",SqlDbType.SmallInt,4,0}
            } ;
            // P00WN31 (index 29) reads the user's GAMUsrBacLngId and GAMUsrFroLngId columns
            // without locks.
            Object[] prmP00WN31 ;
            prmP00WN31 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN32 (index 30) locks one session row and reads last access and attempt count.
            // P00WN33 (index 31) writes those two columns back, each nullable, on the same key.
            Object[] prmP00WN32 ;
            prmP00WN32 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WN33 ;
            prmP00WN33 = new Object[] {
            new Object[] {"@GAMUsrSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesLogAtt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            // P00WN34 (index 32) locks the attempt row of one session for one login; its result
            // puts the login first and the count last. P00WN35 (index 33) rewrites that count, and
            // P00WN36 (index 34) inserts a row with the same columns as P00WN25.
            Object[] prmP00WN34 ;
            prmP00WN34 = new Object[] {
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV9GAMSecPar__Gamusrlogin",SqlDbType.VarChar,256,0}
            } ;
            Object[] prmP00WN35 ;
            prmP00WN35 = new Object[] {
            new Object[] {"@GAMUsrSesAttQtyLog",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesAttUsrLog",SqlDbType.VarChar,256,0}
            } ;
            Object[] prmP00WN36 ;
            prmP00WN36 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesAttUsrLog",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrSesAttQtyLog",SqlDbType.SmallInt,4,0}
            } ;
            // P00WN37 (index 35) repeats the text of P00WN8, setting the end date on the user's
            // other sessions, and binds through the same setParameters branch as index 6.
            Object[] prmP00WN37 ;
            prmP00WN37 = new Object[] {
            new Object[] {"@GAMUsrSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8GAMSecSes__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            // P00WN38 (index 36) reads the settings columns of one repository from GAMREP without
            // locks.
            Object[] prmP00WN38 ;
            prmP00WN38 = new Object[] {
            new Object[] {"@AV32GAMRetRepData__Gamrepid",SqlDbType.Int,9,0}
            } ;
            // Array position is the cursor index used everywhere else. SELECTs under UPDLOCK pass
            // true as the third argument and NOLOCK reads pass false. Lookups by a single full key
            // pass 1 and a final true, while the multi-row reads P00WN10, P00WN11, P00WN20 and
            // P00WN27 pass 100 and false. The four INSERTs pass GxErrorMask.GX_NOMASK alone, and
            // every other statement combines it with GX_MASKLOOPLOCK.
            def= new CursorDef[] {
                new CursorDef("P00WN2", "SELECT [GAMUsrSesId], [GAMUsrSesDate], [GAMRepId], [GAMBrwId], [GAMUsrSesUnq1], [GAMUsrSesUnq2] FROM [GAMUSRSES] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN3", "UPDATE [GAMUSRSES] SET [GAMBrwId]=@GAMBrwId  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN3)
               ,new CursorDef("P00WN4", "SELECT [GAMUsrSesId], [GAMUsrSesDate], [GAMRepId], [GAMUsrSesSts], [GAMUsrSesEndDate], [GAMUsrSesLastAcc] FROM [GAMUSRSES] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN5", "UPDATE [GAMUSRSES] SET [GAMUsrSesEndDate]=@GAMUsrSesEndDate, [GAMUsrSesSts]=@GAMUsrSesSts  WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN5)
               ,new CursorDef("P00WN6", "UPDATE [GAMUSRSES] SET [GAMUsrSesLastAcc]=@GAMUsrSesLastAcc  WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN6)
               ,new CursorDef("P00WN7", "UPDATE [GAMUSRSES] SET [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN7)
               ,new CursorDef("P00WN8", "UPDATE [GAMUSRSES] SET [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesUsrId] = @AV8GAMSecSes__Gamusrid and ([GAMUsrSesDate] <> @AV8GAMSecSes__Gamusrsesdate or [GAMUsrSesId] <> @AV8GAMSecSes__Gamusrsesid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN8)
               ,new CursorDef("P00WN9", "UPDATE [GAMUSRSES] SET [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesUsrId] = @AV8GAMSecSes__Gamusrid and ([GAMUsrSesDate] <> @AV8GAMSecSes__Gamusrsesdate or [GAMUsrSesId] <> @AV8GAMSecSes__Gamusrsesid) and [GAMUsrSesIPAdd] <> @AV11NumIP", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN9)
               ,new CursorDef("P00WN10", "SELECT [GAMRepPropId], [GAMRepId], [GAMRepPropVal] FROM [GAMREPPROP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN10,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WN11", "SELECT [GAMUsrSesSts], [GAMBrwId], [GAMUsrSesUsrId], [GAMRepId], [GAMUsrSesUnq1], [GAMUsrSesUnq2], [GAMUsrSesLastAcc], [GAMUsrSesEndDate], [GAMUsrSesDate], [GAMUsrSesId] FROM [GAMUSRSES] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesUsrId] = @AV8GAMSecSes__Gamusrid ORDER BY [GAMRepId], [GAMUsrSesUsrId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN11,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WN12", "UPDATE [GAMUSRSES] SET [GAMUsrSesSts]=@GAMUsrSesSts, [GAMUsrSesLastAcc]=@GAMUsrSesLastAcc, [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN12)
               ,new CursorDef("P00WN13", "UPDATE [GAMUSRSES] SET [GAMUsrSesSts]=@GAMUsrSesSts, [GAMUsrSesLastAcc]=@GAMUsrSesLastAcc, [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN13)
               ,new CursorDef("P00WN14", "UPDATE [GAMUSRSES] SET [GAMUsrSesSts]=@GAMUsrSesSts, [GAMUsrSesLastAcc]=@GAMUsrSesLastAcc, [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN14)
               ,new CursorDef("P00WN15", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrDlt], [GAMUsrAct], [GAMUsrDis] FROM [GAMUSR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrId] = @AV8GAMSecSes__Gamusrid ORDER BY [GAMRepId], [GAMUsrId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN15,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN16", "UPDATE [GAMUSR] SET [GAMUsrDis]=@GAMUsrDis  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN16)
               ,new CursorDef("P00WN17", "UPDATE [GAMUSR] SET [GAMUsrDis]=@GAMUsrDis  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN17)
               ,new CursorDef("P00WN18", "UPDATE [GAMUSR] SET [GAMUsrDis]=@GAMUsrDis  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN18)
               ,new CursorDef("P00WN19", "SELECT [GAMUsrSesId], [GAMUsrSesDate], [GAMRepId], [GAMUsrSesSts], [GAMUsrSesIniURL], [GAMUsrSesIPAdd], [GAMBrwId], [GAMUsrSesSOId], [GAMUsrSesLastAcc], [GAMUsrSesLogDate], [GAMUsrSesLogAtt], [GAMUsrSesUsrId], [GAMUsrSesEndDate] FROM [GAMUSRSES] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN19,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN20", "SELECT [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesAttUsrLog], [GAMUsrSesAttQtyLog] FROM [GAMUSRSESATT] WITH (UPDLOCK) WHERE [GAMRepId] = @GAMRepId and [GAMUsrSesDate] = @GAMUsrSesDate and [GAMUsrSesId] = @GAMUsrSesId ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN20,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WN21", "DELETE FROM [GAMUSRSESATT]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId AND [GAMUsrSesAttUsrLog] = @GAMUsrSesAttUsrLog", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN21)
               ,new CursorDef("P00WN22", "DELETE FROM [GAMUSRSES]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN22)
               ,new CursorDef("P00WN23", "SELECT [GAMUsrSesId], [GAMUsrSesDate], [GAMRepId], [GAMUsrSesLogAtt], [GAMUsrSesLogDate], [GAMUsrSesSts], [GAMUsrSesLastAcc], [GAMUsrSesUsrId], [GAMUsrSesEndDate], [GAMUsrSesIPAdd] FROM [GAMUSRSES] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN23,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN24", "UPDATE [GAMUSRSES] SET [GAMUsrSesLogAtt]=@GAMUsrSesLogAtt, [GAMUsrSesLogDate]=@GAMUsrSesLogDate, [GAMUsrSesSts]=@GAMUsrSesSts, [GAMUsrSesLastAcc]=@GAMUsrSesLastAcc, [GAMUsrSesUsrId]=@GAMUsrSesUsrId, [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN24)
               ,new CursorDef("P00WN25", "INSERT INTO [GAMUSRSESATT] ([GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesAttUsrLog], [GAMUsrSesAttQtyLog]) VALUES (@GAMRepId, @GAMUsrSesDate, @GAMUsrSesId, @GAMUsrSesAttUsrLog, @GAMUsrSesAttQtyLog)", GxErrorMask.GX_NOMASK,prmP00WN25)
               ,new CursorDef("P00WN26", "INSERT INTO [GAMUSRSES] ([GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesSts], [GAMUsrSesIniURL], [GAMUsrSesIPAdd], [GAMUsrSesSOId], [GAMUsrSesLastAcc], [GAMUsrSesLogDate], [GAMUsrSesLogAtt], [GAMUsrSesUsrId], [GAMUsrSesEndDate], [GAMBrwId], [GAMUsrSesUnq1], [GAMUsrSesUnq2]) VALUES (@GAMRepId, @GAMUsrSesDate, @GAMUsrSesId, @GAMUsrSesSts, @GAMUsrSesIniURL, @GAMUsrSesIPAdd, @GAMUsrSesSOId, @GAMUsrSesLastAcc, @GAMUsrSesLogDate, @GAMUsrSesLogAtt, @GAMUsrSesUsrId, @GAMUsrSesEndDate, @GAMBrwId, @GAMUsrSesUnq1, @GAMUsrSesUnq2)", GxErrorMask.GX_NOMASK,prmP00WN26)
               ,new CursorDef("P00WN27", "SELECT [GAMUsrMemRolRolId], [GAMUsrMemRolUsrId], [GAMRepId] FROM [GAMUSRMEMROL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrMemRolUsrId] = @AV8GAMSecSes__Gamusrid ORDER BY [GAMRepId], [GAMUsrMemRolUsrId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN27,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WN28", "SELECT [GAMProRolRolId], [GAMProRolProId], [GAMRepId] FROM [GAMPROROL] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMProRolProId] = @AV9GAMSecPar__Gamproid and [GAMProRolRolId] = @GAMUsrMemRolRolId ORDER BY [GAMRepId], [GAMProRolProId], [GAMProRolRolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN28,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN29", "DELETE FROM [GAMUSRMEMROL]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrMemRolUsrId] = @GAMUsrMemRolUsrId AND [GAMUsrMemRolRolId] = @GAMUsrMemRolRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN29)
               ,new CursorDef("P00WN30", "INSERT INTO [GAMUSRMEMROL] ([GAMRepId], [GAMUsrMemRolUsrId], [GAMUsrMemRolRolId], [GAMUsrMemRolOrd]) VALUES (@GAMRepId, @GAMUsrMemRolUsrId, @GAMUsrMemRolRolId, @GAMUsrMemRolOrd)", GxErrorMask.GX_NOMASK,prmP00WN30)
               ,new CursorDef("P00WN31", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrBacLngId], [GAMUsrFroLngId] FROM [GAMUSR] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrId] = @AV8GAMSecSes__Gamusrid ORDER BY [GAMRepId], [GAMUsrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN31,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN32", "SELECT [GAMUsrSesId], [GAMUsrSesDate], [GAMRepId], [GAMUsrSesLastAcc], [GAMUsrSesLogAtt] FROM [GAMUSRSES] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN32,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN33", "UPDATE [GAMUSRSES] SET [GAMUsrSesLastAcc]=@GAMUsrSesLastAcc, [GAMUsrSesLogAtt]=@GAMUsrSesLogAtt  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN33)
               ,new CursorDef("P00WN34", "SELECT [GAMUsrSesAttUsrLog], [GAMUsrSesId], [GAMUsrSesDate], [GAMRepId], [GAMUsrSesAttQtyLog] FROM [GAMUSRSESATT] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesDate] = @AV8GAMSecSes__Gamusrsesdate and [GAMUsrSesId] = @AV8GAMSecSes__Gamusrsesid and [GAMUsrSesAttUsrLog] = @AV9GAMSecPar__Gamusrlogin ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesAttUsrLog] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN34,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WN35", "UPDATE [GAMUSRSESATT] SET [GAMUsrSesAttQtyLog]=@GAMUsrSesAttQtyLog  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId AND [GAMUsrSesAttUsrLog] = @GAMUsrSesAttUsrLog", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN35)
               ,new CursorDef("P00WN36", "INSERT INTO [GAMUSRSESATT] ([GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesAttUsrLog], [GAMUsrSesAttQtyLog]) VALUES (@GAMRepId, @GAMUsrSesDate, @GAMUsrSesId, @GAMUsrSesAttUsrLog, @GAMUsrSesAttQtyLog)", GxErrorMask.GX_NOMASK,prmP00WN36)
               ,new CursorDef("P00WN37", "UPDATE [GAMUSRSES] SET [GAMUsrSesEndDate]=@GAMUsrSesEndDate  WHERE [GAMRepId] = @AV8GAMSecSes__Gamrepid and [GAMUsrSesUsrId] = @AV8GAMSecSes__Gamusrid and ([GAMUsrSesDate] <> @AV8GAMSecSes__Gamusrsesdate or [GAMUsrSesId] <> @AV8GAMSecSes__Gamusrsesid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WN37)
               ,new CursorDef("P00WN38", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepSesTyp], [GAMRepAutTyp], [GAMRepUsrId], [GAMRepUsrAutAct], [GAMRepUsrActTimeOut], [GAMRepAttToLockLog], [GAMRepSecPolId], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV32GAMRetRepData__Gamrepid ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WN38,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the SELECT at index cursor into buf, where each element is a
      /// one-element typed array owned by the caller. A nullable column takes two slots, its value
      /// and then a bool from wasNull, so slot numbers run ahead of column numbers. In case 0,
      /// column 4 (GAMBrwId) fills buf[3] and its flag buf[4], so column 5 lands in buf[5]. Update
      /// indexes have no case and leave buf untouched. Any change to a SELECT list must be mirrored
      /// here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00WN2: the three key columns have no null flag; GAMBrwId and both Unq columns
               // each get one, so buf needs nine slots.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // P00WN4: status, end date and last access each get a null flag right after their
               // value, in buf[4], buf[6] and buf[8].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // P00WN10: the property id and repository id are read without null flags; only the
               // property value has one, in buf[3].
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P00WN11: ten columns fill seventeen slots; the session date and id come last, in
               // buf[15] and buf[16], matching their place at the end of the SELECT list.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(9);
                  ((long[]) buf[16])[0] = rslt.getLong(10);
                  return;
               // P00WN15: GAMUsrDlt is read as a short, and GAMUsrAct and GAMUsrDis as strings,
               // each followed by its null flag.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // P00WN19: from GAMUsrSesSts on, every column takes two slots, so column n (n of 4
               // or more) has its value at buf[2n - 5] and its flag at buf[2n - 4]. Column 13, the
               // end date, lands in buf[21] and buf[22].
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((short[]) buf[17])[0] = rslt.getShort(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((long[]) buf[19])[0] = rslt.getLong(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  return;
               // P00WN20: the repository id comes first here, in buf[0], unlike the session reads;
               // only the attempt count can be flagged null.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00WN23: seven nullable columns follow the key; the IP address ends in buf[15],
               // with its flag in buf[16].
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((long[]) buf[11])[0] = rslt.getLong(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  return;
               // P00WN27: role id, user id and repository id, in SELECT order, none of them
               // flagged.
               case 25 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // P00WN28: three ints; a fetched row is itself the sign that the program-role link
               // exists.
               case 26 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // P00WN31: GAMUsrBacLngId goes to buf[2] and GAMUsrFroLngId to buf[4], each
               // followed by its null flag.
               case 29 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P00WN32: last access in buf[3] and attempt count in buf[5], each followed by its
               // flag.
               case 30 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // P00WN34: the login text is read first into buf[0], then id, date and repository,
               // with the nullable count last.
               case 32 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00WN38: columns 2 to 9 are read as strings and column 10, GAMRepSecPolId, as an
               // int; every column after the repository id has a null flag, which gives 21 slots.
               case 36 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((int[]) buf[17])[0] = rslt.getInt(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  return;
         }
      }

      /// <summary>
      /// Binds parameters by position for the statement at index cursor, reading parms in a fixed
      /// layout per case. A nullable parameter takes two parms entries: a bool that, when true,
      /// sends a typed NULL, followed by the value, which is then not read. Each cast unboxes
      /// directly, so an entry boxed as another type, for instance an int where a long is expected,
      /// throws InvalidCastException. Index values outside 0 to 36 bind nothing.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Single-row session reads, the attempt-list read and the session delete all take
               // repository id, session date and session id; indexes 18 and 20 use column-named
               // placeholders in the same positions.
               case 0 :
               case 2 :
               case 17 :
               case 18 :
               case 20 :
               case 21 :
               case 30 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // P00WN3: parms[0] says whether GAMBrwId is NULL; parms[1] holds the short and is
               // read only when that flag is false.
               case 1 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (DateTime)parms[3]);
                  stmt.SetParameter(4, (long)parms[4]);
                  return;
               // P00WN5 takes seven entries. For example, {false, endDate, true, any string, rep,
               // date, id} binds the end date, sends NULL for the status without reading the
               // fourth entry, then binds the key.
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (DateTime)parms[5]);
                  stmt.SetParameter(5, (long)parms[6]);
                  return;
               // P00WN6 and P00WN7: one nullable DateTime, the last access for index 4 and the end
               // date for index 5, then the key.
               case 4 :
               case 5 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (DateTime)parms[3]);
                  stmt.SetParameter(4, (long)parms[4]);
                  return;
               // P00WN8 and P00WN37: a nullable end date, then repository id, user id, session
               // date and session id; the user id is unboxed from parms[3] as a long.
               case 6 :
               case 35 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  stmt.SetParameter(4, (DateTime)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  return;
               // P00WN9: as for indexes 6 and 35, plus the address compared against
               // GAMUsrSesIPAdd, taken from parms[6] with no null flag.
               case 7 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  stmt.SetParameter(4, (DateTime)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  stmt.SetParameter(6, (string)parms[6]);
                  return;
               // P00WN10: the repository id alone.
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // P00WN11: repository id and user id, the user id unboxed as a long.
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // P00WN12 to P00WN14: three nullable SET values, status, last access and end date,
               // as pairs in parms[0] to parms[5], then the key in parms[6] to parms[8].
               case 10 :
               case 11 :
               case 12 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(2, (DateTime)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(3, (DateTime)parms[5]);
                  }
                  stmt.SetParameter(4, (int)parms[6]);
                  stmt.SetParameter(5, (DateTime)parms[7]);
                  stmt.SetParameter(6, (long)parms[8]);
                  return;
               // P00WN15: repository id and user id.
               case 13 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // P00WN16 to P00WN18: a nullable GAMUsrDis first, because it is the SET value, then
               // repository id and user id.
               case 14 :
               case 15 :
               case 16 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
               // P00WN21 and P00WN34: the three-part key plus the login text, which has no null
               // flag.
               case 19 :
               case 32 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // P00WN24: six flag/value pairs in parms[0] to parms[11] for the SET list, with the
               // user id among them bound as a long into a Decimal placeholder, then the key in
               // parms[12] to parms[14].
               case 22 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(2, (DateTime)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(4, (DateTime)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (long)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(6, (DateTime)parms[11]);
                  }
                  stmt.SetParameter(7, (int)parms[12]);
                  stmt.SetParameter(8, (DateTime)parms[13]);
                  stmt.SetParameter(9, (long)parms[14]);
                  return;
               // P00WN25 and P00WN36: key and login text, then a nullable count from parms[4] and
               // parms[5].
               case 23 :
               case 34 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[5]);
                  }
                  return;
               // P00WN26: parms[0] to parms[2] hold the key. From there on, placeholder p (4 to
               // 15) reads its flag at parms[2p - 5] and its value at parms[2p - 4]. For
               // placeholder 15, GAMUsrSesUnq2, those are parms[25] and parms[26].
               case 24 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 8 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(8, (DateTime)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 9 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(9, (DateTime)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 10 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 11 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(11, (long)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 12 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(12, (DateTime)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 13 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(13, (short)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 14 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(14, (long)parms[24]);
                  }
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 15 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(15, (long)parms[26]);
                  }
                  return;
               // P00WN27: repository id and user id.
               case 25 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // P00WN28: repository, program and role ids, all ints.
               case 26 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P00WN29: repository id, user id as a long, and role id.
               case 27 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P00WN30: the same three values plus a nullable order from parms[3] and parms[4].
               case 28 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[4]);
                  }
                  return;
               // P00WN31: repository id and user id.
               case 29 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // P00WN33: nullable last access and attempt count as two pairs, then the key in
               // parms[4] to parms[6].
               case 31 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (short)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (DateTime)parms[5]);
                  stmt.SetParameter(5, (long)parms[6]);
                  return;
               // P00WN35: the nullable count comes first because it is the SET value; the key and
               // login text follow in WHERE order.
               case 33 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (DateTime)parms[3]);
                  stmt.SetParameter(4, (long)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  return;
               // P00WN38: only the repository id, bound to the AV32-named placeholder.
               case 36 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

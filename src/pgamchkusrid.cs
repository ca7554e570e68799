/*
 * Decides whether a user already exists in a repository and reports the answer in the
 * SdtGAMChkUsrIdSDT passed by reference. That same object also carries the ids, name and e-mail to
 * check. execute copies the arguments into fields, initialize resets the fields and builds the
 * data provider, and executePrivate runs the SELECT that pgamchkusrid__default builds, stopping at
 * the first row that settles the answer. An inactive match whose activation window has passed is
 * reported as absent and deleted through the second cursor, and cleanup commits that change.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace com.jalnora.gxportal
{
   public class pgamchkusrid : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, so cleanup closes the
      /// connections at the end.
      /// </summary>
      public pgamchkusrid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme( "GXportalTheme");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open for the
      /// caller.
      /// </summary>
      public pgamchkusrid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The repository id, user id, name and e-mail to check are read from aP4_GAMChkUsrId itself,
      /// so the caller must fill that object before calling. The same object comes back through the
      /// ref with Exist and Gamusrid set.
      /// </summary>
      public void execute( string aP0_GAMMode ,
                           SdtGAMSecSesSDT aP1_GAMSecSes ,
                           SdtGAMRetRepDataSDT aP2_GAMRetRepData ,
                           string aP3_GAMRepKey ,
                           ref SdtGAMChkUsrIdSDT aP4_GAMChkUsrId )
      {
         this.AV16GAMMode = aP0_GAMMode;
         this.AV25GAMSecSes = aP1_GAMSecSes;
         this.AV9GAMRetRepData = aP2_GAMRetRepData;
         this.AV26GAMRepKey = aP3_GAMRepKey;
         this.AV14GAMChkUsrId = aP4_GAMChkUsrId;
         initialize();
         executePrivate();
         aP4_GAMChkUsrId=this.AV14GAMChkUsrId;
      }

      public SdtGAMChkUsrIdSDT executeUdp( string aP0_GAMMode ,
                                           SdtGAMSecSesSDT aP1_GAMSecSes ,
                                           SdtGAMRetRepDataSDT aP2_GAMRetRepData ,
                                           string aP3_GAMRepKey )
      {
         // aP4_GAMChkUsrId is a field here, set to a new result object before it is passed in.
         aP4_GAMChkUsrId = new SdtGAMChkUsrIdSDT(context);
         execute(aP0_GAMMode, aP1_GAMSecSes, aP2_GAMRetRepData, aP3_GAMRepKey, ref aP4_GAMChkUsrId);
         return AV14GAMChkUsrId ;
      }

      public void executeSubmit( string aP0_GAMMode ,
                                 SdtGAMSecSesSDT aP1_GAMSecSes ,
                                 SdtGAMRetRepDataSDT aP2_GAMRetRepData ,
                                 string aP3_GAMRepKey ,
                                 ref SdtGAMChkUsrIdSDT aP4_GAMChkUsrId )
      {
         pgamchkusrid objpgamchkusrid;
         objpgamchkusrid = new pgamchkusrid();
         objpgamchkusrid.AV16GAMMode = aP0_GAMMode;
         objpgamchkusrid.AV25GAMSecSes = aP1_GAMSecSes;
         objpgamchkusrid.AV9GAMRetRepData = aP2_GAMRetRepData;
         objpgamchkusrid.AV26GAMRepKey = aP3_GAMRepKey;
         objpgamchkusrid.AV14GAMChkUsrId = aP4_GAMChkUsrId;
         objpgamchkusrid.initialize();
         // The check runs on a pool thread against a separate instance. The ref argument below
         // gets that instance's field before it runs, not its result.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamchkusrid.executePrivateCatch ));
         aP4_GAMChkUsrId=objpgamchkusrid.AV14GAMChkUsrId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            // Not rethrown: a failure on the pool thread must not end the process.
         }
      }

      private void executePrivate( )
      {
         // Starts from "not found", so an empty result set leaves Exist at 0.
         AV14GAMChkUsrId.gxTpr_Exist = 0;
         AV8GAMRepId = AV14GAMChkUsrId.gxTpr_Gamrepid;
         AV13GAMUsrId = AV14GAMChkUsrId.gxTpr_Gamusrid;
         AV10GAMRepUsrId = AV14GAMChkUsrId.gxTpr_Gamrepusrid;
         // Name is trimmed and upper-cased and e-mail trimmed and lower-cased, because the query
         // compares them with plain equality.
         AV12GAMUsrName = StringUtil.Upper( StringUtil.Trim( AV14GAMChkUsrId.gxTpr_Gamusrname));
         AV11GAMUsrEMail = StringUtil.Lower( StringUtil.Trim( AV14GAMChkUsrId.gxTpr_Gamusremail));
         AV19Now = DateTimeUtil.Now( );
         AV24GAMAudPgName = AV30Pgmname;
         // Only "NAME" and "EMAIL" are used as given. An empty value or any other value is
         // replaced by the repository's own setting; for example, "" becomes whatever Gamrepusrid
         // holds in the repository data.
         if ( ( StringUtil.Len( AV10GAMRepUsrId) == 0 ) || ! ( ( StringUtil.StrCmp(AV10GAMRepUsrId, "NAME") == 0 ) || ( StringUtil.StrCmp(AV10GAMRepUsrId, "EMAIL") == 0 ) ) )
         {
            AV10GAMRepUsrId = AV9GAMRetRepData.gxTpr_Gamrepusrid;
         }
         AV27DeleteUser = 0;
         // The first array lines up, position by position, with the parameters of
         // conditional_P00VM2 after the context, which decide the WHERE and ORDER BY text.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV10GAMRepUsrId ,
                                              A1618GAMUsrName ,
                                              AV12GAMUsrName ,
                                              A1619GAMUsrEMail ,
                                              AV11GAMUsrEMail ,
                                              A1616GAMUsrId ,
                                              A1539GAMRepId ,
                                              AV8GAMRepId ,
                                              A1617GAMUsrDlt } ,
                                              new int[]{
                                              7, 7, 10, 7, 7, 10, 7, 4, 3, 3, 2, 10
                                              }
         });
         /* Using cursor P00VM2 */
         pr_default.execute(0, new Object[] {AV8GAMRepId, AV12GAMUsrName, AV11GAMUsrEMail});
         // Status 101 is the end-of-data status the loop stops on.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the one-row buffers that getResults fills into fields. Each n-prefixed flag
            // is true when that column was NULL.
            A1617GAMUsrDlt = P00VM2_A1617GAMUsrDlt[0];
            n1617GAMUsrDlt = P00VM2_n1617GAMUsrDlt[0];
            A1616GAMUsrId = P00VM2_A1616GAMUsrId[0];
            A1619GAMUsrEMail = P00VM2_A1619GAMUsrEMail[0];
            n1619GAMUsrEMail = P00VM2_n1619GAMUsrEMail[0];
            A1618GAMUsrName = P00VM2_A1618GAMUsrName[0];
            n1618GAMUsrName = P00VM2_n1618GAMUsrName[0];
            A1539GAMRepId = P00VM2_A1539GAMRepId[0];
            A1629GAMUsrAct = P00VM2_A1629GAMUsrAct[0];
            n1629GAMUsrAct = P00VM2_n1629GAMUsrAct[0];
            A1638GAMUsrCreDate = P00VM2_A1638GAMUsrCreDate[0];
            n1638GAMUsrCreDate = P00VM2_n1638GAMUsrCreDate[0];
            // With no user id given and a mode other than "INS", the first matching row is
            // returned as Gamusrid while Exist stays 0.
            if ( ( 0 == AV13GAMUsrId ) && ( StringUtil.StrCmp(AV16GAMMode, "INS") != 0 ) )
            {
               AV14GAMChkUsrId.gxTpr_Exist = 0;
               AV14GAMChkUsrId.gxTpr_Gamusrid = A1616GAMUsrId;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // A row whose id equals the caller's own user id is skipped by reading the next row.
            // For example, with user id 5 and rows 5 and 9, row 5 is passed over and row 9
            // decides.
            if ( A1616GAMUsrId != AV13GAMUsrId )
            {
               // The activation column is stored encrypted; it counts as active only if it
               // decrypts with the repository key to exactly "TRUE".
               if ( StringUtil.StrCmp(Crypto.Decrypt64( A1629GAMUsrAct, AV26GAMRepKey), "TRUE") == 0 )
               {
                  AV14GAMChkUsrId.gxTpr_Exist = 1;
                  AV14GAMChkUsrId.gxTpr_Gamusrid = A1616GAMUsrId;
               }
               else
               {
                  AV17GAMRepUsrActTimeOut = AV9GAMRetRepData.gxTpr_Gamrepusracttimeout;
                  // The timeout is converted from hours to the seconds added to the creation time.
                  // For example, 48 hours gives 172800, so a user created at 10:00 on day 1 still
                  // counts until 10:00 on day 3.
                  AV17GAMRepUsrActTimeOut = (long)(AV17GAMRepUsrActTimeOut*3600);
                  AV18DateTimeReg = DateTimeUtil.TAdd( A1638GAMUsrCreDate, (int)(AV17GAMRepUsrActTimeOut));
                  // Now was captured once before the query, so every row is judged against the
                  // same instant.
                  if ( AV19Now <= AV18DateTimeReg )
                  {
                     AV14GAMChkUsrId.gxTpr_Exist = 1;
                     AV14GAMChkUsrId.gxTpr_Gamusrid = A1616GAMUsrId;
                  }
                  else
                  {
                     AV27DeleteUser = 1;
                     AV14GAMChkUsrId.gxTpr_Exist = 0;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // The read cursor is closed before the delete cursor runs.
         pr_default.close(0);
         // The delete targets A1616GAMUsrId, which still holds the id of the expired row that set
         // the flag.
         if ( AV27DeleteUser == 1 )
         {
            /* Using cursor P00VM3 */
            pr_default.execute(1, new Object[] {AV8GAMRepId, A1616GAMUsrId});
            pr_default.close(1);
         }
         // cleanup commits, which makes the delete permanent.
         cleanup();
      }

      protected void cleanup( )
      {
         // Commits the Default data store and then closes connections only when this instance owns
         // the context.
         context.CommitDataStores( "PGAMChkUsrId");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the fields and allocates the one-element arrays that getResults writes into. Their
      /// order in the provider's first array must match the slot numbers used in getResults; the
      /// second cursor returns no columns, so its array is empty.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMRepUsrId = "";
         AV12GAMUsrName = "";
         AV11GAMUsrEMail = "";
         AV19Now = (DateTime)(DateTime.MinValue);
         AV24GAMAudPgName = "";
         AV30Pgmname = "";
         scmdbuf = "";
         A1618GAMUsrName = "";
         A1619GAMUsrEMail = "";
         P00VM2_A1617GAMUsrDlt = new short[1] ;
         P00VM2_n1617GAMUsrDlt = new bool[] {false} ;
         P00VM2_A1616GAMUsrId = new long[1] ;
         P00VM2_A1619GAMUsrEMail = new string[] {""} ;
         P00VM2_n1619GAMUsrEMail = new bool[] {false} ;
         P00VM2_A1618GAMUsrName = new string[] {""} ;
         P00VM2_n1618GAMUsrName = new bool[] {false} ;
         P00VM2_A1539GAMRepId = new int[1] ;
         P00VM2_A1629GAMUsrAct = new string[] {""} ;
         P00VM2_n1629GAMUsrAct = new bool[] {false} ;
         P00VM2_A1638GAMUsrCreDate = new DateTime[] {DateTime.MinValue} ;
         P00VM2_n1638GAMUsrCreDate = new bool[] {false} ;
         A1629GAMUsrAct = "";
         A1638GAMUsrCreDate = (DateTime)(DateTime.MinValue);
         AV18DateTimeReg = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new pgamchkusrid__default(),
            new Object[][] {
                new Object[] {
               P00VM2_A1617GAMUsrDlt, P00VM2_n1617GAMUsrDlt, P00VM2_A1616GAMUsrId, P00VM2_A1619GAMUsrEMail, P00VM2_n1619GAMUsrEMail, P00VM2_A1618GAMUsrName, P00VM2_n1618GAMUsrName, P00VM2_A1539GAMRepId, P00VM2_A1629GAMUsrAct, P00VM2_n1629GAMUsrAct,
               P00VM2_A1638GAMUsrCreDate, P00VM2_n1638GAMUsrCreDate
               }
               , new Object[] {
               }
            }
         );
         AV30Pgmname = "PGAMChkUsrId";
         /* GeneXus formulas. */
         AV30Pgmname = "PGAMChkUsrId";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 only when an inactive match is past its activation window; read after the loop to
      /// run the delete.
      /// </summary>
      private short AV27DeleteUser ;
      private short A1617GAMUsrDlt ;
      private int AV8GAMRepId ;
      private int A1539GAMRepId ;
      private long AV13GAMUsrId ;
      private long A1616GAMUsrId ;
      private long AV17GAMRepUsrActTimeOut ;
      private string AV16GAMMode ;
      private string AV26GAMRepKey ;
      private string AV10GAMRepUsrId ;
      private string AV12GAMUsrName ;
      private string AV11GAMUsrEMail ;
      private string AV24GAMAudPgName ;
      private string AV30Pgmname ;
      private string scmdbuf ;
      private string A1618GAMUsrName ;
      private string A1619GAMUsrEMail ;
      private string A1629GAMUsrAct ;
      private DateTime AV19Now ;
      private DateTime A1638GAMUsrCreDate ;
      private DateTime AV18DateTimeReg ;
      private bool n1617GAMUsrDlt ;
      private bool n1619GAMUsrEMail ;
      private bool n1618GAMUsrName ;
      private bool n1629GAMUsrAct ;
      private bool n1638GAMUsrCreDate ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00VM2_A1617GAMUsrDlt ;
      private bool[] P00VM2_n1617GAMUsrDlt ;
      private long[] P00VM2_A1616GAMUsrId ;
      private string[] P00VM2_A1619GAMUsrEMail ;
      private bool[] P00VM2_n1619GAMUsrEMail ;
      private string[] P00VM2_A1618GAMUsrName ;
      private bool[] P00VM2_n1618GAMUsrName ;
      private int[] P00VM2_A1539GAMRepId ;
      private string[] P00VM2_A1629GAMUsrAct ;
      private bool[] P00VM2_n1629GAMUsrAct ;
      private DateTime[] P00VM2_A1638GAMUsrCreDate ;
      private bool[] P00VM2_n1638GAMUsrCreDate ;
      private SdtGAMRetRepDataSDT AV9GAMRetRepData ;
      private SdtGAMChkUsrIdSDT AV14GAMChkUsrId ;
      /// <summary>
      /// Holder used by executeUdp so that it has a variable to pass by ref.
      /// </summary>
      private SdtGAMChkUsrIdSDT aP4_GAMChkUsrId ;
      private SdtGAMSecSesSDT AV25GAMSecSes ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter bindings and column mapping for cursor 0 (the user SELECT)
   /// and cursor 1 (the DELETE).
   /// </summary>
   public class pgamchkusrid__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the SQL text and a flag array in which 1 means "leave this parameter unbound".
      /// Slot 0, the repository id, is never flagged. For example, "EMAIL" adds only the e-mail
      /// clause, gives flags {0,1,0} and orders by GAMRepId, GAMUsrEMail. A value other than "NAME"
      /// or "EMAIL" adds neither filter and no ORDER BY.
      /// </summary>
      protected Object[] conditional_P00VM2( IGxContext context ,
                                             string AV10GAMRepUsrId ,
                                             string A1618GAMUsrName ,
                                             string AV12GAMUsrName ,
                                             string A1619GAMUsrEMail ,
                                             string AV11GAMUsrEMail ,
                                             long A1616GAMUsrId ,
                                             int A1539GAMRepId ,
                                             int AV8GAMRepId ,
                                             short A1617GAMUsrDlt )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // WITH (NOLOCK) is a SQL Server hint that reads without taking shared locks, so rows
         // still being written can be seen.
         scmdbuf = "SELECT [GAMUsrDlt], [GAMUsrId], [GAMUsrEMail], [GAMUsrName], [GAMRepId], [GAMUsrAct], [GAMUsrCreDate] FROM [GAMUSR] WITH (NOLOCK)";
         // Ids 0 and 1 are never returned, and only rows whose deleted flag is 0 are read.
         scmdbuf = scmdbuf + " WHERE ([GAMUsrId] > 1)";
         scmdbuf = scmdbuf + " and ([GAMRepId] = @AV8GAMRepId)";
         scmdbuf = scmdbuf + " and ([GAMUsrDlt] = 0)";
         if ( StringUtil.StrCmp(AV10GAMRepUsrId, "NAME") == 0 )
         {
            sWhereString = sWhereString + " and ([GAMUsrName] = @AV12GAMUsrName)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( StringUtil.StrCmp(AV10GAMRepUsrId, "EMAIL") == 0 )
         {
            sWhereString = sWhereString + " and ([GAMUsrEMail] = @AV11GAMUsrEMail)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         if ( StringUtil.StrCmp(AV10GAMRepUsrId, "NAME") == 0 )
         {
            scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrName]";
         }
         else if ( StringUtil.StrCmp(AV10GAMRepUsrId, "EMAIL") == 0 )
         {
            scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrEMail]";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 has dynamic SQL. The casts follow the order of the array that executePrivate
      /// passes to dynParam.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00VM2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (short)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array positions are the cursor numbers that executePrivate passes to execute, close
      /// and readNext.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are kept in a static field built on first use. Parameter lists are
      /// declared in binding order: the repository id as Int, name and e-mail as Char(254), and the
      /// user id for the delete as Decimal(12).
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00VM2;
            prmP00VM2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV12GAMUsrName",SqlDbType.Char,254,0} ,
            new Object[] {"@AV11GAMUsrEMail",SqlDbType.Char,254,0}
            };
            Object[] prmP00VM3;
            prmP00VM3 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13GAMUsrId",SqlDbType.Decimal,12,0}
            };
            def = new CursorDef[] {
                new CursorDef("P00VM2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VM2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VM3", "DELETE FROM [GAMUSR]  WHERE [GAMRepId] = @AV8GAMRepId and [GAMUsrId] = @AV13GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VM3)
             };
         }
      }

      /// <summary>
      /// Columns 1 to 7 follow the SELECT list. Each nullable column fills a value slot and then
      /// its NULL flag; the user id and repository id have no flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 254);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((string[]) buf[5])[0] = rslt.getString(4, 254);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((int[]) buf[7])[0] = rslt.getInt(5);
                     ((string[]) buf[8])[0] = rslt.getString(6, 32);
                     ((bool[]) buf[9])[0] = rslt.wasNull(6);
                     ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
                     ((bool[]) buf[11])[0] = rslt.wasNull(7);
                     return;
         }
      }

      /// <summary>
      /// For cursor 0, parms[0..2] are read as the skip flags and parms[3..5] as the repository id,
      /// name and e-mail given to execute. sIdx counts only the parameters actually bound, so with
      /// flags {0,1,0} the e-mail becomes parameter 2.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     short sIdx = 0;
                     if ( (short)parms[0] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (int)parms[3]);
                     }
                     if ( (short)parms[1] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (string)parms[4]);
                     }
                     if ( (short)parms[2] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (string)parms[5]);
                     }
                     return;
               // The delete binds the repository id and user id in that fixed order.
               case 1 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (long)parms[1]);
                     return;
         }
      }

   }

}

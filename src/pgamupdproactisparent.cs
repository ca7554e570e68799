/*
 * Keeps the GAMProActIsParent flag of one GAMPROACT row, keyed by repository, GAMProId and act id,
 * in line with the GAMPROACTMEMACT rows that name this act as parent. A request for 1 is written
 * directly with cursor 0. Any other value is replaced by 1 when cursor 1 finds a member row whose
 * parent is this act, optionally excluding one child id, and the outcome is written with cursor 2.
 * The helper class supplies the SQL, binds parameters and reads rows for those three cursor
 * numbers, and the update is committed here only when the Commit argument is 1.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Cache;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamupdproactisparent : GXProcedure
   {
      /// <summary>
      /// Both constructors fetch the Default data store that the cursors run against; only this one
      /// owns a new context and sets IsMain, so only then does cleanup close connections.
      /// </summary>
      public pgamupdproactisparent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamupdproactisparent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_GAMRepId ,
                           int aP1_GAMProId ,
                           long aP2_GAMProActId ,
                           long aP3_GAMProActIdDlt ,
                           short aP4_GAMProActIsParent ,
                           short aP5_Commit )
      {
         this.AV13GAMRepId = aP0_GAMRepId;
         this.AV8GAMProId = aP1_GAMProId;
         this.AV9GAMProActId = aP2_GAMProActId;
         this.AV15GAMProActIdDlt = aP3_GAMProActIdDlt;
         this.AV10GAMProActIsParent = aP4_GAMProActIsParent;
         this.AV11Commit = aP5_Commit;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_GAMRepId ,
                                 int aP1_GAMProId ,
                                 long aP2_GAMProActId ,
                                 long aP3_GAMProActIdDlt ,
                                 short aP4_GAMProActIsParent ,
                                 short aP5_Commit )
      {
         pgamupdproactisparent objpgamupdproactisparent;
         objpgamupdproactisparent = new pgamupdproactisparent();
         objpgamupdproactisparent.AV13GAMRepId = aP0_GAMRepId;
         objpgamupdproactisparent.AV8GAMProId = aP1_GAMProId;
         objpgamupdproactisparent.AV9GAMProActId = aP2_GAMProActId;
         objpgamupdproactisparent.AV15GAMProActIdDlt = aP3_GAMProActIdDlt;
         objpgamupdproactisparent.AV10GAMProActIsParent = aP4_GAMProActIsParent;
         objpgamupdproactisparent.AV11Commit = aP5_Commit;
         objpgamupdproactisparent.initialize();
         // Runs on a thread pool thread with its own context; the commit flag still decides
         // whether that context commits, and exceptions are logged rather than thrown.
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpgamupdproactisparent.executePrivateCatch) );
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate( ) ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // A flag of 1 needs no check, since asking for parent status sets it whatever the member
         // rows hold.
         if ( AV10GAMProActIsParent == 1 )
         {
            /* Using cursor P01VE2 */
            pr_default.execute(0, new Object[] {AV10GAMProActIsParent, AV13GAMRepId, AV8GAMProId, AV9GAMProActId});
            pr_default.close(0);
         }
         else
         {
            // Starts from the requested value, so with no matching member row that value, for
            // example 0, is what cursor 2 writes.
            AV12GAMProActIsParentYet = AV10GAMProActIsParent;
            // The eight values are the constraints getDynamicStatement casts by position for
            // cursor 1, so their order must match the parameters of conditional_P01VE3; only
            // AV15GAMProActIdDlt decides the shape of the query.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV15GAMProActIdDlt ,
                                                 A2583GAMProActMemActChiActId ,
                                                 AV13GAMRepId ,
                                                 AV8GAMProId ,
                                                 AV9GAMProActId ,
                                                 A1539GAMRepId ,
                                                 A1561GAMProId ,
                                                 A2582GAMProActMemActParActId } ,
                                                 new int[] {4, 4, 3, 3, 4, 3, 3, 4}
                                                 });
            /* Using cursor P01VE3 */
            pr_default.execute(1, new Object[] {AV13GAMRepId, AV8GAMProId, AV9GAMProActId, AV15GAMProActIdDlt});
            // Status 101 is treated as the end of the rows; the body sets the flag to 1 and breaks
            // after the first row, so this is an existence test and later rows are not read.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2583GAMProActMemActChiActId = P01VE3_A2583GAMProActMemActChiActId[0];
               A2582GAMProActMemActParActId = P01VE3_A2582GAMProActMemActParActId[0];
               A1561GAMProId = P01VE3_A1561GAMProId[0];
               A1539GAMRepId = P01VE3_A1539GAMRepId[0];
               AV12GAMProActIsParentYet = 1;
               if (true) break;
            }
            pr_default.close(1);
            /* Using cursor P01VE4 */
            pr_default.execute(2, new Object[] {AV12GAMProActIsParentYet, AV13GAMRepId, AV8GAMProId, AV9GAMProActId});
            pr_default.close(2);
         }
         // With any other Commit value the update is left uncommitted on the context.
         if ( AV11Commit == 1 )
         {
            context.CommitDataStores( "PGAMUpdProActIsParent");
         }
         cleanup();
      }

      protected void cleanup( )
      {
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

      public override void initialize( )
      {
         scmdbuf = "";
         // One-element buffers that getResults overwrites with each fetched row of cursor 1; the
         // provider receives them as the second of three buffer lists, while the update cursors 0
         // and 2 have none.
         P01VE3_A2583GAMProActMemActChiActId = new long[1] ;
         P01VE3_A2582GAMProActMemActParActId = new long[1] ;
         P01VE3_A1561GAMProId = new int[1] ;
         P01VE3_A1539GAMRepId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgamupdproactisparent__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P01VE3_A2583GAMProActMemActChiActId, P01VE3_A2582GAMProActMemActParActId, P01VE3_A1561GAMProId, P01VE3_A1539GAMRepId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10GAMProActIsParent ;
      private short AV11Commit ;
      private short A2612GAMProActIsParent ;
      private short AV12GAMProActIsParentYet ;
      private int AV13GAMRepId ;
      private int AV8GAMProId ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      private long AV9GAMProActId ;
      private long AV15GAMProActIdDlt ;
      private long A2583GAMProActMemActChiActId ;
      private long A2582GAMProActMemActParActId ;
      private String scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01VE3_A2583GAMProActMemActChiActId ;
      private long[] P01VE3_A2582GAMProActMemActParActId ;
      private int[] P01VE3_A1561GAMProId ;
      private int[] P01VE3_A1539GAMRepId ;
   }

   /// <summary>
   /// Supplies SQL text, parameter binding and row reading for the three cursors, indexed as
   /// getCursors orders them: 0 and 2 are the same UPDATE, and 1 is the member-row query.
   /// </summary>
   public class pgamupdproactisparent__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor 1 query at run time: the child exclusion is added only when
      /// AV15GAMProActIdDlt is non-zero, otherwise parmSkips marks the fourth parameter to be left
      /// unbound; the SQL text and the skip flags are returned together.
      /// </summary>
      protected Object[] conditional_P01VE3( IGxContext context ,
                                             long AV15GAMProActIdDlt ,
                                             long A2583GAMProActMemActChiActId ,
                                             int AV13GAMRepId ,
                                             int AV8GAMProId ,
                                             long AV9GAMProActId ,
                                             int A1539GAMRepId ,
                                             int A1561GAMProId ,
                                             long A2582GAMProActMemActParActId )
      {
         String sWhereString = "" ;
         String scmdbuf ;
         short[] parmSkips ;
         parmSkips = new short [4] ;
         Object[] statement ;
         statement = new Object [2] ;
         // WITH (NOLOCK) reads the member table without taking shared locks.
         scmdbuf = "SELECT [GAMProActMemActChiActId], [GAMProActMemActParActId], [GAMProId], [GAMRepId] FROM [GAMPROACTMEMACT] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProId and [GAMProActMemActParActId] = @AV9GAMProActId)";
         // Example: deleting child 501 of act 500 adds the exclusion and binds 501 as the fourth
         // parameter, while a call with 0 checks every child.
         if ( ! (0==AV15GAMProActIdDlt) )
         {
            sWhereString = sWhereString + " and ([GAMProActMemActChiActId] <> @AV15GAMProActIdDlt)";
         }
         else
         {
            parmSkips[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMProId], [GAMProActMemActParActId]";
         statement[0] = scmdbuf;
         statement[1] = parmSkips;
         return statement ;
      }

      /// <summary>
      /// Only cursor 1 has dynamic SQL; dynConstraints arrives in the order built by the dynParam
      /// call in executePrivate, and the casts fail if those types change.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P01VE3(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array position is the cursor number passed to pr_default.execute, so reordering these
      /// entries changes which SQL each call runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// Built once on first use and then shared by all instances, since the field is static.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01VE2;
         prmP01VE2 = new Object[] {
         new Object[] {"@GAMProActIsParent",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0} ,
         new Object[] {"@AV8GAMProId",SqlDbType.Int,9,0} ,
         new Object[] {"@AV9GAMProActId",SqlDbType.Decimal,12,0}
         };
         Object[] prmP01VE4;
         prmP01VE4 = new Object[] {
         new Object[] {"@GAMProActIsParent",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0} ,
         new Object[] {"@AV8GAMProId",SqlDbType.Int,9,0} ,
         new Object[] {"@AV9GAMProActId",SqlDbType.Decimal,12,0}
         };
         // Its four entries line up with the four skip flags of conditional_P01VE3, the last being
         // the child to exclude.
         Object[] prmP01VE3;
         prmP01VE3 = new Object[] {
         new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0} ,
         new Object[] {"@AV8GAMProId",SqlDbType.Int,9,0} ,
         new Object[] {"@AV9GAMProActId",SqlDbType.Decimal,12,0} ,
         new Object[] {"@AV15GAMProActIdDlt",SqlDbType.Decimal,12,0}
         };
         def = new CursorDef[] {
             new CursorDef("P01VE2", "UPDATE [GAMPROACT] SET [GAMProActIsParent]=@GAMProActIsParent  WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProId and [GAMProActId] = @AV9GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01VE2)
            ,new CursorDef("P01VE3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VE3,100, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01VE4", "UPDATE [GAMPROACT] SET [GAMProActIsParent]=@GAMProActIsParent  WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProId and [GAMProActId] = @AV9GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01VE4)
         };
      }
   }

   /// <summary>
   /// Copies the four selected columns, in SELECT order, into the first element of each buffer set
   /// up in initialize; only cursor 1 returns rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Cursors 0 and 2 bind the flag, repository, pro id and act id in that fixed order,
            // matching their parameter lists.
            case 0 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               stmt.SetParameter(3, (int)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               return;
            case 1 :
               // Binds only the parameters whose flag in parms[0] to parms[3] is 0, taking values
               // from parms[4] to parms[7] and numbering them consecutively; with no child to
               // exclude, three parameters are bound at positions 1 to 3.
               short sIdx = 0;
               if ( (short)parms[0] == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter(sIdx, (int)parms[4]);
               }
               if ( (short)parms[1] == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter(sIdx, (int)parms[5]);
               }
               if ( (short)parms[2] == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter(sIdx, (long)parms[6]);
               }
               if ( (short)parms[3] == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter(sIdx, (long)parms[7]);
               }
               return;
            case 2 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               stmt.SetParameter(3, (int)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               return;
      }
   }

}

}

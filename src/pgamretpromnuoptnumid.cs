/*
 * Increments a per-menu counter in GAMPROMNU and returns the new value. The caller passes a
 * repository id, a process id and a long key, and the long key is matched against GAMProMnuId.
 * executePrivate selects that row with an update lock and adds one to GAMProMnuSerOpt. It writes
 * the new value back through the update cursor, then commits in cleanup. The helper class
 * pgamretpromnuoptnumid__default defines both SQL statements and moves values between the
 * statements and the one-element buffers. If no row matches, the result stays 0 and nothing is
 * written.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace com.jalnora.gxportal {
   public class pgamretpromnuoptnumid : GXProcedure
   {
      public pgamretpromnuoptnumid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamretpromnuoptnumid( IGxContext context )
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
                           long aP2_GAMProFunGrpId ,
                           out int aP3_GAMProActId )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMProId = aP1_GAMProId;
         this.AV10GAMProFunGrpId = aP2_GAMProFunGrpId;
         // Zero is the result when the select finds no row, because the loop body never runs.
         this.AV11GAMProActId = 0 ;
         initialize();
         executePrivate();
         aP3_GAMProActId=this.AV11GAMProActId;
      }

      public int executeUdp( int aP0_GAMRepId ,
                             int aP1_GAMProId ,
                             long aP2_GAMProFunGrpId )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMProId = aP1_GAMProId;
         this.AV10GAMProFunGrpId = aP2_GAMProFunGrpId;
         this.AV11GAMProActId = 0 ;
         initialize();
         executePrivate();
         aP3_GAMProActId=this.AV11GAMProActId;
         return AV11GAMProActId ;
      }

      public void executeSubmit( int aP0_GAMRepId ,
                                 int aP1_GAMProId ,
                                 long aP2_GAMProFunGrpId ,
                                 out int aP3_GAMProActId )
      {
         pgamretpromnuoptnumid objpgamretpromnuoptnumid;
         objpgamretpromnuoptnumid = new pgamretpromnuoptnumid();
         objpgamretpromnuoptnumid.AV8GAMRepId = aP0_GAMRepId;
         objpgamretpromnuoptnumid.AV9GAMProId = aP1_GAMProId;
         objpgamretpromnuoptnumid.AV10GAMProFunGrpId = aP2_GAMProFunGrpId;
         objpgamretpromnuoptnumid.AV11GAMProActId = 0 ;
         objpgamretpromnuoptnumid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamretpromnuoptnumid.executePrivateCatch));
         aP3_GAMProActId=this.AV11GAMProActId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P01M22 */
         pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMProId, AV10GAMProFunGrpId});
         // The loop continues while cursor 0's status is not 101. The break at its end means at
         // most one row is read and updated.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults case 0 has just filled these one-element buffers from the current row.
            A2285GAMProMnuId = P01M22_A2285GAMProMnuId[0] ;
            A1561GAMProId = P01M22_A1561GAMProId[0] ;
            A1539GAMRepId = P01M22_A1539GAMRepId[0] ;
            A2324GAMProMnuSerOpt = P01M22_A2324GAMProMnuSerOpt[0] ;
            n2324GAMProMnuSerOpt = P01M22_n2324GAMProMnuSerOpt[0] ;
            // The new value is the stored value plus one: a stored 7 gives 8, which is both
            // returned and written back.
            AV11GAMProActId = (int)(A2324GAMProMnuSerOpt+1) ;
            A2324GAMProMnuSerOpt = AV11GAMProActId;
            // Clearing the null flag makes setParameters bind the number rather than SQL NULL.
            n2324GAMProMnuSerOpt = false ;
            /* Using cursor P01M23 */
            pr_default.execute(1, new Object[] {n2324GAMProMnuSerOpt, A2324GAMProMnuSerOpt, A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId});
            pr_default.close(1);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         // The commit makes the update permanent and ends the transaction that holds the UPDLOCK
         // taken by the select. It comes before the connections are closed.
         context.CommitDataStores( "PGAMRetProMnuOptNumId");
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
         // Each buffer has length one because getResults always writes element 0 for the current
         // row.
         P01M22_A2285GAMProMnuId = new long[1] ;
         P01M22_A1561GAMProId = new int[1] ;
         P01M22_A1539GAMRepId = new int[1] ;
         P01M22_A2324GAMProMnuSerOpt = new int[1] ;
         P01M22_n2324GAMProMnuSerOpt = new bool[] {false} ;
         // Buffer set 0 matches cursor 0's result columns in order. Cursor 1 is an update with no
         // result columns, so its set is empty.
         pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.pgamretpromnuoptnumid__default(),
            new Object[][] {
                new Object[] {
               P01M22_A2285GAMProMnuId, P01M22_A1561GAMProId, P01M22_A1539GAMRepId, P01M22_A2324GAMProMnuSerOpt, P01M22_n2324GAMProMnuSerOpt
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8GAMRepId ;
      private int AV9GAMProId ;
      private int AV11GAMProActId ;
      private int A1561GAMProId ;
      private int A1539GAMRepId ;
      private int A2324GAMProMnuSerOpt ;
      private long AV10GAMProFunGrpId ;
      private long A2285GAMProMnuId ;
      private String scmdbuf ;
      private bool n2324GAMProMnuSerOpt ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01M22_A2285GAMProMnuId ;
      private int[] P01M22_A1561GAMProId ;
      private int[] P01M22_A1539GAMRepId ;
      private int[] P01M22_A2324GAMProMnuSerOpt ;
      private bool[] P01M22_n2324GAMProMnuSerOpt ;
      private int aP3_GAMProActId ;
   }

   public class pgamretpromnuoptnumid__default : DataStoreHelperBase, IDataStoreHelper
   {
	 /// <summary>
	 /// The array positions are the cursor numbers used by pr_default: 0 is the select and 1 is the
	 /// update.
	 /// </summary>
	 public ICursor[] getCursors( )
	 {
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new UpdateCursor(def[1])
		};
	 }

	 /// <summary>
	 /// def is static, so every instance shares one set of cursor definitions, built the first time
	 /// def is null.
	 /// </summary>
	 private static CursorDef[] def;
	 private void cursorDefinitions( )
	 {
		if ( def == null )
		{
		   Object[] prmP01M22;
		   // The decimal parameter with 12 digits carries the long GAMProMnuId key.
		   prmP01M22 = new Object[] {
		   new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
		   new Object[] {"@AV9GAMProId",SqlDbType.Int,9,0} ,
		   new Object[] {"@AV10GAMProFunGrpId",SqlDbType.Decimal,12,0}
		   };
		   Object[] prmP01M23;
		   prmP01M23 = new Object[] {
		   new Object[] {"@GAMProMnuSerOpt",SqlDbType.Int,9,0} ,
		   new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
		   new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
		   new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0}
		   };
		   // The select's WHERE names all three key columns, and the update targets the same row
		   // by the same keys.
		   def= new CursorDef[] {
		       new CursorDef("P01M22", "SELECT [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuSerOpt] FROM [GAMPROMNU] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMProId] = @AV9GAMProId and [GAMProMnuId] = @AV10GAMProFunGrpId ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M22, 1, 0, true,true ) ,
		       new CursorDef("P01M23", "UPDATE [GAMPROMNU] SET [GAMProMnuSerOpt]=@GAMProMnuSerOpt  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01M23)
		  };
	  }
	}

	public void getResults( int cursor ,
	                        IFieldGetter rslt ,
	                        Object[] buf )
	{
	   switch ( cursor )
	   {
			  // Columns are read in SELECT order. wasNull(4) runs after getInt(4) and records
			  // whether GAMProMnuSerOpt was NULL.
			  case 0 :
				 ((long[]) buf[0])[0] = rslt.getLong(1) ;
				 ((int[]) buf[1])[0] = rslt.getInt(2) ;
				 ((int[]) buf[2])[0] = rslt.getInt(3) ;
				 ((int[]) buf[3])[0] = rslt.getInt(4) ;
				 ((bool[]) buf[4])[0] = rslt.wasNull(4);
				 break;
	   }
	}

	public void setParameters( int cursor ,
	                           IFieldSetter stmt ,
	                           Object[] parms )
	{
	   switch ( cursor )
	   {
			  case 0 :
				 // Parameters bind by position, in the order of the @ placeholders in the SQL
				 // text.
				 stmt.SetParameter(1, (int)parms[0]);
				 stmt.SetParameter(2, (int)parms[1]);
				 stmt.SetParameter(3, (long)parms[2]);
				 break;
			  case 1 :
				 // parms[0] is the null flag. When true, the column is set to NULL and parms[1] is
				 // ignored.
				 if ( (bool)parms[0] )
				 {
					stmt.setNull( 1 , SqlDbType.Int );
				 }
				 else
				 {
					stmt.SetParameter(1, (int)parms[1]);
				 }
				 stmt.SetParameter(2, (int)parms[2]);
				 stmt.SetParameter(3, (int)parms[3]);
				 stmt.SetParameter(4, (long)parms[4]);
				 break;
	   }
	}

   }

}

/*
 * Looks up the trimmed CTConToken of the CTCONLNG row whose CTConIdMain and CTConLngId match the
 * given id and language code, and returns an empty string when no row matches. execute copies the
 * arguments into fields, initialize builds the cursor provider whose one-element arrays receive
 * each fetched row, and executePrivate runs the query, keeps only the first row and then calls
 * cleanup. The contentgettoken__default helper supplies the SQL text, binds the two parameters in
 * order and copies the result columns into those arrays by position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class contentgettoken : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data store and sets IsMain, so cleanup closes the connections
		/// when the run ends.
		/// </summary>
		public contentgettoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
					dsDefault = context.GetDataStore("Default");
			IsMain = true;
					context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public contentgettoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
					dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CTConIdMain ,
			 String aP1_NWLngId ,
			out String aP2_CTConToken )
		{
			this.AV9CTConIdMain = aP0_CTConIdMain;
			this.AV10NWLngId = aP1_NWLngId;
			this.AV8CTConToken = "" ;
			// initialize must run before executePrivate because it creates pr_default and the
			// fetch arrays that the loop reads.
			initialize();
			executePrivate();
			aP2_CTConToken=this.AV8CTConToken;
		}

		public String executeUdp( long aP0_CTConIdMain ,
			 String aP1_NWLngId )
		{
			// The out argument is the private field aP2_CTConToken, and the same value comes back
			// through the return.
			execute(aP0_CTConIdMain, aP1_NWLngId, out aP2_CTConToken);
			return AV8CTConToken ;
		}

		public void executeSubmit( long aP0_CTConIdMain ,
			 String aP1_NWLngId ,
			out String aP2_CTConToken )
		{
			contentgettoken objcontentgettoken;
			objcontentgettoken = new contentgettoken();
			objcontentgettoken.AV9CTConIdMain = aP0_CTConIdMain;
			objcontentgettoken.AV10NWLngId = aP1_NWLngId;
			objcontentgettoken.AV8CTConToken = "" ;
			objcontentgettoken.initialize();
			// Returns before the queued work runs; exceptions there are logged to the event log
			// and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objcontentgettoken.executePrivateCatch ));
			aP2_CTConToken=this.AV8CTConToken;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Cleared first so a missing row yields "" rather than a value left from an earlier
			// run.
			AV8CTConToken = "";
			/* Using cursor P02AC2 */
			pr_default.execute(0, new Object[] {AV9CTConIdMain, AV10NWLngId});
			// Status 101 means no row was fetched, so the body is skipped and the token stays
			// empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A706CTConLngId = P02AC2_A706CTConLngId[0] ;
				A702CTConIdMain = P02AC2_A702CTConIdMain[0] ;
				A2740CTConToken = P02AC2_A2740CTConToken[0] ;
				// Trim removes the surrounding blanks from the stored text, so "ab12  " becomes
				// "ab12".
				AV8CTConToken = StringUtil.Trim( A2740CTConToken) ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// cleanup also calls exitApplication once the cursor is closed.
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
			P02AC2_A706CTConLngId = new String[] {""} ;
			P02AC2_A702CTConIdMain = new long[1] ;
			P02AC2_A2740CTConToken = new String[] {""} ;
			A706CTConLngId = "";
			A2740CTConToken = "";
			// The three arrays are passed in the order getResults fills them: language, id, token.
			pr_default = new DataStoreProvider(context, new contentgettoken__default(),
				new Object[][] {
					new Object[] {
					P02AC2_A706CTConLngId, P02AC2_A702CTConIdMain, P02AC2_A2740CTConToken
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV9CTConIdMain ;
		private long A702CTConIdMain ;
		private String AV10NWLngId ;
		private String scmdbuf ;
		private String A706CTConLngId ;
		private String AV8CTConToken ;
		private String A2740CTConToken ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P02AC2_A706CTConLngId ;
		private long[] P02AC2_A702CTConIdMain ;
		private String[] P02AC2_A2740CTConToken ;
		private String aP2_CTConToken ;
	}

	public class contentgettoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built on the first call and then shared
			// by every helper instance.
			if ( def == null )
			{
				 Object[] prmP02AC2;
				prmP02AC2 = new Object[] {
				new Object[] {"@AV9CTConIdMain",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV10NWLngId",SqlDbType.Char,3,0}
				};
				def= new CursorDef[] {
						new CursorDef("P02AC2", "SELECT [CTConLngId], [CTConIdMain], [CTConToken] FROM [CTCONLNG] WITH (NOLOCK) WHERE [CTConIdMain] = @AV9CTConIdMain and [CTConLngId] = @AV10NWLngId ORDER BY [CTConIdMain], [CTConLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02AC2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by position 1 to 3, and the language is read as a
					// three-character string to match the Char(3) parameter.
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Parameter 1 is the content id and parameter 2 the language, in the order
					// @AV9CTConIdMain and @AV10NWLngId appear in the query.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
			}
		}

	}

}

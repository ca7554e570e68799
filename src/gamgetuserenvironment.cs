/*
 * Looks up the value stored under property id 'GAMRepExtSesVar' for a given repository id. It uses
 * the trimmed value as the name of a server variable on the current HTTP request and returns that
 * variable as the login, or an empty string when no value is stored. The procedure keeps its
 * argument, result and row buffers in fields. initialize wires those buffers to the helper class,
 * which defines the one query, binds the repository id and copies each row's columns back. Every
 * entry point runs initialize before executePrivate, and executePrivate always finishes with
 * cleanup.
 */
using System;
using System.Data;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
	public class gamgetuserenvironment : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup closes
		/// the connections when the run ends.
		/// </summary>
		public gamgetuserenvironment( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamgetuserenvironment( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_GAMRepId ,
							 out string aP1_GAMUsrLogin )
		{
			this.AV9GAMRepId = aP0_GAMRepId;
			// The login is reset before the run, so an instance that is reused never returns the
			// previous login when no property is found.
			this.AV8GAMUsrLogin = "" ;
			initialize();
			executePrivate();
			aP1_GAMUsrLogin=this.AV8GAMUsrLogin;
		}

		public string executeUdp( int aP0_GAMRepId )
		{
			this.AV9GAMRepId = aP0_GAMRepId;
			this.AV8GAMUsrLogin = "" ;
			initialize();
			executePrivate();
			aP1_GAMUsrLogin=this.AV8GAMUsrLogin;
			return AV8GAMUsrLogin ;
		}

		public void executeSubmit( int aP0_GAMRepId ,
								   out string aP1_GAMUsrLogin )
		{
			gamgetuserenvironment objgamgetuserenvironment;
			objgamgetuserenvironment = new gamgetuserenvironment();
			objgamgetuserenvironment.AV9GAMRepId = aP0_GAMRepId;
			objgamgetuserenvironment.AV8GAMUsrLogin = "" ;
			objgamgetuserenvironment.initialize();
			// The lookup runs on a pool thread in a new instance with its own context, and any
			// exception goes to the event log through executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objgamgetuserenvironment.executePrivateCatch ));
			aP1_GAMUsrLogin=this.AV8GAMUsrLogin;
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
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P02LD2 */
			pr_default.execute(0, new Object[] {AV9GAMRepId});
			// The body ends with break, so at most the first row is read. The query already
			// restricts rows to this repository id and the single fixed property id.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1589GAMRepPropId = P02LD2_A1589GAMRepPropId[0];
				A1539GAMRepId = P02LD2_A1539GAMRepId[0];
				A1590GAMRepPropVal = P02LD2_A1590GAMRepPropVal[0];
				n1590GAMRepPropVal = P02LD2_n1590GAMRepPropVal[0];
				// When no row comes back, AV10GAMRepPropVal keeps the empty value that initialize
				// gave it.
				AV10GAMRepPropVal = StringUtil.Trim( A1590GAMRepPropVal);
				break;
			}
			pr_default.close(0);
			// RTrim makes a blank-only value count as empty, so spaces never reach ServerVariables
			// as a name.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMRepPropVal)) )
			{
				// For example, a stored value of ' REMOTE_USER ' is trimmed to 'REMOTE_USER', and
				// that variable of the request becomes the returned login.
				AV8GAMUsrLogin = AV11HttpRequest.Request.ServerVariables[AV10GAMRepPropVal];
			}
			else
			{
				AV8GAMUsrLogin = "";
			}
			// cleanup runs on every path, including the empty-value path, so cursors are closed
			// and the procedure exits the same way each time.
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
			P02LD2_A1589GAMRepPropId = new string[] {""} ;
			P02LD2_A1539GAMRepId = new int[1] ;
			P02LD2_A1590GAMRepPropVal = new string[] {""} ;
			P02LD2_n1590GAMRepPropVal = new bool[] {false} ;
			A1589GAMRepPropId = "";
			A1590GAMRepPropVal = "";
			AV10GAMRepPropVal = "";
			// The request wrapper is created from the same context before executePrivate reads it.
			AV11HttpRequest = new GxHttpRequest( context);
			// The buffer arrays are listed in the order that getResults writes buf[0] to buf[3].
			// Reordering them would put columns into the wrong fields.
			pr_default = new DataStoreProvider(context, new gamgetuserenvironment__default(),
				new Object[][] {
					new Object[] {
					P02LD2_A1589GAMRepPropId, P02LD2_A1539GAMRepId, P02LD2_A1590GAMRepPropVal, P02LD2_n1590GAMRepPropVal
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV9GAMRepId ;
		private int A1539GAMRepId ;
		private string AV8GAMUsrLogin ;
		private string scmdbuf ;
		private string A1589GAMRepPropId ;
		private bool n1590GAMRepPropVal ;
		private string A1590GAMRepPropVal ;
		private string AV10GAMRepPropVal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P02LD2_A1589GAMRepPropId ;
		private int[] P02LD2_A1539GAMRepId ;
		private string[] P02LD2_A1590GAMRepPropVal ;
		private bool[] P02LD2_n1590GAMRepPropVal ;
		private string aP1_GAMUsrLogin ;
		private GxHttpRequest AV11HttpRequest ;
	}

	public class gamgetuserenvironment__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built on first use and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP02LD2 = new Object[] {
					new Object[] {"@AV9GAMRepId",SqlDbType.Int,9,0}
				};
				// NOLOCK reads without taking shared locks, so the value read may come from an
				// uncommitted change.
				def = new CursorDef[] {
					new CursorDef("P02LD2", "SELECT [GAMRepPropId], [GAMRepId], [GAMRepPropVal] FROM [GAMREPPROP] WITH (NOLOCK) WHERE [GAMRepId] = @AV9GAMRepId and [GAMRepPropId] = 'GAMRepExtSesVar' ORDER BY [GAMRepId], [GAMRepPropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02LD2,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 3 may be null. wasNull(3) stores that state in buf[3], and the value
					// read from the column is kept as it is.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 60) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((string[]) buf[2])[0] = rslt.getVarchar(3) ;
						((bool[]) buf[3])[0] = rslt.wasNull(3);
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
						// The repository id is the query's only parameter, bound as @AV9GAMRepId.
						stmt.SetParameter(1, (int)parms[0]);
						break;
			}
		}

	}

}

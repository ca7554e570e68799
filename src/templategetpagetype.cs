/*
 * Looks up the page type stored for a web template id in NMWEBTEMPLATE. executePrivate opens a
 * read with NOLOCK, takes the first matching row's NMWebTplPagType and stops. If no row matches,
 * the result is context.GetMessage("W"). The helper class templategetpagetype__default holds the
 * single SQL statement and copies the id parameter in and the two columns out. The string reaches
 * the caller through an out argument or as executeUdp's return value.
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
   public class templategetpagetype : GXProcedure
   {
      public templategetpagetype( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public templategetpagetype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Both constructors fetch the "Default" data store, the one the cursor provider works
         // against.
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebTplId ,
                           out String aP1_NMWebTplPagType )
      {
         this.AV8NMWebTplId = aP0_NMWebTplId;
         // The empty string is only a starting value; executePrivate replaces it with either the
         // row value or the fallback.
         this.AV9NMWebTplPagType = "" ;
         initialize();
         executePrivate();
         aP1_NMWebTplPagType=this.AV9NMWebTplPagType;
      }

      public String executeUdp( int aP0_NMWebTplId )
      {
         this.AV8NMWebTplId = aP0_NMWebTplId;
         this.AV9NMWebTplPagType = "" ;
         initialize();
         executePrivate();
         aP1_NMWebTplPagType=this.AV9NMWebTplPagType;
         return AV9NMWebTplPagType ;
      }

      public void executeSubmit( int aP0_NMWebTplId ,
                                 out String aP1_NMWebTplPagType )
      {
         templategetpagetype objtemplategetpagetype;
         objtemplategetpagetype = new templategetpagetype();
         objtemplategetpagetype.AV8NMWebTplId = aP0_NMWebTplId;
         objtemplategetpagetype.AV9NMWebTplPagType = "" ;
         objtemplategetpagetype.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objtemplategetpagetype.executePrivateCatch));
         aP1_NMWebTplPagType=this.AV9NMWebTplPagType;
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
         // AV12GXLvl1 is a found flag: it stays 0 unless the loop reads a row.
         AV12GXLvl1 = 0 ;
         /* Using cursor P02B92 */
         pr_default.execute(0, new Object[] {AV8NMWebTplId});
         // The break inside the loop means at most one row is used, even if the query returned
         // more.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A891NMWebTplId = P02B92_A891NMWebTplId[0] ;
            A1042NMWebTplPagType = P02B92_A1042NMWebTplPagType[0] ;
            n1042NMWebTplPagType = P02B92_n1042NMWebTplPagType[0] ;
            AV12GXLvl1 = 1 ;
            // The column value is copied even when the null flag read alongside it is set.
            AV9NMWebTplPagType = A1042NMWebTplPagType;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // A missing template, for example an id with no row, leaves the flag at 0 and selects the
         // fallback.
         if ( AV12GXLvl1 == 0 )
         {
            AV9NMWebTplPagType = context.GetMessage( "W");
         }
         // cleanup has no commit here because this procedure only reads.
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
         P02B92_A891NMWebTplId = new int[1] ;
         // The buffers are pre-filled so they hold a value before the first fetch; getResults
         // overwrites element 0.
         P02B92_A1042NMWebTplPagType = new String[] {""} ;
         P02B92_n1042NMWebTplPagType = new bool[] {false} ;
         A1042NMWebTplPagType = "";
         // The single buffer set lines up with cursor 0's two selected columns and its null flag.
         pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.templategetpagetype__default(),
            new Object[][] {
                new Object[] {
               P02B92_A891NMWebTplId, P02B92_A1042NMWebTplPagType, P02B92_n1042NMWebTplPagType
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12GXLvl1 ;
      private int AV8NMWebTplId ;
      private int A891NMWebTplId ;
      private String AV9NMWebTplPagType ;
      private String scmdbuf ;
      private String A1042NMWebTplPagType ;
      private bool n1042NMWebTplPagType ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P02B92_A891NMWebTplId ;
      private String[] P02B92_A1042NMWebTplPagType ;
      private bool[] P02B92_n1042NMWebTplPagType ;
      private String aP1_NMWebTplPagType ;
   }

   public class templategetpagetype__default : DataStoreHelperBase, IDataStoreHelper
   {
	 public ICursor[] getCursors( )
	 {
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		};
	 }

	 /// <summary>
	 /// def is static and built once, when still null, then reused by every instance.
	 /// </summary>
	 private static CursorDef[] def;
	 private void cursorDefinitions( )
	 {
		if ( def == null )
		{
		   Object[] prmP02B92;
		   prmP02B92 = new Object[] {
		   new Object[] {"@AV8NMWebTplId",SqlDbType.Int,6,0}
		   };
		   // NOLOCK lets the read proceed without waiting on locks held by other transactions.
		   def= new CursorDef[] {
		       new CursorDef("P02B92", "SELECT [NMWebTplId], [NMWebTplPagType] FROM [NMWEBTEMPLATE] WITH (NOLOCK) WHERE [NMWebTplId] = @AV8NMWebTplId ORDER BY [NMWebTplId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02B92, 1, 0, false,true )
		  };
	  }
	}

	public void getResults( int cursor ,
	                        IFieldGetter rslt ,
	                        Object[] buf )
	{
	   switch ( cursor )
	   {
			  case 0 :
				 ((int[]) buf[0])[0] = rslt.getInt(1) ;
				 ((String[]) buf[1])[0] = rslt.getString(2, 3) ;
				 ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
				 // The template id is the only parameter, bound at position 1.
				 stmt.SetParameter(1, (int)parms[0]);
				 break;
	   }
	}

   }

}

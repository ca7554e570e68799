/*
 * Writes one property value of a site to the NMWEBSITEPROP table and then to the session.
 * executePrivate first runs cursor 0, a locking select on the site id and property id. When the
 * select yields a row, cursor 1 updates that row's value; otherwise cursor 2 inserts a new row.
 * sitesetproperty__default holds the SQL of the three cursors, binds their parameters in the
 * positional order the execute calls pass them, and copies the select's columns into the P06D12
 * buffers registered in initialize. cleanup commits the context's data stores, and closes
 * connections only when the procedure made its own context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Stores one property of a site: updates its row, or inserts it when the site has none yet,
   /// and puts the new value under the session key that sitegetproperty reads first.
   /// </summary>
   public class sitesetproperty : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds a context of its own, loads its data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public sitesetproperty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used from other procedures with their context, so both work on the same data stores;
      /// IsMain false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public sitesetproperty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arguments are stored in fields before initialize builds the cursor provider, and
      /// executePrivate reads them only from those fields.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           string aP1_NMWebSitePropId ,
                           string aP2_NMWebSitePropVal )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMWebSitePropId = aP1_NMWebSitePropId;
         this.AV10NMWebSitePropVal = aP2_NMWebSitePropVal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance with its own context gets the arguments and runs on a thread-pool thread,
      /// so this method returns before the row is written and the caller's context takes no part.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 string aP1_NMWebSitePropId ,
                                 string aP2_NMWebSitePropVal )
      {
         sitesetproperty objsitesetproperty;
         objsitesetproperty = new sitesetproperty();
         objsitesetproperty.AV8NMWebSiteId = aP0_NMWebSiteId;
         objsitesetproperty.AV9NMWebSitePropId = aP1_NMWebSitePropId;
         objsitesetproperty.AV10NMWebSitePropVal = aP2_NMWebSitePropVal;
         objsitesetproperty.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objsitesetproperty.executePrivateCatch));
      }

      /// <summary>
      /// Thread-pool entry point: an exception is written to the event log under the given source
      /// name, because the caller has already returned and cannot receive it.
      /// </summary>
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
         // Stays 0 unless the loop body runs, and 0 after the loop selects the insert branch.
         AV12GXLvl2 = 0;
         /* Using cursor P06D12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMWebSitePropId});
         // The break makes the body run at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched columns out of the buffers that getResults filled for cursor 0.
            A1352NMWebSitePropId = P06D12_A1352NMWebSitePropId[0];
            A46NMWebSiteId = P06D12_A46NMWebSiteId[0];
            A1353NMWebSitePropVal = P06D12_A1353NMWebSitePropVal[0];
            n1353NMWebSitePropVal = P06D12_n1353NMWebSitePropVal[0];
            AV12GXLvl2 = 1;
            // With the null flag false, setParameters binds the value instead of NULL, so an empty
            // AV10NMWebSitePropVal is stored as an empty string, not as NULL.
            A1353NMWebSitePropVal = AV10NMWebSitePropVal;
            n1353NMWebSitePropVal = false;
            /* Using cursor P06D13 */
            pr_default.execute(1, new Object[] {n1353NMWebSitePropVal, A1353NMWebSitePropVal, A46NMWebSiteId, A1352NMWebSitePropId});
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row was found: a new row is inserted with the caller's site id, property id and
         // value, and the null flag is again false, so the value is bound.
         if ( AV12GXLvl2 == 0 )
         {
            /*
               INSERT RECORD ON TABLE NMWEBSITEPROP

            */
            A46NMWebSiteId = AV8NMWebSiteId;
            A1352NMWebSitePropId = AV9NMWebSitePropId;
            A1353NMWebSitePropVal = AV10NMWebSitePropVal;
            n1353NMWebSitePropVal = false;
            /* Using cursor P06D14 */
            pr_default.execute(2, new Object[] {A46NMWebSiteId, A1352NMWebSitePropId, n1353NMWebSitePropVal, A1353NMWebSitePropVal});
            pr_default.close(2);
            // A status of 1 from the insert sets context.Gx_err to 1 and Gx_emsg to the
            // GXM_noupdate message; any other status clears both.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Same key as sitegetproperty, so a value it cached for this session is replaced.
         AV11SessionKey = StringUtil.Format( "NMWEBSITEPROP-%1-%2", StringUtil.Trim( AV9NMWebSitePropId), StringUtil.Trim( StringUtil.Str( (decimal)(AV8NMWebSiteId), 6, 0)), "", "", "", "", "", "", "");
         // The session value is set on both the update path and the insert path, before cleanup
         // commits; AV10NMWebSitePropVal is passed by reference.
         new pnwret110(context ).execute("SET", AV11SessionKey, ref  AV10NMWebSitePropVal) ;
         cleanup();
      }

      /// <summary>
      /// The commit goes through the context, so with a shared context it covers the same data
      /// stores the caller works on. Connections are closed only by an instance that created its
      /// own context.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "SiteSetProperty");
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
      /// Must run before executePrivate, because it creates pr_default and the result buffers that
      /// cursor 0 fills.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P06D12_A1352NMWebSitePropId = new string[] {""} ;
         P06D12_A46NMWebSiteId = new int[1] ;
         P06D12_A1353NMWebSitePropVal = new string[] {""} ;
         P06D12_n1353NMWebSitePropVal = new bool[] {false} ;
         A1352NMWebSitePropId = "";
         A1353NMWebSitePropVal = "";
         Gx_emsg = "";
         AV11SessionKey = "";
         // The first buffer array belongs to cursor 0, and its order must match the order in which
         // getResults writes buf[0] to buf[3]. The two empty arrays belong to the update and
         // insert cursors, which return nothing.
         pr_default = new DataStoreProvider(context, new sitesetproperty__default(),
            new Object[][] {
                new Object[] {
               P06D12_A1352NMWebSitePropId, P06D12_A46NMWebSiteId, P06D12_A1353NMWebSitePropVal, P06D12_n1353NMWebSitePropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12GXLvl2 ;
      private int AV8NMWebSiteId ;
      private int A46NMWebSiteId ;
      private string AV9NMWebSitePropId ;
      private string scmdbuf ;
      private string A1352NMWebSitePropId ;
      private string Gx_emsg ;
      private string AV11SessionKey ;
      private bool n1353NMWebSitePropVal ;
      private string AV10NMWebSitePropVal ;
      private string A1353NMWebSitePropVal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P06D12_A1352NMWebSitePropId ;
      private int[] P06D12_A46NMWebSiteId ;
      private string[] P06D12_A1353NMWebSitePropVal ;
      private bool[] P06D12_n1353NMWebSitePropVal ;
   }

   /// <summary>
   /// The index of each cursor in getCursors, def, getResults and setParameters must agree with the
   /// numbers the procedure passes to pr_default: 0 select, 1 update, 2 insert.
   /// </summary>
   public class sitesetproperty__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06D12;
            // Each entry gives a name, SqlDbType, length and scale, listed in the same order as
            // setParameters binds the positions.
            prmP06D12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMWebSitePropId",SqlDbType.NChar,30,0}
            } ;
            Object[] prmP06D13;
            prmP06D13 = new Object[] {
            new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0}
            } ;
            Object[] prmP06D14;
            prmP06D14 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0} ,
            new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200}
            } ;
            // UPDLOCK holds an update lock on the matched row until the transaction ends, so two
            // concurrent calls for an existing key cannot both read the row before one of them
            // updates it.
            def= new CursorDef[] {
                new CursorDef("P06D12", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMWebSitePropId] = @AV9NMWebSitePropId ORDER BY [NMWebSiteId], [NMWebSitePropId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06D12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P06D13", "UPDATE [NMWEBSITEPROP] SET [NMWebSitePropVal]=@NMWebSitePropVal  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMWebSitePropId] = @NMWebSitePropId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP06D13)
               ,new CursorDef("P06D14", "INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (@NMWebSiteId, @NMWebSitePropId, @NMWebSitePropVal)", GxErrorMask.GX_NOMASK,prmP06D14)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position in SELECT order: the property id as 30 characters,
               // the site id, then the value together with whether it was NULL.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Update: parms are null flag, value, site id and property id. The flag chooses
               // NULL or the value for the SET column, and the last two fill the WHERE clause.
               case 1 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               // Insert: parms are site id, property id, null flag and value, matching the column
               // order of the INSERT.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  return;
         }
      }

   }

}

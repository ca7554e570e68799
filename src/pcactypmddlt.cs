/*
 * Deletes the row of table CTCACTYPMD whose CACtypAppId and CACtypId match the two inputs, using
 * the single update cursor P02152. execute and executeUdp run the delete on the calling thread.
 * executeSubmit hands a new instance to the thread pool, and any exception raised there goes to
 * the event log.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Threading;
using System.Web;
namespace com.jalnora.gxportal {
   public class pcactypmddlt : GXProcedure
   {
      /// <summary>
      /// Owns its context and the Default data store; IsMain true makes cleanup close those
      /// connections afterwards.
      /// </summary>
      public pcactypmddlt( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context and data store; IsMain false leaves the caller's connections
      /// open.
      /// </summary>
      public pcactypmddlt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The application id is passed by ref, but nothing here changes it, so the caller gets back
      /// the value it passed in.
      /// </summary>
      public void execute( long aP0_CACtypId ,
                           ref long aP1_CACtypAppId )
      {
         this.AV8CACtypId = aP0_CACtypId;
         this.AV9CACtypAppId = aP1_CACtypAppId;
         initialize();
         executePrivate();
         aP1_CACtypAppId=this.AV9CACtypAppId;
      }

      /// <summary>
      /// Returns the application id the delete used. That id is read from the aP1_CACtypAppId
      /// field, not from a parameter.
      /// </summary>
      public long executeUdp( long aP0_CACtypId )
      {
         this.AV8CACtypId = aP0_CACtypId;
         this.AV9CACtypAppId = aP1_CACtypAppId;
         initialize();
         executePrivate();
         aP1_CACtypAppId=this.AV9CACtypAppId;
         return AV9CACtypAppId ;
      }

      public void executeSubmit( long aP0_CACtypId ,
                                 ref long aP1_CACtypAppId )
      {
         pcactypmddlt objpcactypmddlt;
         objpcactypmddlt = new pcactypmddlt();
         objpcactypmddlt.AV8CACtypId = aP0_CACtypId;
         objpcactypmddlt.AV9CACtypAppId = aP1_CACtypAppId;
         objpcactypmddlt.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcactypmddlt.executePrivateCatch ),(Object)(null));
         // Copies the queued object's value back, which is still the caller's, since that object
         // runs later on a pool thread.
         aP1_CACtypAppId=objpcactypmddlt.AV9CACtypAppId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF",e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P02152 */
         pr_default.execute(0, new Object[] {AV9CACtypAppId, AV8CACtypId});
         pr_default.close(0);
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
         // The provider is given one empty buffer set because the only cursor is a DELETE and
         // returns no columns.
         pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.pcactypmddlt__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8CACtypId ;
      private long AV9CACtypAppId ;
      private long aP1_CACtypAppId ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
   }

   public class pcactypmddlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the first getCursors call builds the definitions and every instance then shares
    /// them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP02152;
          // Both parameters are declared as Decimal with precision 10 and scale 0, while
          // setParameters binds them as long values.
          prmP02152 = new Object[] {
          new Object[] {"@AV9CACtypAppId",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV8CACtypId",SqlDbType.Decimal,10,0}
          };
          def= new CursorDef[] {
              new CursorDef("P02152", "DELETE FROM [CTCACTYPMD]  WHERE [CACtypAppId] = @AV9CACtypAppId and [CACtypId] = @AV8CACtypId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP02152)
          };
       }
    }

    /// <summary>
    /// Nothing to read, because the DELETE cursor returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
       }
    }

 }

}

/*
 * Hands out the next value of a named counter kept as text in NWPROPNC. executePrivate selects the
 * counter row with an update lock, parses the stored text and adds one, then writes the new text
 * and today's date back. If no row exists, it inserts one with value "1" and returns 1. No commit
 * is done here, so the update stays in the caller's transaction. The three cursors of
 * pnwret001__default are used in the order 0 (select), 1 (update) and 2 (insert).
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
   /// Gives the next number of one of the portal's counters ("EVENTLOG", "CTCHAN", "CTSUBCHAN"):
   /// the stored last number plus one, stored back; a counter with no row starts at 1. The caller
   /// commits.
   /// </summary>
   public class pnwret001 : GXProcedure
   {
      public pnwret001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Embedded use in the caller's context, so the update belongs to the caller's transaction.
      /// </summary>
      public pnwret001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_NWPropNCId ,
                           ref int aP1_NumberRet )
      {
         this.AV8NWPropNCId = aP0_NWPropNCId;
         // The incoming NumberRet is ignored, because executePrivate sets it on both the found and
         // the insert path.
         this.AV9NumberRet = aP1_NumberRet;
         initialize();
         executePrivate();
         aP0_NWPropNCId=this.AV8NWPropNCId;
         aP1_NumberRet=this.AV9NumberRet;
      }

      public void executeSubmit( ref string aP0_NWPropNCId ,
                                 ref int aP1_NumberRet )
      {
         pnwret001 objpnwret001;
         objpnwret001 = new pnwret001();
         objpnwret001.AV8NWPropNCId = aP0_NWPropNCId;
         objpnwret001.AV9NumberRet = aP1_NumberRet;
         objpnwret001.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret001.executePrivateCatch));
         aP0_NWPropNCId=objpnwret001.AV8NWPropNCId;
         aP1_NumberRet=objpnwret001.AV9NumberRet;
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
         // AV10GXLvl2 marks whether the select found a row; it stays 0 to trigger the insert
         // branch.
         AV10GXLvl2 = 0;
         /* Using cursor P06L12 */
         pr_default.execute(0, new Object[] {AV8NWPropNCId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2761NWPropNCId = P06L12_A2761NWPropNCId[0];
            A2763NWPropNCVal = P06L12_A2763NWPropNCVal[0];
            A2762NWPropNCDate = P06L12_A2762NWPropNCDate[0];
            AV10GXLvl2 = 1;
            // Example: stored " 41" is trimmed to "41", parsed to 41 and incremented to 42; the
            // int cast drops any fraction.
            AV9NumberRet = (int)(NumberUtil.Val( StringUtil.Trim( A2763NWPropNCVal), ".")+1);
            // Str formats 42 in a width of 10 with no decimals, and Trim removes the padding, so
            // "42" is stored.
            A2763NWPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV9NumberRet), 10, 0));
            // ResetTime keeps only the date part, so the stored date is today at midnight.
            A2762NWPropNCDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( )) ;
            /* Using cursor P06L13 */
            pr_default.execute(1, new Object[] {A2763NWPropNCVal, A2762NWPropNCDate, A2761NWPropNCId});
            // The update cursor is closed right after executing, while the select cursor stays
            // open until the loop ends.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Reached both after the first row and when nothing matched.
         pr_default.close(0);
         // No row for this id, so the counter is created with value "1" and today's date.
         if ( AV10GXLvl2 == 0 )
         {
            /*
               INSERT RECORD ON TABLE NWPROPNC

            */
            A2761NWPropNCId = AV8NWPropNCId;
            A2762NWPropNCDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( )) ;
            A2763NWPropNCVal = "1";
            /* Using cursor P06L14 */
            pr_default.execute(2, new Object[] {A2761NWPropNCId, A2762NWPropNCDate, A2763NWPropNCVal});
            pr_default.close(2);
            // A status of 1 from the insert sets Gx_err = 1 with GXM_noupdate; otherwise both are
            // cleared.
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
            // The result is 1 whatever status the insert reported.
            AV9NumberRet = 1;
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
         // One-element buffers for the select's three columns, in the order getResults fills them.
         P06L12_A2761NWPropNCId = new string[] {""} ;
         P06L12_A2763NWPropNCVal = new string[] {""} ;
         P06L12_A2762NWPropNCDate = new DateTime[] {DateTime.MinValue} ;
         A2761NWPropNCId = "";
         A2763NWPropNCVal = "";
         A2762NWPropNCDate = DateTime.MinValue;
         Gx_emsg = "";
         // Only cursor 0 has buffers; the update and insert cursors get empty lists.
         pr_default = new DataStoreProvider(context, new pnwret001__default(),
            new Object[][] {
                new Object[] {
               P06L12_A2761NWPropNCId, P06L12_A2763NWPropNCVal, P06L12_A2762NWPropNCDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10GXLvl2 ;
      private int AV9NumberRet ;
      private string AV8NWPropNCId ;
      private string scmdbuf ;
      private string A2761NWPropNCId ;
      private string Gx_emsg ;
      private string A2763NWPropNCVal ;
      private DateTime A2762NWPropNCDate ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P06L12_A2761NWPropNCId ;
      private string[] P06L12_A2763NWPropNCVal ;
      private DateTime[] P06L12_A2762NWPropNCDate ;
   }

   public class pnwret001__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06L12;
            prmP06L12 = new Object[] {
            new Object[] {"@AV8NWPropNCId",SqlDbType.NChar,60,0}
            } ;
            Object[] prmP06L13;
            prmP06L13 = new Object[] {
            new Object[] {"@NWPropNCVal",SqlDbType.NVarChar,400,0} ,
            new Object[] {"@NWPropNCDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@NWPropNCId",SqlDbType.NChar,60,0}
            } ;
            Object[] prmP06L14;
            prmP06L14 = new Object[] {
            new Object[] {"@NWPropNCId",SqlDbType.NChar,60,0} ,
            new Object[] {"@NWPropNCDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@NWPropNCVal",SqlDbType.NVarChar,400,0}
            } ;
            // The select is marked for update and reads WITH (UPDLOCK), so the row is locked
            // against other updaters while this procedure rewrites it.
            def= new CursorDef[] {
                new CursorDef("P06L12", "SELECT [NWPropNCId], [NWPropNCVal], [NWPropNCDate] FROM [NWPROPNC] WITH (UPDLOCK) WHERE [NWPropNCId] = @AV8NWPropNCId ORDER BY [NWPropNCId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06L12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P06L13", "UPDATE [NWPROPNC] SET [NWPropNCVal]=@NWPropNCVal, [NWPropNCDate]=@NWPropNCDate  WHERE [NWPropNCId] = @NWPropNCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP06L13)
               ,new CursorDef("P06L14", "INSERT INTO [NWPROPNC] ([NWPropNCId], [NWPropNCDate], [NWPropNCVal]) VALUES (@NWPropNCId, @NWPropNCDate, @NWPropNCVal)", GxErrorMask.GX_NOMASK,prmP06L14)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The id is read as a fixed 60-character string, the value as variable text and the
               // date as a GeneXus date-time.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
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
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // The update binds value, date and id, matching the SET and WHERE placeholders of
               // P06L13.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // The insert binds id, date and value, which differs from the update order and must
               // match prmP06L14.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}

/*
 * Hands out the next number from one of six counters kept per repository, each stored as a text
 * value with a timestamp in a property row whose id is the text `context.GetMessage` returns for a
 * fixed key. The entry points copy the repository id and key kind into fields, call initialize to
 * build the data-store provider and its fetch buffers, and then run executePrivate. executePrivate
 * scans that repository's property rows, rewrites the matching row with the incremented value or
 * inserts a first row, and then calls cleanup. cleanup commits, closes connections only when this
 * instance created its own context, and exits. A key kind outside 1 to 6 leaves the result at 0,
 * but cleanup still commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Threading;
using System.Security;
using com.jalnora.gxportal;
using System.Security.Principal;
using System.Web;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Reorg;
namespace com.jalnora.gxportal {
/// <summary>
/// Every call routes its inputs, the fetched row values and the result through instance fields, so
/// one instance serves one call at a time.
/// </summary>
public class pgamretid : GXProcedure
{
   /// <summary>
   /// Standalone use: creates and owns a new context and loads its data stores, so IsMain is true
   /// and cleanup later closes the connections.
   /// </summary>
   public pgamretid( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetTheme("GXportalTheme");
   }

   /// <summary>
   /// Runs on the caller's context; IsMain false stops cleanup from closing the caller's
   /// connections, although cleanup still commits that context's data stores.
   /// </summary>
   public pgamretid( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point. AV10Id is cleared before the run so that an unrecognised key kind
   /// returns 0. initialize must come before executePrivate because it creates pr_default and the
   /// buffers the cursors fill.
   /// </summary>
   public void execute( int aP0_GAMRepId ,
                        short aP1_GAMKeyId ,
                        out long aP2_Id )
   {
      this.AV8GAMRepId = aP0_GAMRepId;
      this.AV9GAMKeyId = aP1_GAMKeyId;
      this.AV10Id = 0 ;
      initialize();
      executePrivate();
      aP2_Id=this.AV10Id;
   }

   /// <summary>
   /// Follows the same steps as execute but returns the id as the method result.
   /// </summary>
   public long executeUdp( int aP0_GAMRepId ,
                           short aP1_GAMKeyId )
   {
      this.AV8GAMRepId = aP0_GAMRepId;
      this.AV9GAMKeyId = aP1_GAMKeyId;
      this.AV10Id = 0 ;
      initialize();
      executePrivate();
      aP2_Id=this.AV10Id;
      return AV10Id ;
   }

   /// <summary>
   /// Queues the work on a fresh instance built by the parameterless constructor, so that instance
   /// has its own context and, with IsMain true, closes its own connections. The method returns as
   /// soon as the work is queued.
   /// </summary>
   public void executeSubmit( int aP0_GAMRepId ,
                              short aP1_GAMKeyId ,
                              out long aP2_Id )
   {
      pgamretid objpgamretid;
      objpgamretid = new pgamretid();
      objpgamretid.AV8GAMRepId = aP0_GAMRepId;
      objpgamretid.AV9GAMKeyId = aP1_GAMKeyId;
      objpgamretid.AV10Id = 0 ;
      objpgamretid.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamretid.executePrivateCatch));
      // aP2_Id is read from this instance's AV10Id right after queuing, without waiting for the
      // queued instance to finish.
      aP2_Id=this.AV10Id;
   }

   /// <summary>
   /// A failure on the pool thread is written to the event log and not rethrown, so it does
   /// not end the process.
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

   /// <summary>
   /// Every branch follows the same pattern: scan the repository's rows, increment the matching
   /// counter with a lower bound, stamp the time, and write it back; if no row matched, insert one
   /// holding the starting value. Floors by key kind: 1 gives at least 1, 2 and 3 give at least 2,
   /// 4 gives at least 1 and restarts each day, 5 gives at least 1000, 6 gives at least 1.
   /// </summary>
   private void executePrivate( )
   {
      if ( AV9GAMKeyId == 1 )
      {
         // Found flag for this branch; it stays 0 unless a row with the wanted property id is
         // seen, and then the insert path after the loop runs.
         AV15GXLvl3 = 0;
         /* Using cursor P00WH2 */
         pr_default.execute(0, new Object[] {AV8GAMRepId});
         // The cursor reports status 101 once it has no more rows; until then each readNext
         // refills the one-element P00WH2 buffers with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the buffers, because the update below and the next
            // readNext both depend on these fields.
            A2412GAMRepPropNCId = P00WH2_A2412GAMRepPropNCId[0];
            A1539GAMRepId = P00WH2_A1539GAMRepId[0];
            A2414GAMRepPropNCVal = P00WH2_A2414GAMRepPropNCVal[0];
            n2414GAMRepPropNCVal = P00WH2_n2414GAMRepPropNCVal[0];
            A2413GAMRepPropNCDate = P00WH2_A2413GAMRepPropNCDate[0];
            n2413GAMRepPropNCDate = P00WH2_n2413GAMRepPropNCDate[0];
            // The cursor is filtered only by repository id, so each property row of the repository
            // is read and only the one with this id is changed.
            if ( StringUtil.StrCmp(A2412GAMRepPropNCId, context.GetMessage( "GAMRepLastSecPolId"))  == 0 )
            {
               AV15GXLvl3 = 1;
               // Parses the stored text and adds one. For example, a stored "41" gives 42. If
               // several rows matched, each would be rewritten in turn and AV10Id would keep the
               // last one's result.
               AV10Id = (long)(NumberUtil.Val( A2414GAMRepPropNCVal, ".")+1);
               // Lower bound for this counter: any result of 0 or less becomes 1.
               if ( ! ( AV10Id > 0 ) )
               {
                  AV10Id = 1;
               }
               // Clearing the null indicators makes the update store the new date and value
               // instead of nulls.
               A2413GAMRepPropNCDate = DateTimeUtil.Now( );
               n2413GAMRepPropNCDate = false;
               // Writes the number back as trimmed text with no decimals; for 42 this stores "42".
               A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
               n2414GAMRepPropNCVal = false;
               // The update gets value and date with their null flags, then repository id and
               // property id last to pick the row. Cursor 1 is closed straight away so it can run
               // again on a later match.
               pr_default.execute(1, new Object[] {n2414GAMRepPropNCVal, A2414GAMRepPropNCVal, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, A1539GAMRepId, A2412GAMRepPropNCId});
               pr_default.close(1);
            }
            // Advances the scan; the loop keeps going after a match, so every row of the
            // repository is visited.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No counter row existed for this repository, so the first value is 1 and a new row is
         // inserted with it.
         if ( AV15GXLvl3 == 0 )
         {
            AV10Id = 1;
            A1539GAMRepId = AV8GAMRepId;
            A2412GAMRepPropNCId = context.GetMessage( "GAMRepLastSecPolId");
            A2413GAMRepPropNCDate = DateTimeUtil.Now( );
            n2413GAMRepPropNCDate = false;
            A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
            n2414GAMRepPropNCVal = false;
            // The insert takes the key columns first and then date and value, an order unlike the
            // update's, and the array must match the cursor.
            pr_default.execute(2, new Object[] {A1539GAMRepId, A2412GAMRepPropNCId, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal});
            pr_default.close(2);
            // Status 1 after the insert means the row was not written; Gx_err and the GXM_noupdate
            // message record that, yet AV10Id is still returned as 1.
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
      }
      else if ( AV9GAMKeyId == 2 )
      {
         // Key kind 2 follows the same pattern with the GAMRepLastUsrId row and cursors 3 to 5.
         AV16GXLvl23 = 0;
         /* Using cursor P00WH5 */
         pr_default.execute(3, new Object[] {AV8GAMRepId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2412GAMRepPropNCId = P00WH5_A2412GAMRepPropNCId[0];
            A1539GAMRepId = P00WH5_A1539GAMRepId[0];
            A2414GAMRepPropNCVal = P00WH5_A2414GAMRepPropNCVal[0];
            n2414GAMRepPropNCVal = P00WH5_n2414GAMRepPropNCVal[0];
            A2413GAMRepPropNCDate = P00WH5_A2413GAMRepPropNCDate[0];
            n2413GAMRepPropNCDate = P00WH5_n2413GAMRepPropNCDate[0];
            if ( StringUtil.StrCmp(A2412GAMRepPropNCId, context.GetMessage( "GAMRepLastUsrId"))  == 0 )
            {
               AV16GXLvl23 = 1;
               AV10Id = (long)(NumberUtil.Val( A2414GAMRepPropNCVal, ".")+1);
               // The floor here is 2: a stored "0" gives 1, which is not above 1 and so becomes 2,
               // while a stored "5" gives 6.
               if ( ! ( AV10Id > 1 ) )
               {
                  AV10Id = 2;
               }
               A2413GAMRepPropNCDate = DateTimeUtil.Now( );
               n2413GAMRepPropNCDate = false;
               A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
               n2414GAMRepPropNCVal = false;
               pr_default.execute(4, new Object[] {n2414GAMRepPropNCVal, A2414GAMRepPropNCVal, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, A1539GAMRepId, A2412GAMRepPropNCId});
               pr_default.close(4);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         if ( AV16GXLvl23 == 0 )
         {
            // The first value handed out for this counter is 2, not 1.
            AV10Id = 2;
            A1539GAMRepId = AV8GAMRepId;
            A2412GAMRepPropNCId = context.GetMessage( "GAMRepLastUsrId");
            A2413GAMRepPropNCDate = DateTimeUtil.Now( );
            n2413GAMRepPropNCDate = false;
            A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
            n2414GAMRepPropNCVal = false;
            pr_default.execute(5, new Object[] {A1539GAMRepId, A2412GAMRepPropNCId, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal});
            pr_default.close(5);
            if ( (pr_default.getStatus(5) == 1) )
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
      }
      else if ( AV9GAMKeyId == 3 )
      {
         // Key kind 3 follows the same pattern with the GAMRepLastRolId row and cursors 6 to 8,
         // with the same floor of 2 as key kind 2.
         AV17GXLvl43 = 0;
         /* Using cursor P00WH8 */
         pr_default.execute(6, new Object[] {AV8GAMRepId});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A2412GAMRepPropNCId = P00WH8_A2412GAMRepPropNCId[0];
            A1539GAMRepId = P00WH8_A1539GAMRepId[0];
            A2414GAMRepPropNCVal = P00WH8_A2414GAMRepPropNCVal[0];
            n2414GAMRepPropNCVal = P00WH8_n2414GAMRepPropNCVal[0];
            A2413GAMRepPropNCDate = P00WH8_A2413GAMRepPropNCDate[0];
            n2413GAMRepPropNCDate = P00WH8_n2413GAMRepPropNCDate[0];
            if ( StringUtil.StrCmp(A2412GAMRepPropNCId, context.GetMessage( "GAMRepLastRolId"))  == 0 )
            {
               AV17GXLvl43 = 1;
               AV10Id = (long)(NumberUtil.Val( A2414GAMRepPropNCVal, ".")+1);
               if ( ! ( AV10Id > 1 ) )
               {
                  AV10Id = 2;
               }
               A2413GAMRepPropNCDate = DateTimeUtil.Now( );
               n2413GAMRepPropNCDate = false;
               A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
               n2414GAMRepPropNCVal = false;
               pr_default.execute(7, new Object[] {n2414GAMRepPropNCVal, A2414GAMRepPropNCVal, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, A1539GAMRepId, A2412GAMRepPropNCId});
               pr_default.close(7);
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
         if ( AV17GXLvl43 == 0 )
         {
            AV10Id = 2;
            A1539GAMRepId = AV8GAMRepId;
            A2412GAMRepPropNCId = context.GetMessage( "GAMRepLastRolId");
            A2413GAMRepPropNCDate = DateTimeUtil.Now( );
            n2413GAMRepPropNCDate = false;
            A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
            n2414GAMRepPropNCVal = false;
            pr_default.execute(8, new Object[] {A1539GAMRepId, A2412GAMRepPropNCId, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal});
            pr_default.close(8);
            if ( (pr_default.getStatus(8) == 1) )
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
      }
      else if ( AV9GAMKeyId == 4 )
      {
         // Key kind 4 uses the GAMRepLastSesId row and cursors 9 to 11; its counter restarts each
         // day.
         AV18GXLvl63 = 0;
         /* Using cursor P00WH11 */
         pr_default.execute(9, new Object[] {AV8GAMRepId});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A2412GAMRepPropNCId = P00WH11_A2412GAMRepPropNCId[0];
            A1539GAMRepId = P00WH11_A1539GAMRepId[0];
            // The P00WH11 buffers hold the date before the value, an order that matches how this
            // cursor's buffers were registered in initialize.
            A2413GAMRepPropNCDate = P00WH11_A2413GAMRepPropNCDate[0];
            n2413GAMRepPropNCDate = P00WH11_n2413GAMRepPropNCDate[0];
            A2414GAMRepPropNCVal = P00WH11_A2414GAMRepPropNCVal[0];
            n2414GAMRepPropNCVal = P00WH11_n2414GAMRepPropNCVal[0];
            if ( StringUtil.StrCmp(A2412GAMRepPropNCId, context.GetMessage( "GAMRepLastSesId"))  == 0 )
            {
               AV18GXLvl63 = 1;
               // Compares only the date part of the stored timestamp with Gx_date, today's date
               // set in initialize. For example, a stored "7" stamped earlier today gives 8, while
               // any value stamped on another day restarts at 1.
               if ( context.localUtil.YMDToD( DateTimeUtil.Year( A2413GAMRepPropNCDate), DateTimeUtil.Month( A2413GAMRepPropNCDate), DateTimeUtil.Day( A2413GAMRepPropNCDate)) == Gx_date )
               {
                  AV10Id = (long)(NumberUtil.Val( A2414GAMRepPropNCVal, ".")+1);
                  if ( ! ( AV10Id > 0 ) )
                  {
                     AV10Id = 1;
                  }
               }
               else
               {
                  AV10Id = 1;
               }
               // The timestamp is refreshed on every call, so the next call's date comparison sees
               // today.
               A2413GAMRepPropNCDate = DateTimeUtil.Now( );
               n2413GAMRepPropNCDate = false;
               A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
               n2414GAMRepPropNCVal = false;
               // The update cursor for this counter takes the date pair before the value pair,
               // unlike the other update cursors.
               pr_default.execute(10, new Object[] {n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal, A1539GAMRepId, A2412GAMRepPropNCId});
               pr_default.close(10);
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
         if ( AV18GXLvl63 == 0 )
         {
            AV10Id = 1;
            A1539GAMRepId = AV8GAMRepId;
            A2412GAMRepPropNCId = context.GetMessage( "GAMRepLastSesId");
            A2413GAMRepPropNCDate = DateTimeUtil.Now( );
            n2413GAMRepPropNCDate = false;
            A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
            n2414GAMRepPropNCVal = false;
            pr_default.execute(11, new Object[] {A1539GAMRepId, A2412GAMRepPropNCId, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal});
            pr_default.close(11);
            if ( (pr_default.getStatus(11) == 1) )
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
      }
      else if ( AV9GAMKeyId == 5 )
      {
         // Key kind 5 uses the GAMRepLastProId row and cursors 12 to 14, with a floor of 1000.
         AV20GXLvl88 = 0;
         /* Using cursor P00WH14 */
         pr_default.execute(12, new Object[] {AV8GAMRepId});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A2412GAMRepPropNCId = P00WH14_A2412GAMRepPropNCId[0];
            A1539GAMRepId = P00WH14_A1539GAMRepId[0];
            A2414GAMRepPropNCVal = P00WH14_A2414GAMRepPropNCVal[0];
            n2414GAMRepPropNCVal = P00WH14_n2414GAMRepPropNCVal[0];
            A2413GAMRepPropNCDate = P00WH14_A2413GAMRepPropNCDate[0];
            n2413GAMRepPropNCDate = P00WH14_n2413GAMRepPropNCDate[0];
            if ( StringUtil.StrCmp(A2412GAMRepPropNCId, context.GetMessage( "GAMRepLastProId"))  == 0 )
            {
               AV20GXLvl88 = 1;
               AV10Id = (long)(NumberUtil.Val( A2414GAMRepPropNCVal, ".")+1);
               // A stored "500" gives 501, which is not above 999 and so becomes 1000; a stored
               // "1500" gives 1501 unchanged.
               if ( ! ( AV10Id > 999 ) )
               {
                  AV10Id = 1000;
               }
               A2413GAMRepPropNCDate = DateTimeUtil.Now( );
               n2413GAMRepPropNCDate = false;
               A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
               n2414GAMRepPropNCVal = false;
               pr_default.execute(13, new Object[] {n2414GAMRepPropNCVal, A2414GAMRepPropNCVal, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, A1539GAMRepId, A2412GAMRepPropNCId});
               pr_default.close(13);
            }
            pr_default.readNext(12);
         }
         pr_default.close(12);
         if ( AV20GXLvl88 == 0 )
         {
            // The first value handed out for this counter is 1000.
            AV10Id = 1000;
            A1539GAMRepId = AV8GAMRepId;
            A2412GAMRepPropNCId = context.GetMessage( "GAMRepLastProId");
            A2413GAMRepPropNCDate = DateTimeUtil.Now( );
            n2413GAMRepPropNCDate = false;
            A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
            n2414GAMRepPropNCVal = false;
            pr_default.execute(14, new Object[] {A1539GAMRepId, A2412GAMRepPropNCId, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal});
            pr_default.close(14);
            if ( (pr_default.getStatus(14) == 1) )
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
      }
      else if ( AV9GAMKeyId == 6 )
      {
         // Key kind 6 uses the GAMRepLastAudId row and cursors 15 to 17 with a floor of 1, the
         // same rules as key kind 1.
         AV21GXLvl108 = 0;
         /* Using cursor P00WH17 */
         pr_default.execute(15, new Object[] {AV8GAMRepId});
         while ( (pr_default.getStatus(15) != 101) )
         {
            A2412GAMRepPropNCId = P00WH17_A2412GAMRepPropNCId[0];
            A1539GAMRepId = P00WH17_A1539GAMRepId[0];
            A2414GAMRepPropNCVal = P00WH17_A2414GAMRepPropNCVal[0];
            n2414GAMRepPropNCVal = P00WH17_n2414GAMRepPropNCVal[0];
            A2413GAMRepPropNCDate = P00WH17_A2413GAMRepPropNCDate[0];
            n2413GAMRepPropNCDate = P00WH17_n2413GAMRepPropNCDate[0];
            if ( StringUtil.StrCmp(A2412GAMRepPropNCId, context.GetMessage( "GAMRepLastAudId"))  == 0 )
            {
               AV21GXLvl108 = 1;
               AV10Id = (long)(NumberUtil.Val( A2414GAMRepPropNCVal, ".")+1);
               if ( ! ( AV10Id > 0 ) )
               {
                  AV10Id = 1;
               }
               A2413GAMRepPropNCDate = DateTimeUtil.Now( );
               n2413GAMRepPropNCDate = false;
               A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
               n2414GAMRepPropNCVal = false;
               pr_default.execute(16, new Object[] {n2414GAMRepPropNCVal, A2414GAMRepPropNCVal, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, A1539GAMRepId, A2412GAMRepPropNCId});
               pr_default.close(16);
            }
            pr_default.readNext(15);
         }
         pr_default.close(15);
         if ( AV21GXLvl108 == 0 )
         {
            AV10Id = 1;
            A1539GAMRepId = AV8GAMRepId;
            A2412GAMRepPropNCId = context.GetMessage( "GAMRepLastAudId");
            A2413GAMRepPropNCDate = DateTimeUtil.Now( );
            n2413GAMRepPropNCDate = false;
            A2414GAMRepPropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 10, 0));
            n2414GAMRepPropNCVal = false;
            pr_default.execute(17, new Object[] {A1539GAMRepId, A2412GAMRepPropNCId, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal});
            pr_default.close(17);
            if ( (pr_default.getStatus(17) == 1) )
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
      }
      // cleanup runs inside executePrivate, so it also runs on a thread-pool thread when the work
      // came from executeSubmit.
      cleanup();
   }

   protected void cleanup( )
   {
      // Commits every update or insert made above on this context; a caller that shares the
      // context also has its pending work committed here.
      context.CommitDataStores("PGAMRetId");
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      // Called on both the owned-context and shared-context paths.
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Builds the single-element fetch buffers and the provider that fills them, and sets today's
   /// date; it must run before each executePrivate.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00WH2_A2412GAMRepPropNCId = new string[] {""} ;
      P00WH2_A1539GAMRepId = new int[1] ;
      P00WH2_A2414GAMRepPropNCVal = new string[] {""} ;
      P00WH2_n2414GAMRepPropNCVal = new bool[] {false} ;
      P00WH2_A2413GAMRepPropNCDate = new DateTime[] {DateTime.MinValue} ;
      P00WH2_n2413GAMRepPropNCDate = new bool[] {false} ;
      A2412GAMRepPropNCId = "";
      A2414GAMRepPropNCVal = "";
      A2413GAMRepPropNCDate = (DateTime)(DateTime.MinValue);
      Gx_emsg = "";
      P00WH5_A2412GAMRepPropNCId = new string[] {""} ;
      P00WH5_A1539GAMRepId = new int[1] ;
      P00WH5_A2414GAMRepPropNCVal = new string[] {""} ;
      P00WH5_n2414GAMRepPropNCVal = new bool[] {false} ;
      P00WH5_A2413GAMRepPropNCDate = new DateTime[] {DateTime.MinValue} ;
      P00WH5_n2413GAMRepPropNCDate = new bool[] {false} ;
      P00WH8_A2412GAMRepPropNCId = new string[] {""} ;
      P00WH8_A1539GAMRepId = new int[1] ;
      P00WH8_A2414GAMRepPropNCVal = new string[] {""} ;
      P00WH8_n2414GAMRepPropNCVal = new bool[] {false} ;
      P00WH8_A2413GAMRepPropNCDate = new DateTime[] {DateTime.MinValue} ;
      P00WH8_n2413GAMRepPropNCDate = new bool[] {false} ;
      P00WH11_A2412GAMRepPropNCId = new string[] {""} ;
      P00WH11_A1539GAMRepId = new int[1] ;
      P00WH11_A2413GAMRepPropNCDate = new DateTime[] {DateTime.MinValue} ;
      P00WH11_n2413GAMRepPropNCDate = new bool[] {false} ;
      P00WH11_A2414GAMRepPropNCVal = new string[] {""} ;
      P00WH11_n2414GAMRepPropNCVal = new bool[] {false} ;
      Gx_date = DateTime.MinValue;
      P00WH14_A2412GAMRepPropNCId = new string[] {""} ;
      P00WH14_A1539GAMRepId = new int[1] ;
      P00WH14_A2414GAMRepPropNCVal = new string[] {""} ;
      P00WH14_n2414GAMRepPropNCVal = new bool[] {false} ;
      P00WH14_A2413GAMRepPropNCDate = new DateTime[] {DateTime.MinValue} ;
      P00WH14_n2413GAMRepPropNCDate = new bool[] {false} ;
      P00WH17_A2412GAMRepPropNCId = new string[] {""} ;
      P00WH17_A1539GAMRepId = new int[1] ;
      P00WH17_A2414GAMRepPropNCVal = new string[] {""} ;
      P00WH17_n2414GAMRepPropNCVal = new bool[] {false} ;
      P00WH17_A2413GAMRepPropNCDate = new DateTime[] {DateTime.MinValue} ;
      P00WH17_n2413GAMRepPropNCDate = new bool[] {false} ;
      // Each inner array belongs to the cursor at that index: indexes 0, 3, 6, 9, 12 and 15 are
      // the scans and receive their buffers, while the update and insert cursors between them
      // return nothing and get empty arrays. Buffer order must match each scan's column order.
      pr_default = new DataStoreProvider(context, new pgamretid__default(),
         new Object[][] {
             new Object[] {
            P00WH2_A2412GAMRepPropNCId, P00WH2_A1539GAMRepId, P00WH2_A2414GAMRepPropNCVal, P00WH2_n2414GAMRepPropNCVal, P00WH2_A2413GAMRepPropNCDate, P00WH2_n2413GAMRepPropNCDate
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00WH5_A2412GAMRepPropNCId, P00WH5_A1539GAMRepId, P00WH5_A2414GAMRepPropNCVal, P00WH5_n2414GAMRepPropNCVal, P00WH5_A2413GAMRepPropNCDate, P00WH5_n2413GAMRepPropNCDate
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00WH8_A2412GAMRepPropNCId, P00WH8_A1539GAMRepId, P00WH8_A2414GAMRepPropNCVal, P00WH8_n2414GAMRepPropNCVal, P00WH8_A2413GAMRepPropNCDate, P00WH8_n2413GAMRepPropNCDate
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00WH11_A2412GAMRepPropNCId, P00WH11_A1539GAMRepId, P00WH11_A2413GAMRepPropNCDate, P00WH11_n2413GAMRepPropNCDate, P00WH11_A2414GAMRepPropNCVal, P00WH11_n2414GAMRepPropNCVal
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00WH14_A2412GAMRepPropNCId, P00WH14_A1539GAMRepId, P00WH14_A2414GAMRepPropNCVal, P00WH14_n2414GAMRepPropNCVal, P00WH14_A2413GAMRepPropNCDate, P00WH14_n2413GAMRepPropNCDate
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00WH17_A2412GAMRepPropNCId, P00WH17_A1539GAMRepId, P00WH17_A2414GAMRepPropNCVal, P00WH17_n2414GAMRepPropNCVal, P00WH17_A2413GAMRepPropNCDate, P00WH17_n2413GAMRepPropNCDate
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Gx_date is fixed here, at initialize time, and is the "today" that key kind 4 compares
      // against.
      Gx_date = DateTimeUtil.Today( );
      Gx_date = DateTimeUtil.Today( );
      context.Gx_err = 0;
   }

   private short AV9GAMKeyId ;
   /// <summary>
   /// Found flags, one for each key kind branch: 0 until a matching row is seen, and then 1.
   /// </summary>
   private short AV15GXLvl3 ;
   private short AV16GXLvl23 ;
   private short AV17GXLvl43 ;
   private short AV18GXLvl63 ;
   private short AV20GXLvl88 ;
   private short AV21GXLvl108 ;
   /// <summary>
   /// Repository id given by the caller; the scans filter on it and inserts write it.
   /// </summary>
   private int AV8GAMRepId ;
   private int A1539GAMRepId ;
   private int GX_INS499 ;
   /// <summary>
   /// Result of the call; it stays 0 when the key kind matches no branch.
   /// </summary>
   private long AV10Id ;
   private string scmdbuf ;
   /// <summary>
   /// Property id of the current row; it is compared against the message text and used as part of
   /// the update key.
   /// </summary>
   private string A2412GAMRepPropNCId ;
   private string Gx_emsg ;
   private DateTime A2413GAMRepPropNCDate ;
   private DateTime Gx_date ;
   /// <summary>
   /// Null indicators for the value and date columns; they are copied from the fetch and set to
   /// false before every write.
   /// </summary>
   private bool n2414GAMRepPropNCVal ;
   private bool n2413GAMRepPropNCDate ;
   /// <summary>
   /// Counter value held as text; it is parsed before incrementing and formatted again before
   /// writing.
   /// </summary>
   private string A2414GAMRepPropNCVal ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00WH2_A2412GAMRepPropNCId ;
   private int[] P00WH2_A1539GAMRepId ;
   private string[] P00WH2_A2414GAMRepPropNCVal ;
   private bool[] P00WH2_n2414GAMRepPropNCVal ;
   private DateTime[] P00WH2_A2413GAMRepPropNCDate ;
   private bool[] P00WH2_n2413GAMRepPropNCDate ;
   private string[] P00WH5_A2412GAMRepPropNCId ;
   private int[] P00WH5_A1539GAMRepId ;
   private string[] P00WH5_A2414GAMRepPropNCVal ;
   private bool[] P00WH5_n2414GAMRepPropNCVal ;
   private DateTime[] P00WH5_A2413GAMRepPropNCDate ;
   private bool[] P00WH5_n2413GAMRepPropNCDate ;
   private string[] P00WH8_A2412GAMRepPropNCId ;
   private int[] P00WH8_A1539GAMRepId ;
   private string[] P00WH8_A2414GAMRepPropNCVal ;
   private bool[] P00WH8_n2414GAMRepPropNCVal ;
   private DateTime[] P00WH8_A2413GAMRepPropNCDate ;
   private bool[] P00WH8_n2413GAMRepPropNCDate ;
   private string[] P00WH11_A2412GAMRepPropNCId ;
   private int[] P00WH11_A1539GAMRepId ;
   private DateTime[] P00WH11_A2413GAMRepPropNCDate ;
   private bool[] P00WH11_n2413GAMRepPropNCDate ;
   private string[] P00WH11_A2414GAMRepPropNCVal ;
   private bool[] P00WH11_n2414GAMRepPropNCVal ;
   private string[] P00WH14_A2412GAMRepPropNCId ;
   private int[] P00WH14_A1539GAMRepId ;
   private string[] P00WH14_A2414GAMRepPropNCVal ;
   private bool[] P00WH14_n2414GAMRepPropNCVal ;
   private DateTime[] P00WH14_A2413GAMRepPropNCDate ;
   private bool[] P00WH14_n2413GAMRepPropNCDate ;
   private string[] P00WH17_A2412GAMRepPropNCId ;
   private int[] P00WH17_A1539GAMRepId ;
   private string[] P00WH17_A2414GAMRepPropNCVal ;
   private bool[] P00WH17_n2414GAMRepPropNCVal ;
   private DateTime[] P00WH17_A2413GAMRepPropNCDate ;
   private bool[] P00WH17_n2413GAMRepPropNCDate ;
   private long aP2_Id ;
}

}

/*
 * Reads the stored settings of one login portlet instance and copies them into a
 * SdtGXportletLogin_Properties object. Each public entry point copies its arguments into instance
 * fields, calls initialize to build the cursor provider and its one-row buffers, and then runs
 * executePrivate. That run happens on the calling thread, or, for executeSubmit, on a thread-pool
 * thread with a fresh instance. executePrivate asks sitegetpageinternalid for an internal page id,
 * then reads three cursors in a fixed order: general values, values in the requested language, and
 * layout values. Each row's property id selects one property of the result, image values become
 * URLs through imagedesigngeturl, and cleanup ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Every input, row buffer and the result object live in instance fields, so one instance
   /// carries the state of a single load. Two loads running at once on the same instance would
   /// overwrite each other's fields. executeSubmit gives its queued load a separate instance.
   /// </summary>
   public class gxportletlogin_propertiesloader : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: the instance creates and owns its own GxContext. Setting IsMain to
      /// true makes cleanup close that context's connections when a load finishes. executeSubmit
      /// builds its queued instance with this constructor.
      /// </summary>
      public gxportletlogin_propertiesloader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         // The theme is set only on a context this instance creates; the constructor that takes a
         // context leaves the caller's theme as it is.
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, and with it that context's connections and theme. IsMain
      /// false means cleanup leaves those connections open, so the caller can keep using them after
      /// the load returns.
      /// </summary>
      public gxportletlogin_propertiesloader( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Does nothing. Connections are closed by cleanup at the end of each load, and only for an
      /// instance that owns its context.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Fills the object passed in aP5_properties in place and hands the same reference back. Any
      /// property that no row sets keeps the value it had on entry, so values set by the caller
      /// beforehand survive when the database has no row for them. The object must not be null
      /// whenever a cursor returns a row with a handled property id, because the loops write into
      /// it without a check.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMPagId ,
                           long aP2_NMSectDspInstId ,
                           long aP3_NMWebComStyleDspInstId ,
                           String aP4_NWLngId ,
                           ref SdtGXportletLogin_Properties aP5_properties )
      {
         // The arguments are stored in fields because executePrivate takes no parameters and reads
         // every input from the instance.
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV10NMSectDspInstId = aP2_NMSectDspInstId;
         this.AV13NMWebComStyleDspInstId = aP3_NMWebComStyleDspInstId;
         this.AV11NWLngId = aP4_NWLngId;
         this.AV12properties = aP5_properties;
         // initialize must run before executePrivate. It creates pr_default and the buffer arrays
         // the cursors fill, and it resets the text row fields left behind by an earlier call on
         // this instance.
         initialize();
         executePrivate();
         // executePrivate never replaces AV12properties; it only sets properties on it. The
         // reference written back here is therefore the very object the caller passed in.
         aP5_properties=this.AV12properties;
      }

      /// <summary>
      /// Returns the loaded properties instead of filling a ref argument. On the first call on an
      /// instance, a new object tied to this instance's context is created. The assignment after
      /// the load keeps that object in the aP5_properties field. A later executeUdp call on the
      /// same instance therefore refills and returns that same object, and properties no row sets
      /// keep the values from the earlier call.
      /// </summary>
      public SdtGXportletLogin_Properties executeUdp( int aP0_NMWebSiteId ,
                                                      int aP1_NMPagId ,
                                                      long aP2_NMSectDspInstId ,
                                                      long aP3_NMWebComStyleDspInstId ,
                                                      String aP4_NWLngId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV10NMSectDspInstId = aP2_NMSectDspInstId;
         this.AV13NMWebComStyleDspInstId = aP3_NMWebComStyleDspInstId;
         this.AV11NWLngId = aP4_NWLngId;
         // The object to fill comes from the aP5_properties field, or is created when that field
         // is empty, not from any argument.
         this.AV12properties = this.aP5_properties ?? new SdtGXportletLogin_Properties(context);
         // initialize runs on every call, so each load gets a newly built provider and fresh
         // buffers even when the instance is reused.
         initialize();
         executePrivate();
         aP5_properties=this.AV12properties;
         return AV12properties ;
      }

      /// <summary>
      /// Queues the load on the thread pool. The new instance made with the parameterless
      /// constructor gets its own context with IsMain true. The queued load therefore opens and
      /// closes its own connections and does not share this instance's context with the worker
      /// thread. The inputs are copied straight into that instance's fields, bypassing execute.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMPagId ,
                                 long aP2_NMSectDspInstId ,
                                 long aP3_NMWebComStyleDspInstId ,
                                 String aP4_NWLngId ,
                                 ref SdtGXportletLogin_Properties aP5_properties )
      {
         gxportletlogin_propertiesloader objgxportletlogin_propertiesloader;
         objgxportletlogin_propertiesloader = new gxportletlogin_propertiesloader();
         objgxportletlogin_propertiesloader.AV8NMWebSiteId = aP0_NMWebSiteId;
         objgxportletlogin_propertiesloader.AV9NMPagId = aP1_NMPagId;
         objgxportletlogin_propertiesloader.AV10NMSectDspInstId = aP2_NMSectDspInstId;
         objgxportletlogin_propertiesloader.AV13NMWebComStyleDspInstId = aP3_NMWebComStyleDspInstId;
         objgxportletlogin_propertiesloader.AV11NWLngId = aP4_NWLngId;
         // The queued instance holds a reference to the caller's object. That object is filled
         // from the worker thread, possibly after this method has already returned.
         objgxportletlogin_propertiesloader.AV12properties = aP5_properties;
         // initialize is called here, on the calling thread, so the provider and buffers exist
         // before the thread pool starts executePrivateCatch. The queued path never goes through
         // execute, which is where the other paths call it.
         objgxportletlogin_propertiesloader.initialize();
         // No state object is queued, so the stateInfo argument arrives as null.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objgxportletlogin_propertiesloader.executePrivateCatch ));
         // This hands back the object given to the queued instance, and it runs before the
         // queued work has completed.
         aP5_properties=objgxportletlogin_propertiesloader.AV12properties;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is ignored. Any exception is written to the event log
      /// under the application name and is not rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The event log entry is the only trace of a failed queued load. The caller of
            // executeSubmit has already returned and receives no signal.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Runs the whole load in order: resolve the internal page id, read cursor 0 for general
      /// values, cursor 1 for values in the requested language, cursor 2 for layout values, then
      /// cleanup. Each cursor is opened, read to its end and closed before the next one starts. The
      /// three dispatch chains name disjoint sets of property ids, so the order of the cursors does
      /// not decide any property's final value.
      /// </summary>
      void executePrivate( )
      {
         // The argument is passed as out, so the value copied in here is not read by the call. The
         // internal page id comes only from what sitegetpageinternalid writes back.
         GXt_int1 = AV14NMPagIdInternal;
         // Only the website id goes in, so the internal page id depends on the site and not on the
         // page id the caller passed. Both page ids are then handed to every cursor.
         new sitegetpageinternalid(context ).execute(  AV8NMWebSiteId, out  GXt_int1) ;
         AV14NMPagIdInternal = GXt_int1;
         // Hands the provider the values it uses to shape cursor 0 before execute runs it. These
         // are the caller's ids, the internal page id and the current row fields, with an int
         // array alongside. The row fields still hold whatever the previous load on this instance
         // left, or their initial values on a first load.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9NMPagId ,
                                              AV14NMPagIdInternal ,
                                              AV10NMSectDspInstId ,
                                              AV13NMWebComStyleDspInstId ,
                                              A215NMPagId ,
                                              A921NMPagInstId ,
                                              A46NMWebSiteId ,
                                              AV8NMWebSiteId ,
                                              A925NMInstPropMultiLng } ,
                                              new int[]{
                                              3, 3, 4, 4, 3, 4, 3, 3, 7, 10
                                              }
         } );
         /* Using cursor P02KY2 */
         pr_default.execute(0, new Object[] {AV9NMPagId, AV10NMSectDspInstId, AV14NMPagIdInternal, AV13NMWebComStyleDspInstId, AV8NMWebSiteId});
         // The loop runs until getStatus reports 101, which this code treats as the end of the
         // rows; readNext at the bottom of the body moves to the next row. When the cursor returns
         // no row, the body never runs and the result object is left exactly as it came in.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch fills element [0] of the one-element arrays that initialize handed to the
            // provider. Copying them into the A fields gives every branch below the same current
            // row.
            A925NMInstPropMultiLng = P02KY2_A925NMInstPropMultiLng[0];
            n925NMInstPropMultiLng = P02KY2_n925NMInstPropMultiLng[0];
            A921NMPagInstId = P02KY2_A921NMPagInstId[0];
            A215NMPagId = P02KY2_A215NMPagId[0];
            A46NMWebSiteId = P02KY2_A46NMWebSiteId[0];
            A923NMInstPropId = P02KY2_A923NMInstPropId[0];
            A924NMInstPropValue = P02KY2_A924NMInstPropValue[0];
            n924NMInstPropValue = P02KY2_n924NMInstPropValue[0];
            // The property id is compared against fixed lower-case names, and the first match sets
            // one property. An id that matches no branch is skipped without error. When the same
            // id comes back in more than one row, each row overwrites the property, so the last
            // row read wins.
            if ( StringUtil.StrCmp(A923NMInstPropId, "login") == 0 )
            {
               // A fresh collection is created before each call, but because the argument is out,
               // the call supplies the collection that ends up in the property. Each login row
               // therefore gives the property a new collection object instead of adding items to
               // the old one.
               GXt_objcol_SdtGXPCollection_GXPCollectionItem2 = new GxObjectCollection();
               // pnmret178 receives the row's own site, page, instance and property ids rather
               // than the caller's inputs. The collection is therefore looked up for the exact
               // instance row that matched.
               new pnmret178(context ).execute(  A46NMWebSiteId,  A215NMPagId,  A921NMPagInstId,  A923NMInstPropId, out  GXt_objcol_SdtGXPCollection_GXPCollectionItem2) ;
               AV12properties.gxTpr_Login = GXt_objcol_SdtGXPCollection_GXPCollectionItem2;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "hiddenonloggedin") == 0 )
            {
               // Flags of this kind are true only when the trimmed value equals "Y". For example,
               // " Y " gives true, while "N", "Yes" or an empty value give false.
               AV12properties.gxTpr_Hiddenonloggedin = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelfontname") == 0 )
            {
               // Text values like this one are trimmed on both sides, so a stored "  Arial  "
               // becomes "Arial".
               AV12properties.gxTpr_Labelfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelfontstyle") == 0 )
            {
               AV12properties.gxTpr_Labelfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelfontsize") == 0 )
            {
               // The value is parsed with "." as the decimal separator, and the cast to int drops
               // the fraction: "12.7" gives 12 and "-3.9" gives -3.
               AV12properties.gxTpr_Labelfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelfontcolor") == 0 )
            {
               AV12properties.gxTpr_Labelfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelalignh") == 0 )
            {
               // Alignment values are stored exactly as read, without trimming, unlike most text
               // properties here. A stored value with trailing spaces keeps them in the property.
               AV12properties.gxTpr_Labelalignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelalignv") == 0 )
            {
               AV12properties.gxTpr_Labelalignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelaligntext") == 0 )
            {
               AV12properties.gxTpr_Labelaligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelbackcolor") == 0 )
            {
               AV12properties.gxTpr_Labelbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelbackimage") == 0 )
            {
               // Image properties first receive the raw stored value. Only a value that is not
               // blank is then replaced by the URL the lookup returns.
               AV12properties.gxTpr_Labelbackimage = A924NMInstPropValue;
               // RTrim runs before the emptiness test, so a value of only spaces, such as "   ",
               // counts as empty. In that case no URL lookup happens and the property keeps the
               // spaces as stored.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Labelbackimage)) )
               {
                  // The output temporary is cleared before every call, so nothing from an earlier
                  // image row can reach the call as input.
                  GXt_char3 = "";
                  GXt_char4 = AV12properties.gxTpr_Labelbackimage;
                  // The site id and language are passed by ref. Any value the call writes back
                  // into them stays in the fields and is used by later rows, by later image
                  // lookups and by the parameters of cursors 1 and 2.
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char4, ref  AV11NWLngId, ref  GXt_char3) ;
                  AV12properties.gxTpr_Labelbackimage = GXt_char4;
                  // The property ends up holding what the call returned in its fourth argument.
                  // The value from the second argument, set just before, is replaced immediately.
                  AV12properties.gxTpr_Labelbackimage = GXt_char3;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelmargin") == 0 )
            {
               // Margins, paddings, border widths and sizes are kept as trimmed text, not parsed
               // as numbers. A value like "2px 4px" reaches the property unchanged apart from
               // outer spaces.
               AV12properties.gxTpr_Labelmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelpadding") == 0 )
            {
               AV12properties.gxTpr_Labelpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelborderwidth") == 0 )
            {
               AV12properties.gxTpr_Labelborderwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelbordercolor") == 0 )
            {
               AV12properties.gxTpr_Labelbordercolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelwidth") == 0 )
            {
               AV12properties.gxTpr_Labelwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelheight") == 0 )
            {
               AV12properties.gxTpr_Labelheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelselimage") == 0 )
            {
               AV12properties.gxTpr_Labelselimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Labelselimage)) )
               {
                  // From here on, the image branches use GXt_char3 for the image name and
                  // GXt_char4 for the result, the reverse of the labelbackimage branch. Both are
                  // set right before each call, so the swap carries no value from one row to the
                  // next.
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Labelselimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Labelselimage = GXt_char3;
                  // As in every image branch, the property keeps the result returned in the fourth
                  // argument.
                  AV12properties.gxTpr_Labelselimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldfontname") == 0 )
            {
               AV12properties.gxTpr_Fieldfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldfontstyle") == 0 )
            {
               AV12properties.gxTpr_Fieldfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldfontsize") == 0 )
            {
               // Field font size uses the same parsing as the label font size, so "10.5" gives 10.
               AV12properties.gxTpr_Fieldfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldfontcolor") == 0 )
            {
               AV12properties.gxTpr_Fieldfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldalignh") == 0 )
            {
               AV12properties.gxTpr_Fieldalignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldalignv") == 0 )
            {
               AV12properties.gxTpr_Fieldalignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldaligntext") == 0 )
            {
               AV12properties.gxTpr_Fieldaligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldbackcolor") == 0 )
            {
               AV12properties.gxTpr_Fieldbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldbackimage") == 0 )
            {
               // The field background image and its left and right variants each have their own
               // property and their own lookup. A blank left image, for example, leaves the right
               // image untouched.
               AV12properties.gxTpr_Fieldbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Fieldbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Fieldbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Fieldbackimage = GXt_char3;
                  AV12properties.gxTpr_Fieldbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldbackimageleft") == 0 )
            {
               AV12properties.gxTpr_Fieldbackimageleft = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Fieldbackimageleft)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Fieldbackimageleft;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Fieldbackimageleft = GXt_char3;
                  AV12properties.gxTpr_Fieldbackimageleft = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldbackimageright") == 0 )
            {
               AV12properties.gxTpr_Fieldbackimageright = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Fieldbackimageright)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Fieldbackimageright;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Fieldbackimageright = GXt_char3;
                  AV12properties.gxTpr_Fieldbackimageright = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldmargin") == 0 )
            {
               AV12properties.gxTpr_Fieldmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldpadding") == 0 )
            {
               AV12properties.gxTpr_Fieldpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldborderwidth") == 0 )
            {
               AV12properties.gxTpr_Fieldborderwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldbordercolor") == 0 )
            {
               AV12properties.gxTpr_Fieldbordercolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldwidth") == 0 )
            {
               AV12properties.gxTpr_Fieldwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldheight") == 0 )
            {
               AV12properties.gxTpr_Fieldheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselbackcolor") == 0 )
            {
               AV12properties.gxTpr_Fieldselbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselbackimage") == 0 )
            {
               AV12properties.gxTpr_Fieldselbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Fieldselbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Fieldselbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Fieldselbackimage = GXt_char3;
                  AV12properties.gxTpr_Fieldselbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselmargin") == 0 )
            {
               AV12properties.gxTpr_Fieldselmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselpadding") == 0 )
            {
               AV12properties.gxTpr_Fieldselpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselborderwidth") == 0 )
            {
               AV12properties.gxTpr_Fieldselborderwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselbordercolor") == 0 )
            {
               AV12properties.gxTpr_Fieldselbordercolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselwidth") == 0 )
            {
               AV12properties.gxTpr_Fieldselwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldselheight") == 0 )
            {
               AV12properties.gxTpr_Fieldselheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgpositionh") == 0 )
            {
               // Position values parse like sizes: "15" gives 15 and "7.8" gives 7, with the
               // fraction dropped.
               AV12properties.gxTpr_Msgpositionh = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgpositionv") == 0 )
            {
               AV12properties.gxTpr_Msgpositionv = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgalignh") == 0 )
            {
               // Message alignment follows the label rule: stored untrimmed, exactly as read.
               AV12properties.gxTpr_Msgalignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgalignv") == 0 )
            {
               AV12properties.gxTpr_Msgalignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgfontname") == 0 )
            {
               AV12properties.gxTpr_Msgfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgfontstyle") == 0 )
            {
               AV12properties.gxTpr_Msgfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgfontsize") == 0 )
            {
               AV12properties.gxTpr_Msgfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgfontcolor") == 0 )
            {
               AV12properties.gxTpr_Msgfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgaligntext") == 0 )
            {
               AV12properties.gxTpr_Msgaligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgbackcolor") == 0 )
            {
               AV12properties.gxTpr_Msgbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgbackimage") == 0 )
            {
               // The message background image goes through the same two-step handling: the raw
               // value first, then a URL only when the value is not blank.
               AV12properties.gxTpr_Msgbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Msgbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Msgbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Msgbackimage = GXt_char3;
                  AV12properties.gxTpr_Msgbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgmargin") == 0 )
            {
               AV12properties.gxTpr_Msgmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgpadding") == 0 )
            {
               AV12properties.gxTpr_Msgpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgborderwidth") == 0 )
            {
               AV12properties.gxTpr_Msgborderwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgbordercolor") == 0 )
            {
               AV12properties.gxTpr_Msgbordercolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgwidth") == 0 )
            {
               AV12properties.gxTpr_Msgwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgheight") == 0 )
            {
               AV12properties.gxTpr_Msgheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginpositionh") == 0 )
            {
               AV12properties.gxTpr_Btnloginpositionh = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginpositionv") == 0 )
            {
               AV12properties.gxTpr_Btnloginpositionv = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginalignh") == 0 )
            {
               AV12properties.gxTpr_Btnloginalignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginalignv") == 0 )
            {
               AV12properties.gxTpr_Btnloginalignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginpage") == 0 )
            {
               // Page targets are stored as whole numbers parsed the same way as sizes; a stored
               // "42" gives 42.
               AV12properties.gxTpr_Btnloginpage = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginpageback") == 0 )
            {
               // Uses the trimmed "Y" test, so only a value equal to "Y" after trimming sets it to
               // true.
               AV12properties.gxTpr_Btnloginpageback = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginimage") == 0 )
            {
               // btnloginimage and btnloginbackimage are separate properties, each resolved
               // through its own lookup, so a row for one never changes the other.
               AV12properties.gxTpr_Btnloginimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Btnloginimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Btnloginimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Btnloginimage = GXt_char3;
                  AV12properties.gxTpr_Btnloginimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginfontname") == 0 )
            {
               AV12properties.gxTpr_Btnloginfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginfontstyle") == 0 )
            {
               AV12properties.gxTpr_Btnloginfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginfontsize") == 0 )
            {
               AV12properties.gxTpr_Btnloginfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginfontcolor") == 0 )
            {
               AV12properties.gxTpr_Btnloginfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginaligntext") == 0 )
            {
               AV12properties.gxTpr_Btnloginaligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginbackcolor") == 0 )
            {
               AV12properties.gxTpr_Btnloginbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginbackimage") == 0 )
            {
               AV12properties.gxTpr_Btnloginbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Btnloginbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Btnloginbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Btnloginbackimage = GXt_char3;
                  AV12properties.gxTpr_Btnloginbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginmargin") == 0 )
            {
               AV12properties.gxTpr_Btnloginmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginpadding") == 0 )
            {
               AV12properties.gxTpr_Btnloginpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginborderwidth") == 0 )
            {
               AV12properties.gxTpr_Btnloginborderwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginbordercolor") == 0 )
            {
               AV12properties.gxTpr_Btnloginbordercolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginwidth") == 0 )
            {
               AV12properties.gxTpr_Btnloginwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginheight") == 0 )
            {
               AV12properties.gxTpr_Btnloginheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "remembershow") == 0 )
            {
               // The visibility flags for the remember, forgotten-user, forgotten-password and
               // register parts all use the trimmed "Y" test. A row with a blank value sets a flag
               // to false, while no row at all leaves the flag as it was.
               AV12properties.gxTpr_Remembershow = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberpositionh") == 0 )
            {
               AV12properties.gxTpr_Rememberpositionh = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberpositionv") == 0 )
            {
               AV12properties.gxTpr_Rememberpositionv = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberalignh") == 0 )
            {
               AV12properties.gxTpr_Rememberalignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberalignv") == 0 )
            {
               AV12properties.gxTpr_Rememberalignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "remembermargininput") == 0 )
            {
               // remembermargininput is trimmed here. rememberpositioninput, read by cursor 2, is
               // stored untrimmed.
               AV12properties.gxTpr_Remembermargininput = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberimage") == 0 )
            {
               AV12properties.gxTpr_Rememberimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Rememberimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Rememberimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Rememberimage = GXt_char3;
                  AV12properties.gxTpr_Rememberimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberfontname") == 0 )
            {
               AV12properties.gxTpr_Rememberfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberfontstyle") == 0 )
            {
               AV12properties.gxTpr_Rememberfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberfontsize") == 0 )
            {
               AV12properties.gxTpr_Rememberfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberfontcolor") == 0 )
            {
               AV12properties.gxTpr_Rememberfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberaligntext") == 0 )
            {
               AV12properties.gxTpr_Rememberaligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberbackcolor") == 0 )
            {
               AV12properties.gxTpr_Rememberbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberbackimage") == 0 )
            {
               AV12properties.gxTpr_Rememberbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Rememberbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Rememberbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Rememberbackimage = GXt_char3;
                  AV12properties.gxTpr_Rememberbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "remembermargin") == 0 )
            {
               AV12properties.gxTpr_Remembermargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberpadding") == 0 )
            {
               AV12properties.gxTpr_Rememberpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberwidth") == 0 )
            {
               AV12properties.gxTpr_Rememberwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberheight") == 0 )
            {
               AV12properties.gxTpr_Rememberheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrshow") == 0 )
            {
               AV12properties.gxTpr_Forgotusrshow = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrpositionh") == 0 )
            {
               AV12properties.gxTpr_Forgotusrpositionh = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrpositionv") == 0 )
            {
               AV12properties.gxTpr_Forgotusrpositionv = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusralignh") == 0 )
            {
               AV12properties.gxTpr_Forgotusralignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusralignv") == 0 )
            {
               AV12properties.gxTpr_Forgotusralignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrpage") == 0 )
            {
               // The forgotten-user page target is parsed to a whole number like the other page
               // targets in this chain.
               AV12properties.gxTpr_Forgotusrpage = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrnewwin") == 0 )
            {
               // New-window flags use the trimmed "Y" test, so a stored "y" or "yes" does not
               // equal "Y" and gives false.
               AV12properties.gxTpr_Forgotusrnewwin = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrimage") == 0 )
            {
               AV12properties.gxTpr_Forgotusrimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Forgotusrimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Forgotusrimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Forgotusrimage = GXt_char3;
                  AV12properties.gxTpr_Forgotusrimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrfontname") == 0 )
            {
               AV12properties.gxTpr_Forgotusrfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrfontstyle") == 0 )
            {
               AV12properties.gxTpr_Forgotusrfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrfontsize") == 0 )
            {
               AV12properties.gxTpr_Forgotusrfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrfontcolor") == 0 )
            {
               AV12properties.gxTpr_Forgotusrfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusraligntext") == 0 )
            {
               AV12properties.gxTpr_Forgotusraligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrbackcolor") == 0 )
            {
               AV12properties.gxTpr_Forgotusrbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrbackimage") == 0 )
            {
               AV12properties.gxTpr_Forgotusrbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Forgotusrbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Forgotusrbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Forgotusrbackimage = GXt_char3;
                  AV12properties.gxTpr_Forgotusrbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrmargin") == 0 )
            {
               AV12properties.gxTpr_Forgotusrmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrpadding") == 0 )
            {
               AV12properties.gxTpr_Forgotusrpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrwidth") == 0 )
            {
               AV12properties.gxTpr_Forgotusrwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrheight") == 0 )
            {
               AV12properties.gxTpr_Forgotusrheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotshow") == 0 )
            {
               AV12properties.gxTpr_Forgotshow = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotpositionh") == 0 )
            {
               AV12properties.gxTpr_Forgotpositionh = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotpositionv") == 0 )
            {
               AV12properties.gxTpr_Forgotpositionv = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotalignh") == 0 )
            {
               AV12properties.gxTpr_Forgotalignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotalignv") == 0 )
            {
               AV12properties.gxTpr_Forgotalignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotpage") == 0 )
            {
               AV12properties.gxTpr_Forgotpage = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotnewwin") == 0 )
            {
               AV12properties.gxTpr_Forgotnewwin = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotimage") == 0 )
            {
               // The forgotten-password image and background image each get their own lookup, with
               // the same blank check before the call.
               AV12properties.gxTpr_Forgotimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Forgotimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Forgotimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Forgotimage = GXt_char3;
                  AV12properties.gxTpr_Forgotimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotfontname") == 0 )
            {
               AV12properties.gxTpr_Forgotfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotfontstyle") == 0 )
            {
               AV12properties.gxTpr_Forgotfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotfontsize") == 0 )
            {
               AV12properties.gxTpr_Forgotfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotfontcolor") == 0 )
            {
               AV12properties.gxTpr_Forgotfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotaligntext") == 0 )
            {
               AV12properties.gxTpr_Forgotaligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotbackcolor") == 0 )
            {
               AV12properties.gxTpr_Forgotbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotbackimage") == 0 )
            {
               AV12properties.gxTpr_Forgotbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Forgotbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Forgotbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Forgotbackimage = GXt_char3;
                  AV12properties.gxTpr_Forgotbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotmargin") == 0 )
            {
               AV12properties.gxTpr_Forgotmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotpadding") == 0 )
            {
               AV12properties.gxTpr_Forgotpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotwidth") == 0 )
            {
               AV12properties.gxTpr_Forgotwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotheight") == 0 )
            {
               AV12properties.gxTpr_Forgotheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registershow") == 0 )
            {
               AV12properties.gxTpr_Registershow = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerpositionh") == 0 )
            {
               AV12properties.gxTpr_Registerpositionh = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerpositionv") == 0 )
            {
               AV12properties.gxTpr_Registerpositionv = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registeralignh") == 0 )
            {
               AV12properties.gxTpr_Registeralignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registeralignv") == 0 )
            {
               AV12properties.gxTpr_Registeralignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerpage") == 0 )
            {
               AV12properties.gxTpr_Registerpage = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registernewwin") == 0 )
            {
               AV12properties.gxTpr_Registernewwin = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerimage") == 0 )
            {
               AV12properties.gxTpr_Registerimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Registerimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Registerimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Registerimage = GXt_char3;
                  AV12properties.gxTpr_Registerimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerfontname") == 0 )
            {
               AV12properties.gxTpr_Registerfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerfontstyle") == 0 )
            {
               AV12properties.gxTpr_Registerfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerfontsize") == 0 )
            {
               AV12properties.gxTpr_Registerfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerfontcolor") == 0 )
            {
               AV12properties.gxTpr_Registerfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registeraligntext") == 0 )
            {
               AV12properties.gxTpr_Registeraligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerbackcolor") == 0 )
            {
               AV12properties.gxTpr_Registerbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerbackimage") == 0 )
            {
               AV12properties.gxTpr_Registerbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Registerbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Registerbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Registerbackimage = GXt_char3;
                  AV12properties.gxTpr_Registerbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registermargin") == 0 )
            {
               AV12properties.gxTpr_Registermargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerpadding") == 0 )
            {
               AV12properties.gxTpr_Registerpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerwidth") == 0 )
            {
               AV12properties.gxTpr_Registerwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerheight") == 0 )
            {
               AV12properties.gxTpr_Registerheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomeshowfirstname") == 0 )
            {
               // The three welcome name flags are independent: each one is set only by its own
               // row. For example, welcomeshowlastnamefirst stays false for any trimmed value
               // other than "Y".
               AV12properties.gxTpr_Welcomeshowfirstname = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomeshowlastname") == 0 )
            {
               AV12properties.gxTpr_Welcomeshowlastname = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomeshowlastnamefirst") == 0 )
            {
               AV12properties.gxTpr_Welcomeshowlastnamefirst = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomefontname") == 0 )
            {
               AV12properties.gxTpr_Welcomefontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomefontstyle") == 0 )
            {
               AV12properties.gxTpr_Welcomefontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomefontsize") == 0 )
            {
               AV12properties.gxTpr_Welcomefontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomefontcolor") == 0 )
            {
               AV12properties.gxTpr_Welcomefontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomealigntext") == 0 )
            {
               AV12properties.gxTpr_Welcomealigntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomealignh") == 0 )
            {
               AV12properties.gxTpr_Welcomealignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomealignv") == 0 )
            {
               AV12properties.gxTpr_Welcomealignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomebackcolor") == 0 )
            {
               AV12properties.gxTpr_Welcomebackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomebackimage") == 0 )
            {
               AV12properties.gxTpr_Welcomebackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Welcomebackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Welcomebackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Welcomebackimage = GXt_char3;
                  AV12properties.gxTpr_Welcomebackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomemargin") == 0 )
            {
               AV12properties.gxTpr_Welcomemargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomepadding") == 0 )
            {
               AV12properties.gxTpr_Welcomepadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomewidth") == 0 )
            {
               AV12properties.gxTpr_Welcomewidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcomeheight") == 0 )
            {
               AV12properties.gxTpr_Welcomeheight = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutalignh") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutalignh = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutalignv") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutalignv = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutpage") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutpage = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutstayhere") == 0 )
            {
               // btnlogoutstayhere uses the same trimmed "Y" test as the other flags.
               AV12properties.gxTpr_Btnlogoutstayhere = StringUtil.StrCmp(StringUtil.Trim( A924NMInstPropValue), "Y")==0;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutimage") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Btnlogoutimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Btnlogoutimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Btnlogoutimage = GXt_char3;
                  AV12properties.gxTpr_Btnlogoutimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutfontname") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutfontname = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutfontstyle") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutfontstyle = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutfontsize") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutfontsize = (int)(NumberUtil.Val( A924NMInstPropValue, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutfontcolor") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutfontcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutaligntext") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutaligntext = A924NMInstPropValue;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutbackcolor") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutbackcolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutbackimage") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutbackimage = A924NMInstPropValue;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12properties.gxTpr_Btnlogoutbackimage)) )
               {
                  GXt_char4 = "";
                  GXt_char3 = AV12properties.gxTpr_Btnlogoutbackimage;
                  new imagedesigngeturl(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char3, ref  AV11NWLngId, ref  GXt_char4) ;
                  AV12properties.gxTpr_Btnlogoutbackimage = GXt_char3;
                  AV12properties.gxTpr_Btnlogoutbackimage = GXt_char4;
               }
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutmargin") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutmargin = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutpadding") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutpadding = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutborderwidth") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutborderwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutbordercolor") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutbordercolor = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutwidth") == 0 )
            {
               AV12properties.gxTpr_Btnlogoutwidth = StringUtil.Trim( A924NMInstPropValue);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutheight") == 0 )
            {
               // Last branch of the chain; a row with any other id falls through to readNext
               // without changing the result.
               AV12properties.gxTpr_Btnlogoutheight = StringUtil.Trim( A924NMInstPropValue);
            }
            // readNext must stay the last statement of the body, because every branch reads the
            // row fields. Moving it earlier would make the branches see the following row, or
            // stale values after the last one.
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cursor 1 is set up. The row fields keep the last row's
         // values, and those values are passed to dynParam for cursor 1.
         pr_default.close(0);
         // Cursor 1 adds the language fields to its dynamic values, and execute passes the
         // caller's language id as its sixth parameter. These rows carry the texts for that
         // language.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV9NMPagId ,
                                              AV14NMPagIdInternal ,
                                              AV10NMSectDspInstId ,
                                              AV13NMWebComStyleDspInstId ,
                                              A215NMPagId ,
                                              A921NMPagInstId ,
                                              A46NMWebSiteId ,
                                              AV8NMWebSiteId ,
                                              A38NWLngId ,
                                              AV11NWLngId } ,
                                              new int[]{
                                              3, 3, 4, 4, 3, 4, 3, 3, 7, 7
                                              }
         } );
         /* Using cursor P02KY3 */
         pr_default.execute(1, new Object[] {AV9NMPagId, AV10NMSectDspInstId, AV14NMPagIdInternal, AV13NMWebComStyleDspInstId, AV8NMWebSiteId, AV11NWLngId});
         // Same loop shape as cursor 0: fetch into buffers, dispatch on the property id, readNext,
         // and stop at status 101. An empty result leaves all language texts unchanged.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Cursor 1 rows carry a language id, and their value comes from A926NMInstPropValueLng
            // instead of A924NMInstPropValue.
            A38NWLngId = P02KY3_A38NWLngId[0];
            A921NMPagInstId = P02KY3_A921NMPagInstId[0];
            A215NMPagId = P02KY3_A215NMPagId[0];
            A46NMWebSiteId = P02KY3_A46NMWebSiteId[0];
            A923NMInstPropId = P02KY3_A923NMInstPropId[0];
            A926NMInstPropValueLng = P02KY3_A926NMInstPropValueLng[0];
            n926NMInstPropValueLng = P02KY3_n926NMInstPropValueLng[0];
            // Every text from this cursor is trimmed on both sides, so " Welcome " becomes
            // "Welcome". None of these ids appears in the cursor 0 chain, so cursor 0 never sets
            // the same properties.
            if ( StringUtil.StrCmp(A923NMInstPropId, "labelseltext") == 0 )
            {
               AV12properties.gxTpr_Labelseltext = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgtextinvaliduser") == 0 )
            {
               AV12properties.gxTpr_Msgtextinvaliduser = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgtextinvalidpassword") == 0 )
            {
               AV12properties.gxTpr_Msgtextinvalidpassword = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgtextlockeduser") == 0 )
            {
               AV12properties.gxTpr_Msgtextlockeduser = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgtextmanyfailures") == 0 )
            {
               AV12properties.gxTpr_Msgtextmanyfailures = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgtextpasswordsent") == 0 )
            {
               AV12properties.gxTpr_Msgtextpasswordsent = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgtextemptyuser") == 0 )
            {
               AV12properties.gxTpr_Msgtextemptyuser = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgtexterror") == 0 )
            {
               AV12properties.gxTpr_Msgtexterror = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogintext") == 0 )
            {
               AV12properties.gxTpr_Btnlogintext = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "remembertext") == 0 )
            {
               AV12properties.gxTpr_Remembertext = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrtext") == 0 )
            {
               AV12properties.gxTpr_Forgotusrtext = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgottext") == 0 )
            {
               AV12properties.gxTpr_Forgottext = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotsubject") == 0 )
            {
               AV12properties.gxTpr_Forgotsubject = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registertext") == 0 )
            {
               AV12properties.gxTpr_Registertext = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcometextleft") == 0 )
            {
               AV12properties.gxTpr_Welcometextleft = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcometextmiddle") == 0 )
            {
               AV12properties.gxTpr_Welcometextmiddle = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "welcometextright") == 0 )
            {
               AV12properties.gxTpr_Welcometextright = StringUtil.Trim( A926NMInstPropValueLng);
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogouttext") == 0 )
            {
               // Last branch; any other id is skipped and the loop moves on.
               AV12properties.gxTpr_Btnlogouttext = StringUtil.Trim( A926NMInstPropValueLng);
            }
            // readNext is again the final step, for the same reason as in the first loop.
            pr_default.readNext(1);
         }
         // Cursor 1 is closed before cursor 2 is set up, and its last row values flow into the
         // next dynParam call.
         pr_default.close(1);
         // Cursor 2 lists the row language field among its dynamic values. The caller's language
         // id is neither among these values nor among the execute parameters.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV9NMPagId ,
                                              AV14NMPagIdInternal ,
                                              AV10NMSectDspInstId ,
                                              AV13NMWebComStyleDspInstId ,
                                              A215NMPagId ,
                                              A921NMPagInstId ,
                                              A46NMWebSiteId ,
                                              AV8NMWebSiteId ,
                                              A38NWLngId } ,
                                              new int[]{
                                              3, 3, 4, 4, 3, 4, 3, 3, 7
                                              }
         } );
         /* Using cursor P02KY4 */
         pr_default.execute(2, new Object[] {AV9NMPagId, AV10NMSectDspInstId, AV14NMPagIdInternal, AV13NMWebComStyleDspInstId, AV8NMWebSiteId});
         // Same loop pattern a third time; when the cursor yields no rows, no layout setting
         // changes.
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Cursor 2 fills its own buffer set, and its value again comes from
            // A926NMInstPropValueLng.
            A38NWLngId = P02KY4_A38NWLngId[0];
            A921NMPagInstId = P02KY4_A921NMPagInstId[0];
            A215NMPagId = P02KY4_A215NMPagId[0];
            A46NMWebSiteId = P02KY4_A46NMWebSiteId[0];
            A923NMInstPropId = P02KY4_A923NMInstPropId[0];
            A926NMInstPropValueLng = P02KY4_A926NMInstPropValueLng[0];
            n926NMInstPropValueLng = P02KY4_n926NMInstPropValueLng[0];
            // Numeric layout settings are parsed and cast to short with the fraction dropped, so
            // "2.9" gives 2.
            if ( StringUtil.StrCmp(A923NMInstPropId, "designershowmode") == 0 )
            {
               AV12properties.gxTpr_Designershowmode = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelposition") == 0 )
            {
               // Location and orientation values in this loop are stored exactly as read, with no
               // trim.
               AV12properties.gxTpr_Labelposition = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "labelstyle") == 0 )
            {
               AV12properties.gxTpr_Labelstyle = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "fieldorientation") == 0 )
            {
               AV12properties.gxTpr_Fieldorientation = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msglocation") == 0 )
            {
               AV12properties.gxTpr_Msglocation = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "msgalignto") == 0 )
            {
               // Align-to settings are short values parsed the same way, so "1" gives 1 and "1.5"
               // gives 1.
               AV12properties.gxTpr_Msgalignto = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginlocation") == 0 )
            {
               AV12properties.gxTpr_Btnloginlocation = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnloginalignto") == 0 )
            {
               AV12properties.gxTpr_Btnloginalignto = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberlocation") == 0 )
            {
               AV12properties.gxTpr_Rememberlocation = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberalignto") == 0 )
            {
               AV12properties.gxTpr_Rememberalignto = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "rememberpositioninput") == 0 )
            {
               // rememberpositioninput is stored untrimmed, unlike remembermargininput from cursor
               // 0, which is trimmed.
               AV12properties.gxTpr_Rememberpositioninput = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusrlocation") == 0 )
            {
               AV12properties.gxTpr_Forgotusrlocation = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotusralignto") == 0 )
            {
               AV12properties.gxTpr_Forgotusralignto = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotlocation") == 0 )
            {
               AV12properties.gxTpr_Forgotlocation = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "forgotalignto") == 0 )
            {
               AV12properties.gxTpr_Forgotalignto = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registerlocation") == 0 )
            {
               AV12properties.gxTpr_Registerlocation = A926NMInstPropValueLng;
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "registeralignto") == 0 )
            {
               AV12properties.gxTpr_Registeralignto = (short)(NumberUtil.Val( A926NMInstPropValueLng, "."));
            }
            else if ( StringUtil.StrCmp(A923NMInstPropId, "btnlogoutlocation") == 0 )
            {
               // Last branch of the layout chain; any other id is ignored.
               AV12properties.gxTpr_Btnlogoutlocation = A926NMInstPropValueLng;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // cleanup is reached only after all three cursors are closed, and it is the final step of
         // every load that runs through executePrivate.
         cleanup();
      }

      /// <summary>
      /// Ends a load: CloseOpenCursors, connection closing for an instance that owns its context,
      /// then exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes the connections. An instance given a
         // context by its caller leaves them open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty: the three cursors are closed explicitly at the end of their loops in
      /// executePrivate, so this step closes nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets the text fields to empty, allocates the one-element buffers and builds pr_default
      /// over them. The buffers must exist before the provider is built, because the provider is
      /// given these array references. Replacing an array after this point would leave the provider
      /// filling the old array while the loops read the new one.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A925NMInstPropMultiLng = "";
         // Each buffer has a single element because each fetch delivers one row, and the loops
         // read only element [0].
         P02KY2_A925NMInstPropMultiLng = new String[] {""} ;
         P02KY2_n925NMInstPropMultiLng = new bool[] {false} ;
         P02KY2_A921NMPagInstId = new long[1] ;
         P02KY2_A215NMPagId = new int[1] ;
         P02KY2_A46NMWebSiteId = new int[1] ;
         P02KY2_A923NMInstPropId = new String[] {""} ;
         P02KY2_A924NMInstPropValue = new String[] {""} ;
         P02KY2_n924NMInstPropValue = new bool[] {false} ;
         A923NMInstPropId = "";
         A924NMInstPropValue = "";
         // A typed empty collection that serves only as the starting value of the temporary; each
         // login row replaces it.
         GXt_objcol_SdtGXPCollection_GXPCollectionItem2 = new GxObjectCollection( context, "GXPCollection.GXPCollectionItem", "GXportal52Setup_HF", "SdtGXPCollection_GXPCollectionItem", "com.jalnora.gxportal");
         GXt_char3 = "";
         GXt_char4 = "";
         A38NWLngId = "";
         P02KY3_A38NWLngId = new String[] {""} ;
         P02KY3_A921NMPagInstId = new long[1] ;
         P02KY3_A215NMPagId = new int[1] ;
         P02KY3_A46NMWebSiteId = new int[1] ;
         P02KY3_A923NMInstPropId = new String[] {""} ;
         P02KY3_A926NMInstPropValueLng = new String[] {""} ;
         P02KY3_n926NMInstPropValueLng = new bool[] {false} ;
         A926NMInstPropValueLng = "";
         P02KY4_A38NWLngId = new String[] {""} ;
         P02KY4_A921NMPagInstId = new long[1] ;
         P02KY4_A215NMPagId = new int[1] ;
         P02KY4_A46NMWebSiteId = new int[1] ;
         P02KY4_A923NMInstPropId = new String[] {""} ;
         P02KY4_A926NMInstPropValueLng = new String[] {""} ;
         P02KY4_n926NMInstPropValueLng = new bool[] {false} ;
         // The three inner arrays are the buffer sets for cursors 0, 1 and 2, in that order. Each
         // set lists its buffers in the same order the matching loop copies them out, so adding a
         // column means changing both the set and the loop.
         pr_default = new DataStoreProvider(context, new gxportletlogin_propertiesloader__default(),
            new Object[][] {
                new Object[] {
               P02KY2_A925NMInstPropMultiLng, P02KY2_n925NMInstPropMultiLng, P02KY2_A921NMPagInstId, P02KY2_A215NMPagId, P02KY2_A46NMWebSiteId, P02KY2_A923NMInstPropId, P02KY2_A924NMInstPropValue, P02KY2_n924NMInstPropValue
               }
               , new Object[] {
               P02KY3_A38NWLngId, P02KY3_A921NMPagInstId, P02KY3_A215NMPagId, P02KY3_A46NMWebSiteId, P02KY3_A923NMInstPropId, P02KY3_A926NMInstPropValueLng, P02KY3_n926NMInstPropValueLng
               }
               , new Object[] {
               P02KY4_A38NWLngId, P02KY4_A921NMPagInstId, P02KY4_A215NMPagId, P02KY4_A46NMWebSiteId, P02KY4_A923NMInstPropId, P02KY4_A926NMInstPropValueLng, P02KY4_n926NMInstPropValueLng
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The caller's website id. It is passed to sitegetpageinternalid, to every cursor and, by
      /// ref, to each image URL lookup, which can write it back.
      /// </summary>
      private int AV8NMWebSiteId ;
      private int AV9NMPagId ;
      /// <summary>
      /// The internal page id produced by sitegetpageinternalid. It is set once per load and passed
      /// to all three cursors beside the caller's page id.
      /// </summary>
      private int AV14NMPagIdInternal ;
      /// <summary>
      /// Temporary that receives the out argument of sitegetpageinternalid.
      /// </summary>
      private int GXt_int1 ;
      /// <summary>
      /// Current row fields, overwritten on each fetch and also fed to dynParam, so each cursor's
      /// setup sees the last row of the cursor before it.
      /// </summary>
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      private long AV10NMSectDspInstId ;
      private long AV13NMWebComStyleDspInstId ;
      private long A921NMPagInstId ;
      /// <summary>
      /// The language id from the caller. It is a parameter only of cursor 1 and an argument of
      /// every image URL lookup.
      /// </summary>
      private String AV11NWLngId ;
      private String scmdbuf ;
      private String A925NMInstPropMultiLng ;
      private String A923NMInstPropId ;
      /// <summary>
      /// Temporaries for the image lookups. Which one holds the image name and which holds the
      /// result depends on the branch, and both are set before each call.
      /// </summary>
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String A38NWLngId ;
      /// <summary>
      /// Null indicators copied from the buffers the provider fills next to each value.
      /// </summary>
      private bool n925NMInstPropMultiLng ;
      private bool n924NMInstPropValue ;
      private bool n926NMInstPropValueLng ;
      private String A924NMInstPropValue ;
      private String A926NMInstPropValueLng ;
      /// <summary>
      /// The Default data store taken from the context in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Only executeUdp reads and writes this field. In execute and executeSubmit, the ref
      /// parameter of the same name hides it, so those methods never touch the field.
      /// </summary>
      private SdtGXportletLogin_Properties aP5_properties ;
      /// <summary>
      /// Built by initialize, with cursors 0, 1 and 2 matching the three loops of executePrivate.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers the provider fills for cursor 0, each with a single element.
      /// </summary>
      private String[] P02KY2_A925NMInstPropMultiLng ;
      private bool[] P02KY2_n925NMInstPropMultiLng ;
      private long[] P02KY2_A921NMPagInstId ;
      private int[] P02KY2_A215NMPagId ;
      private int[] P02KY2_A46NMWebSiteId ;
      private String[] P02KY2_A923NMInstPropId ;
      private String[] P02KY2_A924NMInstPropValue ;
      private bool[] P02KY2_n924NMInstPropValue ;
      private String[] P02KY3_A38NWLngId ;
      private long[] P02KY3_A921NMPagInstId ;
      private int[] P02KY3_A215NMPagId ;
      private int[] P02KY3_A46NMWebSiteId ;
      private String[] P02KY3_A923NMInstPropId ;
      private String[] P02KY3_A926NMInstPropValueLng ;
      private bool[] P02KY3_n926NMInstPropValueLng ;
      private String[] P02KY4_A38NWLngId ;
      private long[] P02KY4_A921NMPagInstId ;
      private int[] P02KY4_A215NMPagId ;
      private int[] P02KY4_A46NMWebSiteId ;
      private String[] P02KY4_A923NMInstPropId ;
      private String[] P02KY4_A926NMInstPropValueLng ;
      private bool[] P02KY4_n926NMInstPropValueLng ;
      /// <summary>
      /// Temporary for the out collection from pnmret178; the attribute gives its item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXPCollection_GXPCollectionItem ))]
      private IGxCollection GXt_objcol_SdtGXPCollection_GXPCollectionItem2 ;
      /// <summary>
      /// The result being filled. For execute and executeSubmit it is the caller's object; for
      /// executeUdp it is the object kept in the field, or a new one.
      /// </summary>
      private SdtGXportletLogin_Properties AV12properties ;
   }

}

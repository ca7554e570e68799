/*
 * Looks up an area id from a web site id and an area token, optionally narrowed to a language id,
 * by joining NMAREALNG rows to their NMAREA parent. execute and executeUdp store the inputs in
 * fields, call initialize to build the cursor provider and its one-element result buffers, then
 * run executePrivate and copy the fields back. executeSubmit does the same on a new instance
 * queued to the thread pool. executePrivate walks the rows and keeps the first whose area type
 * matches the "UCH" message text, filling in the language id when none was given.
 * areagetbytoken__default builds the SQL with or without the language filter and maps parameters
 * and result columns to those buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   public class areagetbytoken : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores; IsMain set to true makes cleanup close
      /// the connections when the run ends.
      /// </summary>
      public areagetbytoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup leaves the shared connections
      /// open for that caller.
      /// </summary>
      public areagetbytoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP3_NMAreaId is 0 when no row matches. aP1_NWLngId goes in as a filter and, if blank,
      /// comes back holding the language of the matched row, or still blank if nothing matched.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           ref String aP1_NWLngId ,
                           string aP2_NMAreaToken ,
                           out int aP3_NMAreaId )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV11NWLngId = aP1_NWLngId;
         this.AV9NMAreaToken = aP2_NMAreaToken;
         this.AV8NMAreaId = 0 ;
         // initialize must run before executePrivate, since it creates pr_default and the buffers
         // the cursor loop reads.
         initialize();
         executePrivate();
         aP1_NWLngId=this.AV11NWLngId;
         aP3_NMAreaId=this.AV8NMAreaId;
      }

      /// <summary>
      /// Same run as execute, but the area id is the return value; the language id still comes back
      /// through the ref parameter.
      /// </summary>
      public int executeUdp( int aP0_NMWebSiteId ,
                             ref String aP1_NWLngId ,
                             string aP2_NMAreaToken )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV11NWLngId = aP1_NWLngId;
         this.AV9NMAreaToken = aP2_NMAreaToken;
         this.AV8NMAreaId = 0 ;
         initialize();
         executePrivate();
         aP1_NWLngId=this.AV11NWLngId;
         aP3_NMAreaId=this.AV8NMAreaId;
         return AV8NMAreaId ;
      }

      /// <summary>
      /// The ref value is handed back from the queued instance; the out value is read from this
      /// instance right away, not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 ref String aP1_NWLngId ,
                                 string aP2_NMAreaToken ,
                                 out int aP3_NMAreaId )
      {
         areagetbytoken objareagetbytoken;
         objareagetbytoken = new areagetbytoken();
         objareagetbytoken.AV10NMWebSiteId = aP0_NMWebSiteId;
         objareagetbytoken.AV11NWLngId = aP1_NWLngId;
         objareagetbytoken.AV9NMAreaToken = aP2_NMAreaToken;
         objareagetbytoken.AV8NMAreaId = 0 ;
         // The queued instance gets its own context from the parameterless constructor, so its
         // cleanup closes its own connections.
         objareagetbytoken.initialize();
         // QueueUserWorkItem returns at once; executePrivateCatch runs later on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objareagetbytoken.executePrivateCatch));
         aP1_NWLngId=objareagetbytoken.AV11NWLngId;
         aP3_NMAreaId=this.AV8NMAreaId;
      }

      /// <summary>
      /// Entry point for the queued run: exceptions are written to the event log under the source
      /// "GXportal52Setup_HF" instead of escaping the pool thread, where an unhandled exception
      /// would end the process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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
         // Cleared first so that an empty result set leaves the area id at 0.
         AV8NMAreaId = 0 ;
         /* Using cursor P029M2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11NWLngId ,
                                              A38NWLngId ,
                                              A1468NMAreaType ,
                                              A2732NMAreaToken ,
                                              AV9NMAreaToken ,
                                              AV10NMWebSiteId ,
                                              A46NMWebSiteId } ,
                                              new int[]{
                                              7, 7, 7, 10, 7, 10, 7, 3, 3
                                              }
         });
         // The constraint values given to dynParam above reach conditional_P029M2 in that order,
         // and only AV11NWLngId changes the SQL text. The three values here are bound in order,
         // with the language skipped when it is blank.
         pr_default.execute(0, new Object[] {AV10NMWebSiteId, AV9NMAreaToken, AV11NWLngId});
         // Status 101 from getStatus ends the loop when no row is left.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each row is copied out of the one-element buffers that getResults fills for the
            // current position.
            A2732NMAreaToken = P029M2_A2732NMAreaToken[0];
            n2732NMAreaToken = P029M2_n2732NMAreaToken[0];
            A38NWLngId = P029M2_A38NWLngId[0];
            A46NMWebSiteId = P029M2_A46NMWebSiteId[0];
            A1468NMAreaType = P029M2_A1468NMAreaType[0];
            n1468NMAreaType = P029M2_n1468NMAreaType[0];
            A96NMAreaId = P029M2_A96NMAreaId[0];
            A1468NMAreaType = P029M2_A1468NMAreaType[0];
            n1468NMAreaType = P029M2_n1468NMAreaType[0];
            // Rows whose area type differs from the text the context returns for the message "UCH"
            // are passed over with readNext; the first row that matches ends the loop. For
            // example, with rows of types X, UCH, UCH the second row's area id is returned.
            if ( StringUtil.StrCmp(A1468NMAreaType, context.GetMessage( "UCH")) == 0 )
            {
               AV8NMAreaId = A96NMAreaId;
               // The language is taken from the row only when the caller passed a blank one; when
               // a language was given, the query already restricted rows to it.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11NWLngId)) )
               {
                  AV11NWLngId = A38NWLngId;
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // Closes the cursor both after the break and after the last row.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain), so a nested call
      /// never closes its caller's connections.
      /// </summary>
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

      /// <summary>
      /// Resets working fields and creates the one-element buffers, then registers them with a
      /// DataStoreProvider in the order getResults writes buf[0] to buf[6]; reordering either side
      /// would put columns into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A38NWLngId = "";
         A1468NMAreaType = "";
         A2732NMAreaToken = "";
         P029M2_A2732NMAreaToken = new String[] {""} ;
         P029M2_n2732NMAreaToken = new bool[] {false} ;
         P029M2_A38NWLngId = new String[] {""} ;
         P029M2_A46NMWebSiteId = new int[1] ;
         P029M2_A1468NMAreaType = new String[] {""} ;
         P029M2_n1468NMAreaType = new bool[] {false} ;
         P029M2_A96NMAreaId = new int[1] ;
         pr_default = new DataStoreProvider(context, new areagetbytoken__default(),
            new Object[][] {
                new Object[] {
               P029M2_A2732NMAreaToken, P029M2_n2732NMAreaToken, P029M2_A38NWLngId, P029M2_A46NMWebSiteId, P029M2_A1468NMAreaType, P029M2_n1468NMAreaType, P029M2_A96NMAreaId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private int AV10NMWebSiteId ;
      private int AV8NMAreaId ;
      private int A46NMWebSiteId ;
      private int A96NMAreaId ;
      /// <summary>
      /// Holds the language filter passed in and, when that was blank, the language returned from
      /// the matched row.
      /// </summary>
      private String AV11NWLngId ;
      private String scmdbuf ;
      /// <summary>
      /// A-prefixed fields hold the current row; the n-prefixed flags record whether the token and
      /// area type columns were null.
      /// </summary>
      private String A38NWLngId ;
      private String A1468NMAreaType ;
      private bool n2732NMAreaToken ;
      private bool n1468NMAreaType ;
      private String AV9NMAreaToken ;
      private String A2732NMAreaToken ;
      private IGxDataStore dsDefault ;
      private String aP1_NWLngId ;
      private IDataStoreProvider pr_default ;
      private String[] P029M2_A2732NMAreaToken ;
      private bool[] P029M2_n2732NMAreaToken ;
      private String[] P029M2_A38NWLngId ;
      private int[] P029M2_A46NMWebSiteId ;
      private String[] P029M2_A1468NMAreaType ;
      private bool[] P029M2_n1468NMAreaType ;
      private int[] P029M2_A96NMAreaId ;
      private int aP3_NMAreaId ;
   }

   /// <summary>
   /// Supplies the one cursor used by areagetbytoken: its SQL text, parameter definitions,
   /// parameter binding and the copy of result columns into the provider's buffers.
   /// </summary>
   public class areagetbytoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the cursor definition built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns the SQL text and a three-slot flag array, one slot per parameter, where 1 marks a
      /// parameter the WHERE clause does not use. For site 5, token "home" and a blank language,
      /// the text ends without the NWLngId term and the flags are {0, 0, 1}.
      /// </summary>
      protected Object[] conditional_P029M2( IGxContext context ,
                                             String AV11NWLngId ,
                                             String A38NWLngId ,
                                             String A1468NMAreaType ,
                                             String A2732NMAreaToken ,
                                             String AV9NMAreaToken ,
                                             int AV10NMWebSiteId ,
                                             int A46NMWebSiteId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int2 = new short[3] ;
         Object[] GXv_Object3 = new Object[2] ;
         scmdbuf = "SELECT T1.[NMAreaToken], T1.[NWLngId], T1.[NMWebSiteId], T2.[NMAreaType], T1.[NMAreaId] FROM ([NMAREALNG] T1 WITH (NOLOCK) INNER JOIN [NMAREA] T2 WITH (NOLOCK) ON T2.[NMWebSiteId] = T1.[NMWebSiteId] AND T2.[NMAreaId] = T1.[NMAreaId])";
         sWhereString = sWhereString + " WHERE (T1.[NMWebSiteId] = @AV10NMWebSiteId)";
         sWhereString = sWhereString + " and (T1.[NMAreaToken] = @AV9NMAreaToken)";
         // RTrim makes a language of only spaces count as blank, so it adds no language filter.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11NWLngId))) )
         {
            sWhereString = sWhereString + " and (T1.[NWLngId] = @AV11NWLngId)";
         }
         else
         {
            GXv_int2[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The WHERE clause fixes NMWebSiteId, so this ordering does not decide which of several
         // matching rows comes first.
         scmdbuf = scmdbuf + " ORDER BY T1.[NMWebSiteId]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursor 0 has a dynamic statement; other numbers fall through to the base class.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P029M2(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP029M2;
            // Parameter order and names match the @ placeholders; the language is bound as Char of
            // length 3, the same width getResults reads.
            prmP029M2 = new Object[] {
            new Object[] {"@AV10NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMAreaToken",SqlDbType.VarChar,400,150} ,
            new Object[] {"@AV11NWLngId",SqlDbType.Char,3,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P029M2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP029M2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Columns 1 to 5 of the SELECT map to buffers 0, 2, 3, 4 and 6; buffers 1 and 5 take the
         // null flags of the token and area type columns.
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(3) ;
                  ((String[]) buf[4])[0] = rslt.getString(4, 3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5) ;
                  return;
         }
      }

      /// <summary>
      /// parms holds three short flags followed by the three values, in the order passed to
      /// pr_default.execute. sIdx advances only for a flag of 0, so with a blank language the site
      /// id and token bind at positions 1 and 2 and the language is not bound.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[5]);
                  }
                  return;
         }
      }

   }

}

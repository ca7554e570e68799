/*
 * Builds the labels shown for the user and password fields of one login form, for one website and
 * one language. executePrivate opens cursor P02L12 and walks every matching field row. The
 * cursor's SQL and parameter binding are defined in the __default helper. Each non-password
 * field's description is appended to the user label, separated by the login's delimiter. The
 * password field's description becomes the password label. The helper's getResults copies each row
 * into the one-element P02L12_ arrays, which initialize registers with the DataStoreProvider in
 * the same order. The three key values must be set before initialize and executePrivate run.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal
{
   public class gxportletlogingetforgotuserpasswordlabel : GXProcedure
   {
      public gxportletlogingetforgotuserpasswordlabel( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors take the Default data store, so the cursor runs on the context's
         // connection whether or not this instance owns it.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public gxportletlogingetforgotuserpasswordlabel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has one element because the cursor overwrites element 0 on every fetched
         // row. String buffers start empty rather than null.
         P02L12_A2777NWLoginFieldId = new int[1] ;
         P02L12_A38NWLngId = new string[] {""} ;
         P02L12_A2775NWLoginId = new int[1] ;
         P02L12_A46NMWebSiteId = new int[1] ;
         P02L12_A2779NWLoginFieldTyp = new string[] {""} ;
         P02L12_A2780NWLoginFieldDelimiter = new string[] {""} ;
         P02L12_A2778NWLoginFieldDsc = new string[] {""} ;
         A38NWLngId = "";
         A2779NWLoginFieldTyp = "";
         A2780NWLoginFieldDelimiter = "";
         A2778NWLoginFieldDsc = "";
         // The order of this inner array must match the buf indexes that getResults writes for
         // cursor 0, or columns land in the wrong fields.
         pr_default = new DataStoreProvider(context, new gxportletlogingetforgotuserpasswordlabel__default(),
            new Object[][] {
                new Object[] {
               P02L12_A2777NWLoginFieldId, P02L12_A38NWLngId, P02L12_A2775NWLoginId, P02L12_A46NMWebSiteId, P02L12_A2779NWLoginFieldTyp, P02L12_A2780NWLoginFieldDelimiter, P02L12_A2778NWLoginFieldDsc
               }
            }
         );
         context.Gx_err = 0;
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

      private void executePrivate( )
      {
         /* Using cursor P02L12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NWLoginId, AV12NWLngId});
         // Rows arrive in NWLoginFieldId order, so the user label is joined in field-id order. The
         // loop ends when the cursor status reaches 101. With no matching rows, both labels stay
         // empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2777NWLoginFieldId = P02L12_A2777NWLoginFieldId[0];
            A38NWLngId = P02L12_A38NWLngId[0];
            A2775NWLoginId = P02L12_A2775NWLoginId[0];
            A46NMWebSiteId = P02L12_A46NMWebSiteId[0];
            A2779NWLoginFieldTyp = P02L12_A2779NWLoginFieldTyp[0];
            A2780NWLoginFieldDelimiter = P02L12_A2780NWLoginFieldDelimiter[0];
            A2778NWLoginFieldDsc = P02L12_A2778NWLoginFieldDsc[0];
            A2780NWLoginFieldDelimiter = P02L12_A2780NWLoginFieldDelimiter[0];
            A2779NWLoginFieldTyp = P02L12_A2779NWLoginFieldTyp[0];
            // The comparison is exact, so only the literal type "password" goes to the password
            // label. Every other type, including a blank one, joins the user label.
            if ( StringUtil.StrCmp(A2779NWLoginFieldTyp, "password") != 0 )
            {
               // The delimiter is added only after the label already has text, so the label never
               // starts with a delimiter. Example: fields "Email" and "User" with delimiter "/"
               // give "Email/User". Both the delimiter and the description are trimmed, so a
               // delimiter such as " or " loses its surrounding spaces.
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10lblUser)) )
               {
                  AV10lblUser += StringUtil.Trim( A2780NWLoginFieldDelimiter);
               }
               AV10lblUser += StringUtil.Trim( A2778NWLoginFieldDsc);
            }
            else if ( StringUtil.StrCmp(A2779NWLoginFieldTyp, "password") == 0 )
            {
               // If more than one row has the password type, the last one read wins.
               AV11lblPwd = StringUtil.Trim( A2778NWLoginFieldDsc);
            }
            pr_default.readNext(0);
         }
         // Cursor 0 is closed here, before cleanup, because CloseOpenCursors has no statements.
         pr_default.close(0);
         cleanup();
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The error is logged only on the background path, because nothing else would observe
            // it there. It is not rethrown, so a failure does not end the process.
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e );
         }
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NWLoginId ,
                           string aP2_NWLngId ,
                           out string aP3_lblUser ,
                           out string aP4_lblPwd )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NWLoginId = aP1_NWLoginId;
         this.AV12NWLngId = aP2_NWLngId;
         this.AV10lblUser = "" ;
         this.AV11lblPwd = "" ;
         initialize();
         executePrivate();
         aP3_lblUser=this.AV10lblUser;
         aP4_lblPwd=this.AV11lblPwd;
      }

      /// <summary>
      /// The user label comes back through the out parameter, and the password label is the return
      /// value.
      /// </summary>
      public String executeUdp( int aP0_NMWebSiteId ,
                                int aP1_NWLoginId ,
                                string aP2_NWLngId ,
                                out string aP3_lblUser )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NWLoginId = aP1_NWLoginId;
         this.AV12NWLngId = aP2_NWLngId;
         this.AV10lblUser = "" ;
         this.AV11lblPwd = "" ;
         initialize();
         executePrivate();
         aP3_lblUser=this.AV10lblUser;
         aP4_lblPwd=this.AV11lblPwd;
         return AV11lblPwd ;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NWLoginId ,
                                 string aP2_NWLngId ,
                                 out string aP3_lblUser ,
                                 out string aP4_lblPwd )
      {
         gxportletlogingetforgotuserpasswordlabel objgxportletlogingetforgotuserpasswordlabel;
         objgxportletlogingetforgotuserpasswordlabel = new gxportletlogingetforgotuserpasswordlabel();
         objgxportletlogingetforgotuserpasswordlabel.AV8NMWebSiteId = aP0_NMWebSiteId;
         objgxportletlogingetforgotuserpasswordlabel.AV9NWLoginId = aP1_NWLoginId;
         objgxportletlogingetforgotuserpasswordlabel.AV12NWLngId = aP2_NWLngId;
         objgxportletlogingetforgotuserpasswordlabel.AV10lblUser = "" ;
         objgxportletlogingetforgotuserpasswordlabel.AV11lblPwd = "" ;
         objgxportletlogingetforgotuserpasswordlabel.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objgxportletlogingetforgotuserpasswordlabel.executePrivateCatch ));
         aP3_lblUser=this.AV10lblUser;
         aP4_lblPwd=this.AV11lblPwd;
      }

      private int[] P02L12_A2777NWLoginFieldId ;
      private String[] P02L12_A38NWLngId ;
      private int[] P02L12_A2775NWLoginId ;
      private int[] P02L12_A46NMWebSiteId ;
      private String[] P02L12_A2779NWLoginFieldTyp ;
      private String[] P02L12_A2780NWLoginFieldDelimiter ;
      private String[] P02L12_A2778NWLoginFieldDsc ;
      private String AV12NWLngId ;
      private String aP3_lblUser ;
      private String aP4_lblPwd ;
      private String AV11lblPwd ;
      private String AV10lblUser ;
      private int AV8NMWebSiteId ;
      private int AV9NWLoginId ;
      private int A2777NWLoginFieldId ;
      private int A2775NWLoginId ;
      private int A46NMWebSiteId ;
      private String scmdbuf ;
      private String A38NWLngId ;
      private String A2779NWLoginFieldTyp ;
      private String A2780NWLoginFieldDelimiter ;
      private String A2778NWLoginFieldDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class gxportletlogingetforgotuserpasswordlabel__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call creates a new cursor over the shared static definition. Index 0 is the cursor
      /// number used by execute, getStatus, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so the definition is built once, on first use, and shared by every
      /// instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02L12;
            // The order and names match both the @ placeholders in the SQL and the object array
            // passed to execute(0, ...). NWLngId is a fixed-width three-character char.
            prmP02L12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NWLoginId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV12NWLngId",SqlDbType.Char,3,0}
            } ;
            // NOLOCK reads may see uncommitted rows. The leading ORDER BY keys are fixed by the WHERE
            // clause, so the field id sets the order of fields within a login.
            def= new CursorDef[] {
                new CursorDef("P02L12", "SELECT T1.[NWLoginFieldId], T1.[NWLngId], T1.[NWLoginId], T1.[NMWebSiteId], T3.[NWLoginFieldTyp], T2.[NWLoginFieldDelimiter], T1.[NWLoginFieldDsc] FROM (([NWLOGINFIELDLNG] T1 WITH (NOLOCK) INNER JOIN [NWLOGIN] T2 WITH (NOLOCK) ON T2.[NMWebSiteId] = T1.[NMWebSiteId] AND T2.[NWLoginId] = T1.[NWLoginId]) INNER JOIN [NWLOGINFIELD] T3 WITH (NOLOCK) ON T3.[NMWebSiteId] = T1.[NMWebSiteId] AND T3.[NWLoginId] = T1.[NWLoginId] AND T3.[NWLoginFieldId] = T1.[NWLoginFieldId]) WHERE T1.[NMWebSiteId] = @AV8NMWebSiteId and T1.[NWLoginId] = @AV9NWLoginId and T1.[NWLngId] = @AV12NWLngId ORDER BY T1.[NMWebSiteId], T1.[NWLoginId], T1.[NWLngId], T1.[NWLoginFieldId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02L12,100, GxCacheFrequency.OFF,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by their 1-based position in SELECT order. Widths of 3, 20, 5
               // and 254 cap the language id, field type, delimiter and description.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 3);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((String[]) buf[4])[0] = rslt.getString(5, 20);
                  ((String[]) buf[5])[0] = rslt.getString(6, 5);
                  ((String[]) buf[6])[0] = rslt.getString(7, 254);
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
                  // Parameters are bound by position, so parms must stay in website, login,
                  // language order.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  break;
         }
      }

   }

}

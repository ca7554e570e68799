/*
 * Supplies the SQL Server statements and the parameter and result mappings for catalog rows in
 * NMCATALOG and their per-language rows in NMCATALOGLNG. Rows are keyed by website id and catalog
 * id, and language rows add the 3-character NWLngId. getCursors builds the static def array once
 * and wraps each entry by position; that position is the cursor number used by getResults,
 * setParameters and getDynamicStatement. Cursor 7's text is assembled at run time by
 * conditional_P00CK9, which always filters by website, adds catalog, area and page filters only
 * for nonzero ids, and returns flags so that only the parameters present are bound. Nullable
 * values travel in parms as a null flag followed by the value.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnmapi037__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The catalog entries of the site, narrowed by catalog, area and page id where each is not
      /// zero.
      /// </summary>
      protected Object[] conditional_P00CK9( IGxContext context ,
                                             int AV32NMCtlgId ,
                                             int AV33NMAreaId ,
                                             int AV34NMPagId ,
                                             int A274NMCtlgId ,
                                             int A839NMCtlgAreaId ,
                                             int A840NMCtlgPagId ,
                                             int AV8NMWebSiteId ,
                                             int A46NMWebSiteId )
      {
         String sWhereString = "";
         String scmdbuf;
         // Holds one skip flag per entry of prmP00CK9, all starting at 0. An entry is set to 1
         // when its filter is left out of the text. Slot 0 is never set because the website filter
         // is always present.
         short[] GXv_int1 = new short[4] ;
         Object[] GXv_Object2 = new Object[2] ;
         // The UPDLOCK hint takes update locks on the rows read, held until the transaction ends.
         scmdbuf = "SELECT [NMCtlgId], [NMWebSiteId], [NMCtlgPagId], [NMCtlgAreaId], [NMCtlgType] FROM [NMCATALOG] WITH (UPDLOCK)";
         sWhereString = sWhereString + " WHERE ([NMWebSiteId] = @AV8NMWebSiteId)";
         // A zero id means no filter on that column; each added clause is joined with and after
         // the website clause.
         if ( ! (0==AV32NMCtlgId) )
         {
            sWhereString = sWhereString + " and ([NMCtlgId] = @AV32NMCtlgId)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV33NMAreaId) )
         {
            sWhereString = sWhereString + " and ([NMCtlgAreaId] = @AV33NMAreaId)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV34NMPagId) )
         {
            sWhereString = sWhereString + " and ([NMCtlgPagId] = @AV34NMPagId)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // For catalog 0, area 5 and page 0, the text ends in WHERE ([NMWebSiteId] =
         // @AV8NMWebSiteId) and ([NMCtlgAreaId] = @AV33NMAreaId) ORDER BY [NMWebSiteId],
         // [NMCtlgId], and the flags are {0, 1, 0, 1}.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMCtlgId]";
         // Slot 0 holds the statement text and slot 1 the flags. The flags line up with the checks
         // that setParameters case 7 makes on parms[0] to parms[3].
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 7 has run-time text. For it, dynConstraints must hold eight boxed ints in the
      /// order of the conditional_P00CK9 parameters that follow context. Any other cursor number
      /// falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 7 :
                     return conditional_P00CK9(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first, since def is null until built. Query cursors sit at
      /// positions 2, 4, 7, 11 and 12; the others wrap inserts, updates and deletes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
       };
      }

      /// <summary>
      /// Static: built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls find def already filled and skip the build.
         if ( def == null )
         {
            Object[] prmP00CK2;
            // Entry n of each list is the parameter that setParameters binds at ordinal n, so the
            // lists follow the order in which names appear in each statement. Char 20 is
            // NMCtlgType and Char 3 is the language id.
            prmP00CK2 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgType",SqlDbType.Char,20,0} ,
            new Object[] {"@NMCtlgGXPObjTyp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMCtlgGXPObjId1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjId2",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjId3",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjId4",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00CK3;
            prmP00CK3 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@NMCtlgDsc",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjIdLng1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgToken",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00CK4;
            prmP00CK4 = new Object[] {
            new Object[] {"@AV28NMCatalog__Nmwebsiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28NMCatalog__Nmctlgid",SqlDbType.Int,9,0}
            };
            Object[] prmP00CK5;
            // Lists the eight SET values before the two key columns, matching the UPDATE text and
            // the layout setParameters case 3 expects.
            prmP00CK5 = new Object[] {
            new Object[] {"@NMCtlgType",SqlDbType.Char,20,0} ,
            new Object[] {"@NMCtlgGXPObjTyp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMCtlgAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgGXPObjId1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjId2",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjId3",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjId4",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0}
            };
            Object[] prmP00CK6;
            prmP00CK6 = new Object[] {
            new Object[] {"@AV28NMCatalog__Nmwebsiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28NMCatalog__Nmctlgid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV29NMCatalogLngItem__Nwlngid",SqlDbType.Char,3,0}
            };
            Object[] prmP00CK7;
            prmP00CK7 = new Object[] {
            new Object[] {"@NMCtlgDsc",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjIdLng1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgToken",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWLngId",SqlDbType.Char,3,0}
            };
            Object[] prmP00CK8;
            prmP00CK8 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0} ,
            new Object[] {"@NWLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@NMCtlgDsc",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgGXPObjIdLng1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMCtlgToken",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00CK9;
            // Declares all four possible filters of the run-time statement. Parameters whose
            // filter is left out are skipped when binding, so the remaining ones are packed into
            // consecutive ordinals.
            prmP00CK9 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV32NMCtlgId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV33NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV34NMPagId",SqlDbType.Int,9,0}
            };
            Object[] prmP00CK10;
            prmP00CK10 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0}
            };
            Object[] prmP00CK11;
            prmP00CK11 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0}
            };
            Object[] prmP00CK12;
            // The area id comes first because it is the only SET value of that UPDATE.
            prmP00CK12 = new Object[] {
            new Object[] {"@NMCtlgAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0}
            };
            Object[] prmP00CK13;
            prmP00CK13 = new Object[] {
            new Object[] {"@AV28NMCatalog__Nmwebsiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28NMCatalog__Nmctlgid",SqlDbType.Int,9,0}
            };
            Object[] prmP00CK14;
            prmP00CK14 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMCtlgId",SqlDbType.Int,9,0}
            };
            // Position is the cursor number. Cursor 0 inserts a catalog, and 1 and 6 are identical
            // language inserts. Cursors 2 and 4 read one catalog or language row under UPDLOCK,
            // and 3 and 5 update such rows by key. Cursor 7 is the filtered catalog list; 8 and 9
            // delete all language rows and the catalog row for one catalog id; 10 changes only
            // NMCtlgAreaId. Cursor 11 reads one catalog row with NOLOCK, and 12 lists its language
            // rows ordered by NWLngId.
            def= new CursorDef[] {
                new CursorDef("P00CK2", "INSERT INTO [NMCATALOG]([NMWebSiteId], [NMCtlgId], [NMCtlgAreaId], [NMCtlgPagId], [NMCtlgType], [NMCtlgGXPObjTyp], [NMCtlgGXPObjId1], [NMCtlgGXPObjId2], [NMCtlgGXPObjId3], [NMCtlgGXPObjId4]) VALUES (@NMWebSiteId, @NMCtlgId, @NMCtlgAreaId, @NMCtlgPagId, @NMCtlgType, @NMCtlgGXPObjTyp, @NMCtlgGXPObjId1, @NMCtlgGXPObjId2, @NMCtlgGXPObjId3, @NMCtlgGXPObjId4)", GxErrorMask.GX_NOMASK,prmP00CK2)
               ,new CursorDef("P00CK3", "INSERT INTO [NMCATALOGLNG]([NMWebSiteId], [NMCtlgId], [NWLngId], [NMCtlgDsc], [NMCtlgGXPObjIdLng1], [NMCtlgToken]) VALUES (@NMWebSiteId, @NMCtlgId, @NWLngId, @NMCtlgDsc, @NMCtlgGXPObjIdLng1, @NMCtlgToken)", GxErrorMask.GX_NOMASK,prmP00CK3)
               ,new CursorDef("P00CK4", "SELECT TOP 1 [NMCtlgId], [NMWebSiteId], [NMCtlgType], [NMCtlgGXPObjTyp], [NMCtlgAreaId], [NMCtlgPagId], [NMCtlgGXPObjId1], [NMCtlgGXPObjId2], [NMCtlgGXPObjId3], [NMCtlgGXPObjId4] FROM [NMCATALOG] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV28NMCatalog__Nmwebsiteid and [NMCtlgId] = @AV28NMCatalog__Nmctlgid ORDER BY [NMWebSiteId], [NMCtlgId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CK5", "UPDATE [NMCATALOG] SET [NMCtlgType]=@NMCtlgType, [NMCtlgGXPObjTyp]=@NMCtlgGXPObjTyp, [NMCtlgAreaId]=@NMCtlgAreaId, [NMCtlgPagId]=@NMCtlgPagId, [NMCtlgGXPObjId1]=@NMCtlgGXPObjId1, [NMCtlgGXPObjId2]=@NMCtlgGXPObjId2, [NMCtlgGXPObjId3]=@NMCtlgGXPObjId3, [NMCtlgGXPObjId4]=@NMCtlgGXPObjId4  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMCtlgId] = @NMCtlgId", GxErrorMask.GX_NOMASK,prmP00CK5)
               ,new CursorDef("P00CK6", "SELECT TOP 1 [NWLngId], [NMCtlgId], [NMWebSiteId], [NMCtlgDsc], [NMCtlgGXPObjIdLng1], [NMCtlgToken] FROM [NMCATALOGLNG] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV28NMCatalog__Nmwebsiteid and [NMCtlgId] = @AV28NMCatalog__Nmctlgid and [NWLngId] = @AV29NMCatalogLngItem__Nwlngid ORDER BY [NMWebSiteId], [NMCtlgId], [NWLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CK7", "UPDATE [NMCATALOGLNG] SET [NMCtlgDsc]=@NMCtlgDsc, [NMCtlgGXPObjIdLng1]=@NMCtlgGXPObjIdLng1, [NMCtlgToken]=@NMCtlgToken  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMCtlgId] = @NMCtlgId AND [NWLngId] = @NWLngId", GxErrorMask.GX_NOMASK,prmP00CK7)
               ,new CursorDef("P00CK8", "INSERT INTO [NMCATALOGLNG]([NMWebSiteId], [NMCtlgId], [NWLngId], [NMCtlgDsc], [NMCtlgGXPObjIdLng1], [NMCtlgToken]) VALUES (@NMWebSiteId, @NMCtlgId, @NWLngId, @NMCtlgDsc, @NMCtlgGXPObjIdLng1, @NMCtlgToken)", GxErrorMask.GX_NOMASK,prmP00CK8)
               ,new CursorDef("P00CK9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CK10", "DELETE FROM [NMCATALOGLNG]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMCtlgId] = @NMCtlgId", GxErrorMask.GX_NOMASK,prmP00CK10)
               ,new CursorDef("P00CK11", "DELETE FROM [NMCATALOG]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMCtlgId] = @NMCtlgId", GxErrorMask.GX_NOMASK,prmP00CK11)
               ,new CursorDef("P00CK12", "UPDATE [NMCATALOG] SET [NMCtlgAreaId]=@NMCtlgAreaId  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMCtlgId] = @NMCtlgId", GxErrorMask.GX_NOMASK,prmP00CK12)
               ,new CursorDef("P00CK13", "SELECT TOP 1 [NMCtlgId], [NMWebSiteId], [NMCtlgType], [NMCtlgGXPObjTyp], [NMCtlgAreaId], [NMCtlgPagId], [NMCtlgGXPObjId1], [NMCtlgGXPObjId2], [NMCtlgGXPObjId3], [NMCtlgGXPObjId4] FROM [NMCATALOG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV28NMCatalog__Nmwebsiteid and [NMCtlgId] = @AV28NMCatalog__Nmctlgid ORDER BY [NMWebSiteId], [NMCtlgId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK13,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CK14", "SELECT [NMWebSiteId], [NMCtlgId], [NMCtlgDsc], [NWLngId], [NMCtlgGXPObjIdLng1], [NMCtlgToken] FROM [NMCATALOGLNG] WITH (NOLOCK) WHERE [NMWebSiteId] = @NMWebSiteId and [NMCtlgId] = @NMCtlgId ORDER BY [NMWebSiteId], [NMCtlgId], [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK14,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element typed arrays in buf, in select-list
      /// order. Each nullable column is followed by a bool slot that records whether it was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The two single-catalog reads share a select list and fill 17 slots.
               // NMCtlgGXPObjTyp in buf[4] has no null flag, unlike type, area, page and the four
               // object id columns.
               case 2 :
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  return;
               // Language row: buf[0] is the 3-character language id, followed by catalog id and
               // website id. Then come description, NMCtlgGXPObjIdLng1 and token, each followed by
               // its null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // Follows the select list built by conditional_P00CK9, where the page id comes
               // before the area id. buf[2] and buf[4] hold page and area, with null flags in
               // buf[3] and buf[5].
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // Reads the language rows of one catalog in cursor 12's select order: website id,
               // catalog id, description with its flag, and language id with no flag.
               // NMCtlgGXPObjIdLng1 and token follow with their flags, for nine slots in all.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the ordinals of the chosen cursor. Each case has its own parms layout, and
      /// unboxing a slot of another type throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               // Catalog insert, 17 slots: website id and catalog id are in parms[0] and parms[1],
               // then flag and value pairs for area (2, 3), page (4, 5) and type (6, 7). The
               // object type is in parms[8] with no flag, and pairs for the four object ids fill
               // parms[9] to parms[16]. A true flag binds NULL, and its value slot is not read.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(3, (int)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(4, (int)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[7]);
                  }
                  stmt.SetParameter(6, (short)parms[8]);
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 7 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 8 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 9 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 10 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[16]);
                  }
                  return;
               // Language inserts: website id, catalog id and language id come first. Then come
               // flag and value pairs for description (3, 4), NMCtlgGXPObjIdLng1 (5, 6) and token
               // (7, 8).
               case 1 :
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[8]);
                  }
                  return;
               // Binds only the two key values.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Catalog update, with SET values first as in its UPDATE text. There is a pair for
               // type (0, 1), the object type in parms[2] with no flag, and pairs for area, page
               // and the four object ids up to parms[14]. Website id and catalog id follow in
               // parms[15] and parms[16], at ordinals 9 and 10.
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (short)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(3, (int)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(4, (int)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 7 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 8 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[14]);
                  }
                  stmt.SetParameter(9, (int)parms[15]);
                  stmt.SetParameter(10, (int)parms[16]);
                  return;
               // Key of one language row: website id, catalog id and the language id as a string.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // Language update: pairs for description, NMCtlgGXPObjIdLng1 and token are in
               // parms[0] to parms[5], then the three key values in parms[6] to parms[8].
               case 5 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  stmt.SetParameter(4, (int)parms[6]);
                  stmt.SetParameter(5, (int)parms[7]);
                  stmt.SetParameter(6, (string)parms[8]);
                  return;
               // parms[0] to parms[3] are skip flags in prmP00CK9 order, and parms[4] to parms[7]
               // are the matching values. sIdx advances only for a parameter present in the text,
               // so ordinals stay consecutive. With flags {0, 1, 0, 1}, the website id in parms[4]
               // goes to ordinal 1 and the area id in parms[6] to ordinal 2, while parms[5] and
               // parms[7] are not read.
               case 7 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[7]);
                  }
                  return;
               // Deletes for one catalog id bind website id and catalog id.
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Area change: the null flag and area id are in parms[0] and parms[1], then website
               // id and catalog id.
               case 10 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  return;
               // The single-catalog read and its language list take just the two-part key.
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 12 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}

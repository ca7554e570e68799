/*
 * A GeneXus user type holding one record of int and long ids, short values, strings, three
 * DateTime fields, and two collections, gxTpr_Gamproactlng and gxTpr_Gamproactpor. Both
 * constructors call initialize, which sets every string to empty and every date to
 * DateTime.MinValue, and which creates the two collections with this instance's context. The
 * collections hold SdtGAMProActSDT_GAMProActLngItem and SdtGAMProActSDT_GAMProActPorItem objects,
 * named by class and namespace when each collection is built.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProActSDT : GxUserType
   {
      public SdtGAMProActSDT( )
      {
         initialize( );
      }

      public SdtGAMProActSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public long gxTpr_Gamproactid { get; set; }
      public string gxTpr_Gamproactname { get; set; }
      public string gxTpr_Gamproactpgmname { get; set; }
      public string gxTpr_Gamproacttyp { get; set; }
      public long gxTpr_Gamproacttypactid { get; set; }
      public int gxTpr_Gamproactcurenvid { get; set; }
      public string gxTpr_Gamproactpar { get; set; }
      public short gxTpr_Gamproactsecpar { get; set; }
      public string gxTpr_Gamproactgxfproc { get; set; }
      public string gxTpr_Gamproactgxftask { get; set; }
      public short gxTpr_Gamproactaddcod { get; set; }
      public DateTime gxTpr_Gamproactaddcodfch { get; set; }
      public long gxTpr_Gamproactparactid { get; set; }
      public short gxTpr_Gamproactisparent { get; set; }
      public string gxTpr_Gamproactguid { get; set; }
      public DateTime gxTpr_Gamproactcredate { get; set; }
      public int gxTpr_Gamproactcrerepid { get; set; }
      public long gxTpr_Gamproactcreusrid { get; set; }
      public DateTime gxTpr_Gamproactmoddate { get; set; }
      public int gxTpr_Gamproactmodrepid { get; set; }
      public long gxTpr_Gamproactmodusrid { get; set; }
      /// <summary>
      /// This property is typed as IGxCollection and has a public setter, so a caller may replace
      /// it; initialize puts a GxObjectCollection here.
      /// </summary>
      public IGxCollection gxTpr_Gamproactlng { get; set; }
      public IGxCollection gxTpr_Gamproactpor { get; set; }

      private void initialize( )
      {
         gxTpr_Gamproactname = "";
         gxTpr_Gamproactpgmname = "";
         gxTpr_Gamproacttyp = "";
         gxTpr_Gamproactpar = "";
         gxTpr_Gamproactgxfproc = "";
         gxTpr_Gamproactgxftask = "";
         gxTpr_Gamproactaddcodfch = DateTime.MinValue;
         gxTpr_Gamproactguid = "";
         gxTpr_Gamproactcredate = DateTime.MinValue;
         gxTpr_Gamproactmoddate = DateTime.MinValue;
         // The item type is given as class-name and namespace strings, so renaming
         // SdtGAMProActSDT_GAMProActLngItem or moving it out of com.jalnora.gxportal means this
         // call must change too.
         gxTpr_Gamproactlng = new GxObjectCollection( context, "GAMProActSDT.GAMProActLngItem", "GXportal52Setup_HF", "SdtGAMProActSDT_GAMProActLngItem", "com.jalnora.gxportal");
         gxTpr_Gamproactpor = new GxObjectCollection( context, "GAMProActSDT.GAMProActPorItem", "GXportal52Setup_HF", "SdtGAMProActSDT_GAMProActPorItem", "com.jalnora.gxportal");
      }
   }
}

/*
 * A GeneXus user type holding one record of int, long and short values, seven strings, two
 * DateTime fields, and two collections, gxTpr_Gamprolng and gxTpr_Gampropor. Both constructors
 * call initialize, which sets every string to empty and both dates to DateTime.MinValue, and which
 * builds the collections with this instance's context. The items are SdtGAMProSDT_GAMProLngItem
 * and SdtGAMProSDT_GAMProPorItem objects, tied to each collection by class and namespace name.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProSDT : GxUserType
   {
      public SdtGAMProSDT( )
      {
         initialize( );
      }

      public SdtGAMProSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public short gxTpr_Gamproord { get; set; }
      public string gxTpr_Gamprotyp { get; set; }
      public short gxTpr_Gampropriv { get; set; }
      public short gxTpr_Gamprounqpgmname { get; set; }
      public int gxTpr_Gamproupdprdid { get; set; }
      /// <summary>
      /// gxTpr_Gamprocurenvid and gxTpr_Gamprocurenvord are stored separately, and this type does
      /// not check that they agree.
      /// </summary>
      public int gxTpr_Gamprocurenvid { get; set; }
      public short gxTpr_Gamprocurenvord { get; set; }
      public long gxTpr_Gampromainmnuid { get; set; }
      public long gxTpr_Gampromainactid { get; set; }
      public string gxTpr_Gamproguid { get; set; }
      public string gxTpr_Gamproconame { get; set; }
      public string gxTpr_Gamprocoproname { get; set; }
      /// <summary>
      /// gxTpr_Gamprocopronamever is its own string, and this type does not build it from
      /// gxTpr_Gamprocoproname and gxTpr_Gamprocoprover.
      /// </summary>
      public string gxTpr_Gamprocoprover { get; set; }
      public string gxTpr_Gamprocopronamever { get; set; }
      public string gxTpr_Gamprocoprdcopyright { get; set; }
      public DateTime gxTpr_Gamprocredate { get; set; }
      public int gxTpr_Gamprocrerepid { get; set; }
      public long gxTpr_Gamprocreusrid { get; set; }
      public DateTime gxTpr_Gampromoddate { get; set; }
      public int gxTpr_Gampromodrepid { get; set; }
      public long gxTpr_Gampromodusrid { get; set; }
      public IGxCollection gxTpr_Gamprolng { get; set; }
      public IGxCollection gxTpr_Gampropor { get; set; }

      private void initialize( )
      {
         gxTpr_Gamprotyp = "";
         gxTpr_Gamproguid = "";
         gxTpr_Gamproconame = "";
         gxTpr_Gamprocoproname = "";
         gxTpr_Gamprocoprover = "";
         gxTpr_Gamprocopronamever = "";
         gxTpr_Gamprocoprdcopyright = "";
         gxTpr_Gamprocredate = DateTime.MinValue;
         gxTpr_Gampromoddate = DateTime.MinValue;
         // Each construction makes a new collection, so instances share item lists only if a
         // caller assigns one to another.
         gxTpr_Gamprolng = new GxObjectCollection( context, "GAMProSDT.GAMProLngItem", "GXportal52Setup_HF", "SdtGAMProSDT_GAMProLngItem", "com.jalnora.gxportal");
         gxTpr_Gampropor = new GxObjectCollection( context, "GAMProSDT.GAMProPorItem", "GXportal52Setup_HF", "SdtGAMProSDT_GAMProPorItem", "com.jalnora.gxportal");
      }
   }
}

/*
 * A GeneXus user type holding one record of int and long ids, a short order value, strings, two
 * DateTime fields, and two collections. Both constructors call initialize, which sets the three
 * strings to empty and both dates to DateTime.MinValue, and which creates gxTpr_Gampromnuoptlng
 * and gxTpr_Gampromnuoptpor with this instance's context. Their items are
 * SdtGAMProMnuOptSDT_GAMProMnuOptLngItem and SdtGAMProMnuOptSDT_GAMProMnuOptPorItem objects.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProMnuOptSDT : GxUserType
   {
      public SdtGAMProMnuOptSDT( )
      {
         initialize( );
      }

      public SdtGAMProMnuOptSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public long gxTpr_Gampromnuid { get; set; }
      /// <summary>
      /// This value is an int while gxTpr_Gampromnuid beside it is a long, so copying a long into
      /// it needs an explicit cast.
      /// </summary>
      public int gxTpr_Gampromnuoptid { get; set; }
      public string gxTpr_Gampromnuopttyp { get; set; }
      public short gxTpr_Gampromnuoptord { get; set; }
      public long gxTpr_Gampromnuoptrelactid { get; set; }
      public string gxTpr_Gampromnuoptrelactpar { get; set; }
      public long gxTpr_Gampromnuoptrelmnuid { get; set; }
      public string gxTpr_Gampromnuoptguid { get; set; }
      public DateTime gxTpr_Gampromnuoptcredate { get; set; }
      public int gxTpr_Gampromnuoptcrerepid { get; set; }
      public long gxTpr_Gampromnuoptcreusrid { get; set; }
      public DateTime gxTpr_Gampromnuoptmoddate { get; set; }
      public int gxTpr_Gampromnuoptmodrepid { get; set; }
      public long gxTpr_Gampromnuoptmodusrid { get; set; }
      public IGxCollection gxTpr_Gampromnuoptlng { get; set; }
      public IGxCollection gxTpr_Gampromnuoptpor { get; set; }

      private void initialize( )
      {
         gxTpr_Gampromnuopttyp = "";
         gxTpr_Gampromnuoptrelactpar = "";
         gxTpr_Gampromnuoptguid = "";
         gxTpr_Gampromnuoptcredate = DateTime.MinValue;
         gxTpr_Gampromnuoptmoddate = DateTime.MinValue;
         // Each construction creates a fresh collection, so two instances share one only if a
         // caller assigns the same object to both.
         gxTpr_Gampromnuoptlng = new GxObjectCollection( context, "GAMProMnuOptSDT.GAMProMnuOptLngItem", "GXportal52Setup_HF", "SdtGAMProMnuOptSDT_GAMProMnuOptLngItem", "com.jalnora.gxportal");
         gxTpr_Gampromnuoptpor = new GxObjectCollection( context, "GAMProMnuOptSDT.GAMProMnuOptPorItem", "GXportal52Setup_HF", "SdtGAMProMnuOptSDT_GAMProMnuOptPorItem", "com.jalnora.gxportal");
      }
   }
}

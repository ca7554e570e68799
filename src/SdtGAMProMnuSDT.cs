/*
 * A GeneXus user type holding one record of ids, an int gxTpr_Gampromnuseract, a string
 * gxTpr_Gampromnuguid, two DateTime fields, and a collection gxTpr_Gampromnulng of
 * SdtGAMProMnuSDT_GAMProMnuLngItem objects. Both constructors call initialize, which empties the
 * string, sets both dates to DateTime.MinValue, and builds the collection with this instance's
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProMnuSDT : GxUserType
   {
      public SdtGAMProMnuSDT( )
      {
         initialize( );
      }

      public SdtGAMProMnuSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public long gxTpr_Gampromnuid { get; set; }
      public int gxTpr_Gampromnuseract { get; set; }
      public string gxTpr_Gampromnuguid { get; set; }
      public DateTime gxTpr_Gampromnucredate { get; set; }
      public int gxTpr_Gampromnucrerepid { get; set; }
      public long gxTpr_Gampromnucreusrid { get; set; }
      public DateTime gxTpr_Gampromnumoddate { get; set; }
      public int gxTpr_Gampromnumodrepid { get; set; }
      public long gxTpr_Gampromnumodusrid { get; set; }
      public IGxCollection gxTpr_Gampromnulng { get; set; }

      private void initialize( )
      {
         gxTpr_Gampromnuguid = "";
         gxTpr_Gampromnucredate = DateTime.MinValue;
         gxTpr_Gampromnumoddate = DateTime.MinValue;
         // The item class is named by a string, so renaming SdtGAMProMnuSDT_GAMProMnuLngItem means
         // this call must be edited too.
         gxTpr_Gampromnulng = new GxObjectCollection( context, "GAMProMnuSDT.GAMProMnuLngItem", "GXportal52Setup_HF", "SdtGAMProMnuSDT_GAMProMnuLngItem", "com.jalnora.gxportal");
      }
   }
}

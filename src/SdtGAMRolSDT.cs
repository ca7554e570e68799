/*
 * Holds six ints, two strings, two longs, two dates and a list whose items are
 * SdtGAMRolSDT_GAMRolLngItem objects. It has no logic; construction sets both strings to "", both
 * dates to DateTime.MinValue and builds the list empty, so callers add entries rather than create
 * it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMRolSDT : GxUserType
   {
      public SdtGAMRolSDT( )
      {
         initialize( );
      }

      public SdtGAMRolSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamrolid { get; set; }
      public string gxTpr_Gamrolguid { get; set; }
      public string gxTpr_Gamrolextid { get; set; }
      public int gxTpr_Gamroltyp { get; set; }
      public int gxTpr_Gamrolsecpolid { get; set; }
      public IGxCollection gxTpr_Gamrollng { get; set; }
      public DateTime gxTpr_Gamrolcredate { get; set; }
      public int gxTpr_Gamrolcrerepid { get; set; }
      public long gxTpr_Gamrolcreusrid { get; set; }
      public DateTime gxTpr_Gamrolmoddate { get; set; }
      public int gxTpr_Gamrolmodrepid { get; set; }
      public long gxTpr_Gamrolmodusrid { get; set; }

      private void initialize( )
      {
         gxTpr_Gamrolguid = "";
         gxTpr_Gamrolextid = "";
         // Built with the context the base holds at this point; the strings name
         // SdtGAMRolSDT_GAMRolLngItem as the item type, so entries added here are expected to be
         // of that class.
         gxTpr_Gamrollng = new GxObjectCollection( context, "GAMRolSDT.GAMRolLngItem", "GXportal52Setup_HF", "SdtGAMRolSDT_GAMRolLngItem", "com.jalnora.gxportal");
         gxTpr_Gamrolcredate = DateTime.MinValue;
         gxTpr_Gamrolmoddate = DateTime.MinValue;
      }
   }
}

/*
 * A GeneXus user type holding one record of ids, short values, strings, two DateTime fields, and a
 * collection gxTpr_Gamproenvlng. Both constructors call initialize, which sets the eight strings
 * to empty and both dates to DateTime.MinValue, and which builds the collection with this
 * instance's context. The collection's items are SdtGAMProEnvSDT_GAMProEnvLngItem objects.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProEnvSDT : GxUserType
   {
      public SdtGAMProEnvSDT( )
      {
         initialize( );
      }

      public SdtGAMProEnvSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public int gxTpr_Gamproenvid { get; set; }
      public short gxTpr_Gamproenvord { get; set; }
      public string gxTpr_Gamproenvsrvhost { get; set; }
      /// <summary>
      /// The port is an int and gxTpr_Gamproenvsrvhttps is a separate short, and nothing in this
      /// type checks one against the other.
      /// </summary>
      public int gxTpr_Gamproenvsrvport { get; set; }
      public short gxTpr_Gamproenvsrvhttps { get; set; }
      public string gxTpr_Gamproenvsrvvirdir { get; set; }
      public string gxTpr_Gamproenvpgmpac { get; set; }
      public string gxTpr_Gamproenvpgmext { get; set; }
      public string gxTpr_Gamproenvurl { get; set; }
      public string gxTpr_Gamproenvurlpac { get; set; }
      public string gxTpr_Gamproenvurlext { get; set; }
      public string gxTpr_Gamproenvguid { get; set; }
      public DateTime gxTpr_Gamproenvcredate { get; set; }
      public int gxTpr_Gamproenvcrerepid { get; set; }
      public long gxTpr_Gamproenvcreusrid { get; set; }
      public DateTime gxTpr_Gamproenvmoddate { get; set; }
      public int gxTpr_Gamproenvmodrepid { get; set; }
      public long gxTpr_Gamproenvmodusrid { get; set; }
      public IGxCollection gxTpr_Gamproenvlng { get; set; }

      private void initialize( )
      {
         gxTpr_Gamproenvsrvhost = "";
         gxTpr_Gamproenvsrvvirdir = "";
         gxTpr_Gamproenvpgmpac = "";
         gxTpr_Gamproenvpgmext = "";
         gxTpr_Gamproenvurl = "";
         gxTpr_Gamproenvurlpac = "";
         gxTpr_Gamproenvurlext = "";
         gxTpr_Gamproenvguid = "";
         gxTpr_Gamproenvcredate = DateTime.MinValue;
         gxTpr_Gamproenvmoddate = DateTime.MinValue;
         // The collection is tied to its item class by name and namespace strings, so renaming
         // that class means these strings must change too.
         gxTpr_Gamproenvlng = new GxObjectCollection( context, "GAMProEnvSDT.GAMProEnvLngItem", "GXportal52Setup_HF", "SdtGAMProEnvSDT_GAMProEnvLngItem", "com.jalnora.gxportal");
      }
   }
}

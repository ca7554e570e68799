/*
 * Holds an int Gamrepid, two longs, three strings, three shorts, four dates and a list of
 * SdtGAMUsrSesSDT_GAMUsrSesAttItem entries. initialize sets the strings to "", every date to
 * DateTime.MinValue and builds the list empty with the current context; shorts and longs keep 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrSesSDT : GxUserType
   {
      public SdtGAMUsrSesSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrSesSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public DateTime gxTpr_Gamusrsesdate { get; set; }
      public long gxTpr_Gamusrsesid { get; set; }
      public long gxTpr_Gamusrsesusrid { get; set; }
      public string gxTpr_Gamusrsessts { get; set; }
      public string gxTpr_Gamusrsesiniurl { get; set; }
      public string gxTpr_Gamusrsesipadd { get; set; }
      public short gxTpr_Gambrwid { get; set; }
      public short gxTpr_Gamusrsessoid { get; set; }
      public DateTime gxTpr_Gamusrseslastacc { get; set; }
      public DateTime gxTpr_Gamusrseslogdate { get; set; }
      public short gxTpr_Gamusrseslogatt { get; set; }
      public DateTime gxTpr_Gamusrsesenddate { get; set; }
      public IGxCollection gxTpr_Gamusrsesatt { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrsesdate = DateTime.MinValue;
         gxTpr_Gamusrsessts = "";
         gxTpr_Gamusrsesiniurl = "";
         gxTpr_Gamusrsesipadd = "";
         gxTpr_Gamusrseslastacc = DateTime.MinValue;
         gxTpr_Gamusrseslogdate = DateTime.MinValue;
         gxTpr_Gamusrsesenddate = DateTime.MinValue;
         // The item class holds one string and one short; the list has no entries until a caller
         // adds them.
         gxTpr_Gamusrsesatt = new GxObjectCollection( context, "GAMUsrSesSDT.GAMUsrSesAttItem", "GXportal52Setup_HF", "SdtGAMUsrSesSDT_GAMUsrSesAttItem", "com.jalnora.gxportal");
      }
   }
}

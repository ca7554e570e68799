/*
 * Keeps one entry made of an int, a long, two strings, two shorts and a list of
 * SdtGAMUsrAttSDT_GAMUsrAttMVItem entries. Instances are the items of SdtGAMUsrSDT's Gamattdin
 * list, and each builds its own empty list on construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrAttSDT : GxUserType
   {
      public SdtGAMUsrAttSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrAttSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public string gxTpr_Gamusrattid { get; set; }
      public string gxTpr_Gamusrattval { get; set; }
      public short gxTpr_Gamusrattenc { get; set; }
      public short gxTpr_Gamusrattismv { get; set; }
      public IGxCollection gxTpr_Gamusrattmv { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrattid = "";
         gxTpr_Gamusrattval = "";
         gxTpr_Gamusrattmv = new GxObjectCollection( context, "GAMUsrAttSDT.GAMUsrAttMVItem", "GXportal52Setup_HF", "SdtGAMUsrAttSDT_GAMUsrAttMVItem", "com.jalnora.gxportal");
      }
   }
}

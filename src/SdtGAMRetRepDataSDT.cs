/*
 * A GeneXus user type holding one record of int values, five strings, and a collection
 * gxTpr_Gamrepprop of SdtGAMRetRepDataSDT_GAMRepPropItem objects. Both constructors call
 * initialize, which sets the strings to empty and builds the collection with this instance's
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMRetRepDataSDT : GxUserType
   {
      public SdtGAMRetRepDataSDT( )
      {
         initialize( );
      }

      public SdtGAMRetRepDataSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public string gxTpr_Gamrepsestyp { get; set; }
      public string gxTpr_Gamrepauttyp { get; set; }
      public string gxTpr_Gamrepusrid { get; set; }
      public string gxTpr_Gamrepusrautact { get; set; }
      /// <summary>
      /// These are plain ints with no range check in this type, so zero or negative values are
      /// stored as given.
      /// </summary>
      public int gxTpr_Gamrepusracttimeout { get; set; }
      public int gxTpr_Gamrepatttolocklog { get; set; }
      public int gxTpr_Gamrepsecpolid { get; set; }
      public string gxTpr_Gamrepaud { get; set; }
      public IGxCollection gxTpr_Gamrepprop { get; set; }

      private void initialize( )
      {
         gxTpr_Gamrepsestyp = "";
         gxTpr_Gamrepauttyp = "";
         gxTpr_Gamrepusrid = "";
         gxTpr_Gamrepusrautact = "";
         gxTpr_Gamrepaud = "";
         gxTpr_Gamrepprop = new GxObjectCollection( context, "GAMRetRepDataSDT.GAMRepPropItem", "GXportal52Setup_HF", "SdtGAMRetRepDataSDT_GAMRepPropItem", "com.jalnora.gxportal");
      }
   }
}

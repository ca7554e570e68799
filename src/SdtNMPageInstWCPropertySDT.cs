using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Holds seven scalar values and a collection of SdtNMPageInstWCPropertyValuesSDT as one GeneXus
   /// user type. Both constructors call initialize, which builds that collection with this
   /// instance's context, so gxTpr_Nmpageinstwcpropertyvalues is not null on a new object.
   /// </summary>
   public class SdtNMPageInstWCPropertySDT : GxUserType
   {
      public SdtNMPageInstWCPropertySDT( )
      {
         initialize( );
      }

      public SdtNMPageInstWCPropertySDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Nminstpropid { get; set; } = "";
      public string gxTpr_Nminstpropmultilng { get; set; } = "";
      /// <summary>
      /// Nothing in this type ties this short to gxTpr_Nminstpropvalue or to the collection; a
      /// caller must keep them consistent.
      /// </summary>
      public short gxTpr_Nminstpropmultivalue { get; set; }
      public string gxTpr_Nminstpropvalue { get; set; } = "";
      public IGxCollection gxTpr_Nmpageinstwcpropertyvalues { get; set; }
      public int gxTpr_Nmpagid { get; set; }
      public long gxTpr_Nmpaginstid { get; set; }
      public int gxTpr_Nmwebsiteid { get; set; }

      private void initialize( )
      {
         gxTpr_Nmpageinstwcpropertyvalues = new GxObjectCollection( context, "NMPageInstWCPropertyValuesSDT", "GXportal52Setup_HF", "SdtNMPageInstWCPropertyValuesSDT", "com.jalnora.gxportal");
      }
   }
}

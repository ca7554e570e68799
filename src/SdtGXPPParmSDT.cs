using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Bundles fifteen scalar values (three shorts, six ints and six strings) with a nested
   /// SdtGAMSecSesSDT into one GeneXus user type. Both constructors call initialize, so
   /// gxTpr_Gamses holds an object as soon as construction ends.
   /// </summary>
   public class SdtGXPPParmSDT : GxUserType
   {
      public SdtGXPPParmSDT( )
      {
         initialize( );
      }

      public SdtGXPPParmSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public short gxTpr_Callerid { get; set; }
      public int gxTpr_Gamrepid { get; set; }
      public SdtGAMSecSesSDT gxTpr_Gamses { get; set; }
      public string gxTpr_Nmaddpar { get; set; } = "";
      public int gxTpr_Nmareaid { get; set; }
      public int gxTpr_Nmpagid { get; set; }
      public int gxTpr_Nmpagidframe { get; set; }
      public int gxTpr_Nmpagidtpl { get; set; }
      public short gxTpr_Nmpaginframe { get; set; }
      public short gxTpr_Nmpagviewframearea { get; set; }
      public string gxTpr_Nmpagviewtplarea { get; set; } = "";
      public int gxTpr_Nmwebsiteid { get; set; }
      public string gxTpr_Nwlngid { get; set; } = "";
      public string gxTpr_Pgmname { get; set; } = "";
      public string gxTpr_Statusview { get; set; } = "";
      public string gxTpr_Useraddpar { get; set; } = "";

      /// <summary>
      /// Builds the nested object with this instance's context, so the two share one context; a
      /// caller may later replace it through the setter, including with null.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamses = new SdtGAMSecSesSDT( context);
      }
   }
}

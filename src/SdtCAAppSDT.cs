/*
 * A GeneXus user type holding one record: a long id, several short values, and four strings that
 * each start empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtCAAppSDT : GxUserType
   {
      public SdtCAAppSDT( )
      {
      }

      public SdtCAAppSDT( IGxContext context ) : base( context )
      {
      }

      /// <summary>
      /// Like every short field here, this stays 0 until a caller sets it.
      /// </summary>
      public short gxTpr_Caappaudreq { get; set; }
      public short gxTpr_Caappautinscert { get; set; }
      public string gxTpr_Caappcertsfdr { get; set; } = "";
      public string gxTpr_Caappdsc { get; set; } = "";
      public short gxTpr_Caappestreq { get; set; }
      public long gxTpr_Caappid { get; set; }
      public string gxTpr_Caapppathfdr { get; set; } = "";
      public string gxTpr_Caappschidxpath { get; set; } = "";
      public short gxTpr_Caappschreq { get; set; }
      public short gxTpr_Caapptyp { get; set; }
   }
}

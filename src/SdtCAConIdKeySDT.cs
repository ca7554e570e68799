/*
 * A GeneXus user type of three key parts: a long id, a string that starts empty, and an int.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtCAConIdKeySDT : GxUserType
   {
      public SdtCAConIdKeySDT( )
      {
      }

      public SdtCAConIdKeySDT( IGxContext context ) : base( context )
      {
      }

      public long gxTpr_Caconid { get; set; }
      public string gxTpr_Caconlng { get; set; } = "";
      public int gxTpr_Caconvers { get; set; }
   }
}

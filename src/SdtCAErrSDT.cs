/*
 * A GeneXus user type of two short values and a description string that starts empty;
 * SdtCAApiParmsSDT holds one as its nested error.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtCAErrSDT : GxUserType
   {
      public SdtCAErrSDT( )
      {
      }

      public SdtCAErrSDT( IGxContext context ) : base( context )
      {
      }

      public short gxTpr_Caerr { get; set; }
      public string gxTpr_Caerrdsc { get; set; } = "";
      public short gxTpr_Caerrid { get; set; }
   }
}

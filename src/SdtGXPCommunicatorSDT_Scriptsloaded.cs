/*
 * Holds one bool, false on a new instance, as a GeneXus user type; every SdtGXPCommunicatorSDT
 * builds one of these in its initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPCommunicatorSDT_Scriptsloaded : GxUserType
   {
      public SdtGXPCommunicatorSDT_Scriptsloaded( )
      {
      }

      public SdtGXPCommunicatorSDT_Scriptsloaded( IGxContext context ) : base( context )
      {
      }

      public bool gxTpr_Jquery { get; set; }
   }
}

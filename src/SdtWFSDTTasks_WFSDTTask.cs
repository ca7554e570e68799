/*
 * Holds two strings as one GeneXus user type; both start empty, and the constructors set nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtWFSDTTasks_WFSDTTask : GxUserType
   {
      public SdtWFSDTTasks_WFSDTTask( )
      {
      }

      public SdtWFSDTTasks_WFSDTTask( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Name { get; set; } = "";
      public string gxTpr_Processdefinitionname { get; set; } = "";
   }
}

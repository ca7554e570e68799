/*
 * Holds the same two strings as SdtWFSDTTasks_WFSDTTask but is a separate class, so an instance of
 * one cannot be assigned to the other.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtWFXSDTTasks_WFSDTTask : GxUserType
   {
      public SdtWFXSDTTasks_WFSDTTask( )
      {
      }

      public SdtWFXSDTTasks_WFSDTTask( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Name { get; set; } = "";
      public string gxTpr_Processdefinitionname { get; set; } = "";
   }
}

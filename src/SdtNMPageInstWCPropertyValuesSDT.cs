/*
 * Holds an int and a string as one GeneXus user type; SdtNMPageInstWCPropertySDT names this class
 * as the item type of its values collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNMPageInstWCPropertyValuesSDT : GxUserType
   {
      public SdtNMPageInstWCPropertyValuesSDT( )
      {
      }

      public SdtNMPageInstWCPropertyValuesSDT( IGxContext context ) : base( context )
      {
      }

      public int gxTpr_Nminstpropmvid { get; set; }
      public string gxTpr_Nminstpropmvvalue { get; set; } = "";
   }
}

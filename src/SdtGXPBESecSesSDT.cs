/*
 * Holds a string and an int as one GeneXus user type; the string starts empty rather than null and
 * the int at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPBESecSesSDT : GxUserType
   {
      public SdtGXPBESecSesSDT( )
      {
      }

      public SdtGXPBESecSesSDT( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Nmwebsitedomain { get; set; } = "";
      public int gxTpr_Nmwebsiteid { get; set; }
   }
}

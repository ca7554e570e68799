/*
 * Holds two strings as one GeneXus user type; both start empty rather than null until a caller
 * assigns them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNWRet099ParmsSDT : GxUserType
   {
      public SdtNWRet099ParmsSDT( )
      {
      }

      public SdtNWRet099ParmsSDT( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Nwtext { get; set; } = "";
      public string gxTpr_Nwtoken { get; set; } = "";
   }
}

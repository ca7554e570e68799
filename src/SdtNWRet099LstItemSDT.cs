/*
 * Holds a single string, starting empty, as a GeneXus user type; the constructors set nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNWRet099LstItemSDT : GxUserType
   {
      public SdtNWRet099LstItemSDT( )
      {
      }

      public SdtNWRet099LstItemSDT( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Nwtext { get; set; } = "";
   }
}

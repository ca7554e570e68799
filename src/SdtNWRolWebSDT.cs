/*
 * Holds three int values as one GeneXus user type; all start at zero, and nothing here validates
 * them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNWRolWebSDT : GxUserType
   {
      public SdtNWRolWebSDT( )
      {
      }

      public SdtNWRolWebSDT( IGxContext context ) : base( context )
      {
      }

      public int gxTpr_Nwrolctlgid { get; set; }
      public int gxTpr_Nwrolid { get; set; }
      public int gxTpr_Nwrolwebsiteid { get; set; }
   }
}

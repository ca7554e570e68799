/*
 * Holds a short, a string, a long and a DateTime as one GeneXus user type. The DateTime has no
 * initializer, so a new instance holds DateTime.MinValue there.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNWApiParmsSDT : GxUserType
   {
      public SdtNWApiParmsSDT( )
      {
      }

      public SdtNWApiParmsSDT( IGxContext context ) : base( context )
      {
      }

      public short gxTpr_Commit { get; set; }
      public string gxTpr_Mode { get; set; } = "";
      public long gxTpr_Nwuserid { get; set; }
      public DateTime gxTpr_Nwusersesstart { get; set; }
   }
}

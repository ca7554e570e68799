using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Wraps one SdtGXPCommunicatorSDT_Scriptsloaded value. Both constructors run initialize, so
   /// gxTpr_Scriptsloaded already holds an instance built with this object's context before any
   /// caller touches it.
   /// </summary>
   public class SdtGXPCommunicatorSDT : GxUserType
   {
      public SdtGXPCommunicatorSDT( )
      {
         initialize( );
      }

      public SdtGXPCommunicatorSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public SdtGXPCommunicatorSDT_Scriptsloaded gxTpr_Scriptsloaded { get; set; }

      private void initialize( )
      {
         gxTpr_Scriptsloaded = new SdtGXPCommunicatorSDT_Scriptsloaded( context);
      }
   }
}

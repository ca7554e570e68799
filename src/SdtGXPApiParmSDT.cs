/*
 * Holds a short Commit, a string Mode and a nested SdtGXPApiParmSDT_Error that initialize creates
 * with the current context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPApiParmSDT : GxUserType
   {
      public SdtGXPApiParmSDT( )
      {
         initialize( );
      }

      public SdtGXPApiParmSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public short gxTpr_Commit { get; set; }
      public SdtGXPApiParmSDT_Error gxTpr_Error { get; set; }
      /// <summary>
      /// The auto-property initializer runs before the constructors, so gxTpr_Mode is "" without
      /// help from initialize.
      /// </summary>
      public string gxTpr_Mode { get; set; } = "";

      private void initialize( )
      {
         gxTpr_Error = new SdtGXPApiParmSDT_Error( context);
      }
   }
}

/*
 * A GeneXus user type with four short values and a nested SdtCAErrSDT, which both constructors
 * create by calling initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtCAApiParmsSDT : GxUserType
   {
      public SdtCAApiParmsSDT( )
      {
         initialize( );
      }

      public SdtCAApiParmsSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public short gxTpr_Cacommit { get; set; }
      public SdtCAErrSDT gxTpr_Caerror { get; set; }
      public short gxTpr_Caforcedlt { get; set; }
      public short gxTpr_Cagennum { get; set; }
      public short gxTpr_Camode { get; set; }

      /// <summary>
      /// Gives the nested error object this instance's context, so it is in place before any caller
      /// reads its fields.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Caerror = new SdtCAErrSDT( context);
      }
   }
}

/*
 * A GeneXus user type of five numeric values, three ints and two shorts, all starting at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMAppIntPVSDT_GAMAppIntPVItem : GxUserType
   {
      public SdtGAMAppIntPVSDT_GAMAppIntPVItem( )
      {
         initialize( );
      }

      public SdtGAMAppIntPVSDT_GAMAppIntPVItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public int gxTpr_Gamproenvid { get; set; }
      public short gxTpr_Gamproenvord { get; set; }
      public short gxTpr_Ordenpositional { get; set; }

      /// <summary>
      /// Empty because every property is numeric and already defaults to 0, though both
      /// constructors still call it.
      /// </summary>
      private void initialize( )
      {
      }
   }
}

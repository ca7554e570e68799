/*
 * A GeneXus user type of int and long ids, a short value, and two DateTime fields,
 * gxTpr_Gamusrsesdate and gxTpr_Timetocallbatchprc.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMBatchSDT : GxUserType
   {
      public SdtGAMBatchSDT( )
      {
         initialize( );
      }

      public SdtGAMBatchSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public short gxTpr_Gambatchprc { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public DateTime gxTpr_Gamusrsesdate { get; set; }
      public long gxTpr_Gamusrsesid { get; set; }
      public DateTime gxTpr_Timetocallbatchprc { get; set; }

      /// <summary>
      /// Both dates start at DateTime.MinValue, so a date that was never assigned reads as that
      /// value.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamusrsesdate = DateTime.MinValue;
         gxTpr_Timetocallbatchprc = DateTime.MinValue;
      }
   }
}

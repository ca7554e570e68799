/*
 * Is the item type for the Gamsecpollng list of SdtGAMSecPolSDT; its two strings start as "" so a
 * new entry has no null fields until assigned.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMSecPolSDT_GAMSecPolLngItem : GxUserType
   {
      public SdtGAMSecPolSDT_GAMSecPolLngItem( )
      {
         initialize( );
      }

      public SdtGAMSecPolSDT_GAMSecPolLngItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamsecpollngid { get; set; }
      public string gxTpr_Gamsecpoldsc { get; set; }

      private void initialize( )
      {
         gxTpr_Gamsecpollngid = "";
         gxTpr_Gamsecpoldsc = "";
      }
   }
}

/*
 * Is the item type for the Gamusrsesprevfailed list of SdtGAMUsrBlockedSDT and holds a date, a
 * long and a string; initialize sets the date to DateTime.MinValue and the string to "", and the
 * long stays 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem : GxUserType
   {
      public SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem( )
      {
         initialize( );
      }

      public SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public DateTime gxTpr_Gamusrsesprevfailedsesdate { get; set; }
      public long gxTpr_Gamusrsesprevfailedsesid { get; set; }
      public string gxTpr_Gamusrsesprevfailedsesipadd { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrsesprevfailedsesdate = DateTime.MinValue;
         gxTpr_Gamusrsesprevfailedsesipadd = "";
      }
   }
}

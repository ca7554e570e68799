/*
 * Holds an int, a long, a date and a string for one entry; initialize sets the date to
 * DateTime.MinValue and the string to "", leaving both numbers at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrHisPwdSDT : GxUserType
   {
      public SdtGAMUsrHisPwdSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrHisPwdSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrhispwdusrid { get; set; }
      public DateTime gxTpr_Gamusrhispwddate { get; set; }
      public string gxTpr_Gamusrhispwdpwd { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrhispwddate = DateTime.MinValue;
         gxTpr_Gamusrhispwdpwd = "";
      }
   }
}

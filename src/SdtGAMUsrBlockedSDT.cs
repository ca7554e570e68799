/*
 * Holds nine strings, three dates, a short, two longs and two lists whose items are
 * SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem and SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem. It has
 * no logic: both constructors call initialize, which puts "" in each string, DateTime.MinValue in
 * each date and a new empty list in each collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrBlockedSDT : GxUserType
   {
      public SdtGAMUsrBlockedSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrBlockedSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Usrblockedfirstname { get; set; }
      public string gxTpr_Usrblockedlastname { get; set; }
      public string gxTpr_Usrblockedlogin { get; set; }
      public DateTime gxTpr_Usrblockeddatetime { get; set; }
      /// <summary>
      /// A short, so the value held here ranges from -32768 to 32767 and starts at 0.
      /// </summary>
      public short gxTpr_Usrblockedattemps { get; set; }
      public DateTime gxTpr_Gamusrsesdate { get; set; }
      public long gxTpr_Gamusrsesid { get; set; }
      public string gxTpr_Gamusrsesiniurl { get; set; }
      public string gxTpr_Gamusrsesipadd { get; set; }
      public string gxTpr_Gamusrsesbrwdsc { get; set; }
      public DateTime gxTpr_Gamusrseslogdate { get; set; }
      public long gxTpr_Gamusrsesusrid { get; set; }
      public string gxTpr_Gamusrsesusrfirstname { get; set; }
      public string gxTpr_Gamusrsesusrlastname { get; set; }
      public string gxTpr_Gamusrsesusrlogin { get; set; }
      /// <summary>
      /// The two lists are built in initialize with distinct item classes, each holding a date, a
      /// long and a string.
      /// </summary>
      public IGxCollection gxTpr_Gamusrsesprevfailed { get; set; }
      public IGxCollection gxTpr_Gamusrsesprevsuc { get; set; }

      private void initialize( )
      {
         gxTpr_Usrblockedfirstname = "";
         gxTpr_Usrblockedlastname = "";
         gxTpr_Usrblockedlogin = "";
         gxTpr_Usrblockeddatetime = DateTime.MinValue;
         gxTpr_Gamusrsesdate = DateTime.MinValue;
         gxTpr_Gamusrsesiniurl = "";
         gxTpr_Gamusrsesipadd = "";
         gxTpr_Gamusrsesbrwdsc = "";
         gxTpr_Gamusrseslogdate = DateTime.MinValue;
         gxTpr_Gamusrsesusrfirstname = "";
         gxTpr_Gamusrsesusrlastname = "";
         gxTpr_Gamusrsesusrlogin = "";
         gxTpr_Gamusrsesprevfailed = new GxObjectCollection( context, "GAMUsrBlockedSDT.GAMUsrSesPrevFailedItem", "GXportal52Setup_HF", "SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem", "com.jalnora.gxportal");
         gxTpr_Gamusrsesprevsuc = new GxObjectCollection( context, "GAMUsrBlockedSDT.GAMUsrSesPrevSucItem", "GXportal52Setup_HF", "SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem", "com.jalnora.gxportal");
      }
   }
}

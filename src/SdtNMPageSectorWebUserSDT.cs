/*
 * Holds fifteen numeric values (eight ints, five longs and two shorts) as one GeneXus user type,
 * with no strings or nested objects. All start at zero, and no member checks or derives another.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNMPageSectorWebUserSDT : GxUserType
   {
      public SdtNMPageSectorWebUserSDT( )
      {
      }

      public SdtNMPageSectorWebUserSDT( IGxContext context ) : base( context )
      {
      }

      public int gxTpr_Nmpagid { get; set; }
      /// <summary>
      /// Declared long while the page and region ids beside it are int, so copying it into an int
      /// needs an explicit cast, and values above Int32.MaxValue do not fit.
      /// </summary>
      public long gxTpr_Nmpswebuserid { get; set; }
      public long gxTpr_Nmpswebuserord { get; set; }
      public short gxTpr_Nmpswebuserowner { get; set; }
      public int gxTpr_Nmpswebuserpagid { get; set; }
      public int gxTpr_Nmpswebuserregid { get; set; }
      public short gxTpr_Nmpswebusersectdlt { get; set; }
      public long gxTpr_Nmpswebusersectdspinstid { get; set; }
      public int gxTpr_Nmpswebusersectid { get; set; }
      public long gxTpr_Nmpswebusersectinstid { get; set; }
      public int gxTpr_Nmpswebusersectmrgcnt { get; set; }
      public int gxTpr_Nmpswebuserwppagid { get; set; }
      public int gxTpr_Nmpswebuserwpregid { get; set; }
      public int gxTpr_Nmwebsiteid { get; set; }
      public long gxTpr_Nwwebuserid { get; set; }
   }
}

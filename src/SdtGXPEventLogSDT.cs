/*
 * Carries fourteen fields as one GeneXus user type: a long, an int, a DateTime, two shorts and
 * nine strings. The four numbered Nwevelogobjid strings are separate properties rather than a
 * list. Strings start empty and numbers at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPEventLogSDT : GxUserType
   {
      public SdtGXPEventLogSDT( )
      {
      }

      public SdtGXPEventLogSDT( IGxContext context ) : base( context )
      {
      }

      public int gxTpr_Nmwebsiteid { get; set; }
      /// <summary>
      /// No initializer, so a new instance holds DateTime.MinValue until a caller sets it.
      /// </summary>
      public DateTime gxTpr_Nwevelogdate { get; set; }
      public string gxTpr_Nwevelogerrcode { get; set; } = "";
      public string gxTpr_Nwevelogerrdsc { get; set; } = "";
      public string gxTpr_Nwevelogerrmod { get; set; } = "";
      public long gxTpr_Nwevelogid { get; set; }
      public string gxTpr_Nwevelogobjid1 { get; set; } = "";
      public string gxTpr_Nwevelogobjid2 { get; set; } = "";
      public string gxTpr_Nwevelogobjid3 { get; set; } = "";
      public string gxTpr_Nwevelogobjid4 { get; set; } = "";
      public string gxTpr_Nwevelogpgmname { get; set; } = "";
      public short gxTpr_Nwevelogsrc { get; set; }
      public short gxTpr_Nwevelogtype { get; set; }
      public string gxTpr_Nweveloguser { get; set; } = "";
   }
}

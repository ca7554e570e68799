/*
 * A GeneXus user type of plain values: int and long ids, a session DateTime, three strings, and
 * three long keys from gxTpr_Gamaudactkey1 to gxTpr_Gamaudactkey3.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMAudSDT : GxUserType
   {
      public SdtGAMAudSDT( )
      {
         initialize( );
      }

      public SdtGAMAudSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamaudrepid { get; set; }
      public DateTime gxTpr_Gamaudsesdate { get; set; }
      public long gxTpr_Gamaudsesid { get; set; }
      public string gxTpr_Gamaudtab { get; set; }
      public int gxTpr_Gamaudactid { get; set; }
      public string gxTpr_Gamaudactpredet { get; set; }
      public string gxTpr_Gamaudactcurdet { get; set; }
      public long gxTpr_Gamaudactkey1 { get; set; }
      public long gxTpr_Gamaudactkey2 { get; set; }
      public long gxTpr_Gamaudactkey3 { get; set; }

      /// <summary>
      /// Both constructors run this, so every string starts empty and the date starts at
      /// DateTime.MinValue, and a newly built object holds no null strings.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamaudsesdate = DateTime.MinValue;
         gxTpr_Gamaudtab = "";
         gxTpr_Gamaudactpredet = "";
         gxTpr_Gamaudactcurdet = "";
      }
   }
}

/*
 * Holds int Gamrepid, Gamrolid and Gamproid, a long Gamproactid, one string, one short, and two
 * groups of date, int and long properties whose names carry cre and mod. It has no logic;
 * initialize only gives the string and both dates starting values.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMRolProActPrmSDT : GxUserType
   {
      public SdtGAMRolProActPrmSDT( )
      {
         initialize( );
      }

      public SdtGAMRolProActPrmSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamrolid { get; set; }
      public int gxTpr_Gamproid { get; set; }
      public long gxTpr_Gamproactid { get; set; }
      public string gxTpr_Gamrolproactprm { get; set; }
      public short gxTpr_Gamrolproactprminhpar { get; set; }
      public DateTime gxTpr_Gamrolproactprmcredate { get; set; }
      public int gxTpr_Gamrolproactprmcrerepid { get; set; }
      public long gxTpr_Gamrolproactprmcreusrid { get; set; }
      public DateTime gxTpr_Gamrolproactprmmoddate { get; set; }
      public int gxTpr_Gamrolproactprmmodrepid { get; set; }
      public long gxTpr_Gamrolproactprmmodusrid { get; set; }

      private void initialize( )
      {
         gxTpr_Gamrolproactprm = "";
         // DateTime.MinValue equals default(DateTime), so these two lines keep the value the
         // properties would hold anyway and only make the starting point explicit.
         gxTpr_Gamrolproactprmcredate = DateTime.MinValue;
         gxTpr_Gamrolproactprmmoddate = DateTime.MinValue;
      }
   }
}

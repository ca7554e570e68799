/*
 * Holds an int, three longs, six strings, two dates, five shorts and a list of Gamrolid values.
 * All properties are plain auto-properties; initialize sets the six strings to "", both dates to
 * DateTime.MinValue and creates the list, leaving the numbers at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMSecSesSDT : GxUserType
   {
      public SdtGAMSecSesSDT( )
      {
         initialize( );
      }

      public SdtGAMSecSesSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public string gxTpr_Gamrepkey { get; set; }
      public string gxTpr_Gamrepaud { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public string gxTpr_Gamusrlogin { get; set; }
      public long gxTpr_Gamusransid { get; set; }
      public short gxTpr_Gamusranonymous { get; set; }
      public short gxTpr_Gamusrloginlocked { get; set; }
      public short gxTpr_Gamusrchgpwd { get; set; }
      public string gxTpr_Gamusrfrolngid { get; set; }
      public string gxTpr_Gamusrbaclngid { get; set; }
      public DateTime gxTpr_Gamusrsesdate { get; set; }
      public long gxTpr_Gamusrsesid { get; set; }
      public string gxTpr_Gamusrsesipadd { get; set; }
      public DateTime gxTpr_Gamusrseslastacc { get; set; }
      public short gxTpr_Gamsecpolsestimeout { get; set; }
      public short gxTpr_Gamforcelocalsession { get; set; }
      public IGxCollection gxTpr_Gamrolid { get; set; }

      private void initialize( )
      {
         gxTpr_Gamrepkey = "";
         gxTpr_Gamrepaud = "";
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusrfrolngid = "";
         gxTpr_Gamusrbaclngid = "";
         gxTpr_Gamusrsesdate = DateTime.MinValue;
         gxTpr_Gamusrsesipadd = "";
         gxTpr_Gamusrseslastacc = DateTime.MinValue;
         // Unlike the GxObjectCollection lists in the other classes, this one is a
         // GxSimpleCollection created with no context and no item type name.
         gxTpr_Gamrolid = new GxSimpleCollection( );
      }
   }
}

/*
 * Holds seventeen strings, five dates, five ints, three longs, two shorts and a list of
 * SdtGAMUsrAttSDT entries, including cre and mod groups of date, int and long values. It has no
 * logic; both constructors call initialize, which sets each string to "", each date to
 * DateTime.MinValue and creates the list empty. SdtGAMSecExtSesParSDT creates one of these in its
 * own initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrSDT : GxUserType
   {
      public SdtGAMUsrSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public string gxTpr_Gamusrextid { get; set; }
      public string gxTpr_Gamusrname { get; set; }
      public string gxTpr_Gamusrlogin { get; set; }
      public string gxTpr_Gamusremail { get; set; }
      public string gxTpr_Gamusrfirstname { get; set; }
      public string gxTpr_Gamusrlastname { get; set; }
      public string gxTpr_Gamusrpwd { get; set; }
      public string gxTpr_Gamusrpwdconf { get; set; }
      public string gxTpr_Gamusrgen { get; set; }
      public DateTime gxTpr_Gamusrbir { get; set; }
      public int gxTpr_Gamusrcouid { get; set; }
      public string gxTpr_Gamusrfrolngid { get; set; }
      public string gxTpr_Gamusrbaclngid { get; set; }
      public string gxTpr_Gamusract { get; set; }
      public DateTime gxTpr_Gamusractdate { get; set; }
      public string gxTpr_Gamusractkey { get; set; }
      /// <summary>
      /// These values are strings, so a new instance holds "" in each rather than a number, and
      /// nothing here limits what text they take.
      /// </summary>
      public string gxTpr_Gamusrchgpwdnexlog { get; set; }
      public string gxTpr_Gamusrnotchgpwd { get; set; }
      public string gxTpr_Gamusrpwdnevexp { get; set; }
      public DateTime gxTpr_Gamusrdatelastchgpwd { get; set; }
      public string gxTpr_Gamusrdis { get; set; }
      /// <summary>
      /// The only two shorts in the class; both start at 0 since initialize leaves them alone.
      /// </summary>
      public short gxTpr_Gamusrdlt { get; set; }
      public short gxTpr_Gamusrnotrcvinf { get; set; }
      public int gxTpr_Gamusrsecpolid { get; set; }
      public IGxCollection gxTpr_Gamattdin { get; set; }
      public DateTime gxTpr_Gamusrcredate { get; set; }
      public int gxTpr_Gamusrcrerepid { get; set; }
      public long gxTpr_Gamusrcreusrid { get; set; }
      public DateTime gxTpr_Gamusrmoddate { get; set; }
      public int gxTpr_Gamusrmodrepid { get; set; }
      public long gxTpr_Gamusrmodusrid { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrextid = "";
         gxTpr_Gamusrname = "";
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusremail = "";
         gxTpr_Gamusrfirstname = "";
         gxTpr_Gamusrlastname = "";
         gxTpr_Gamusrpwd = "";
         gxTpr_Gamusrpwdconf = "";
         gxTpr_Gamusrgen = "";
         gxTpr_Gamusrbir = DateTime.MinValue;
         gxTpr_Gamusrfrolngid = "";
         gxTpr_Gamusrbaclngid = "";
         gxTpr_Gamusract = "";
         gxTpr_Gamusractdate = DateTime.MinValue;
         gxTpr_Gamusractkey = "";
         gxTpr_Gamusrchgpwdnexlog = "";
         gxTpr_Gamusrnotchgpwd = "";
         gxTpr_Gamusrpwdnevexp = "";
         gxTpr_Gamusrdatelastchgpwd = DateTime.MinValue;
         gxTpr_Gamusrdis = "";
         // Builds an empty list whose items are SdtGAMUsrAttSDT; each such item, once created,
         // builds its own empty Gamusrattmv list, so data nests three levels deep from this class.
         gxTpr_Gamattdin = new GxObjectCollection( context, "GAMUsrAttSDT", "GXportal52Setup_HF", "SdtGAMUsrAttSDT", "com.jalnora.gxportal");
         gxTpr_Gamusrcredate = DateTime.MinValue;
         gxTpr_Gamusrmoddate = DateTime.MinValue;
      }
   }
}

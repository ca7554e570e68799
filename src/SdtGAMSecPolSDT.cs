/*
 * Holds two ints, six strings, a list of SdtGAMSecPolSDT_GAMSecPolLngItem entries and cre and mod
 * groups of date, int and long values. initialize sets the six strings to "", both dates to
 * DateTime.MinValue and the list to a new empty one.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMSecPolSDT : GxUserType
   {
      public SdtGAMSecPolSDT( )
      {
         initialize( );
      }

      public SdtGAMSecPolSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamsecpolid { get; set; }
      /// <summary>
      /// These six values are strings, so whatever a caller places in them is kept as text and
      /// nothing in this class checks its form.
      /// </summary>
      public string gxTpr_Gamsecpolperchgpwd { get; set; }
      public string gxTpr_Gamsecpolsescon { get; set; }
      /// <summary>
      /// This is a string here, while SdtGAMSecSesSDT declares gxTpr_Gamsecpolsestimeout as a
      /// short, so copying between the two needs a parse or format step.
      /// </summary>
      public string gxTpr_Gamsecpolsestimeout { get; set; }
      public string gxTpr_Gamsecpolminlenpwd { get; set; }
      public string gxTpr_Gamsecpolamocharnum { get; set; }
      public string gxTpr_Gamsecpolamohispwd { get; set; }
      public IGxCollection gxTpr_Gamsecpollng { get; set; }
      public DateTime gxTpr_Gamsecpolcredate { get; set; }
      public int gxTpr_Gamsecpolcrerepid { get; set; }
      public long gxTpr_Gamsecpolcreusrid { get; set; }
      public DateTime gxTpr_Gamsecpolmoddate { get; set; }
      public int gxTpr_Gamsecpolmodrepid { get; set; }
      public long gxTpr_Gamsecpolmodusrid { get; set; }

      private void initialize( )
      {
         gxTpr_Gamsecpolperchgpwd = "";
         gxTpr_Gamsecpolsescon = "";
         gxTpr_Gamsecpolsestimeout = "";
         gxTpr_Gamsecpolminlenpwd = "";
         gxTpr_Gamsecpolamocharnum = "";
         gxTpr_Gamsecpolamohispwd = "";
         gxTpr_Gamsecpollng = new GxObjectCollection( context, "GAMSecPolSDT.GAMSecPolLngItem", "GXportal52Setup_HF", "SdtGAMSecPolSDT_GAMSecPolLngItem", "com.jalnora.gxportal");
         gxTpr_Gamsecpolcredate = DateTime.MinValue;
         gxTpr_Gamsecpolmoddate = DateTime.MinValue;
      }
   }
}

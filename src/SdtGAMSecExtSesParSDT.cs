/*
 * Groups an int Gamrepid, a long Gamusrid and two strings with three nested objects: an
 * SdtGAMUsrSDT, a list of SdtGAMRolSDT items and an SdtGAMErrSDT. initialize creates all three
 * with the current context, so reading them on a new instance gives objects rather than null.
 * Creating the SdtGAMUsrSDT also builds its own empty Gamattdin list.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMSecExtSesParSDT : GxUserType
   {
      public SdtGAMSecExtSesParSDT( )
      {
         initialize( );
      }

      public SdtGAMSecExtSesParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public string gxTpr_Gamsecextsesmode { get; set; }
      public string gxTpr_Gamsecextkey { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public SdtGAMUsrSDT gxTpr_Gamusrdata { get; set; }
      public IGxCollection gxTpr_Gamusrrol { get; set; }
      public SdtGAMErrSDT gxTpr_Gamerror { get; set; }

      private void initialize( )
      {
         gxTpr_Gamsecextsesmode = "";
         gxTpr_Gamsecextkey = "";
         gxTpr_Gamusrdata = new SdtGAMUsrSDT( context );
         gxTpr_Gamusrrol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal");
         gxTpr_Gamerror = new SdtGAMErrSDT( context );
      }
   }
}

/*
 * A GeneXus user type holding int and long ids, three strings, and a short value named
 * gxTpr_Exist.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMChkUsrIdSDT : GxUserType
   {
      public SdtGAMChkUsrIdSDT( )
      {
         initialize( );
      }

      public SdtGAMChkUsrIdSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public string gxTpr_Gamrepusrid { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public string gxTpr_Gamusrname { get; set; }
      public string gxTpr_Gamusremail { get; set; }
      public short gxTpr_Exist { get; set; }

      /// <summary>
      /// Sets the three strings to empty, while gxTpr_Exist and the ids stay 0 until a caller
      /// assigns them.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamrepusrid = "";
         gxTpr_Gamusrname = "";
         gxTpr_Gamusremail = "";
      }
   }
}

/*
 * Carries an int Gamrepid, a long Gamusrid and five strings as a plain data holder with no logic
 * of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMRetUsrPwdSDT : GxUserType
   {
      public SdtGAMRetUsrPwdSDT( )
      {
         initialize( );
      }

      public SdtGAMRetUsrPwdSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrid { get; set; }
      public string gxTpr_Gamusrlogin { get; set; }
      public string gxTpr_Gamusrpwd { get; set; }
      public string gxTpr_Gamusrfirstname { get; set; }
      public string gxTpr_Gamusrlastname { get; set; }
      public string gxTpr_Gamusremail { get; set; }

      /// <summary>
      /// Both constructors run this, so no string property is null on a fresh instance; the int and
      /// long ids keep their C# default of 0.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusrpwd = "";
         gxTpr_Gamusrfirstname = "";
         gxTpr_Gamusrlastname = "";
         gxTpr_Gamusremail = "";
      }
   }
}

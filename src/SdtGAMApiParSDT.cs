/*
 * A GeneXus user type of call parameters: mode, submode and language strings, three short values,
 * and two nested objects, an SdtGAMErrSDT and an SdtGAMSecWSSessionSDT.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMApiParSDT : GxUserType
   {
      public SdtGAMApiParSDT( )
      {
         initialize( );
      }

      public SdtGAMApiParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gammode { get; set; }
      public string gxTpr_Gamsubmode { get; set; }
      public short gxTpr_Gamcommit { get; set; }
      public short gxTpr_Gamforcedlt { get; set; }
      public short gxTpr_Gamloadproperties { get; set; }
      public string gxTpr_Gamlanguage { get; set; }
      public SdtGAMErrSDT gxTpr_Gamerror { get; set; }
      public SdtGAMSecWSSessionSDT gxTpr_Gamsecwssession { get; set; }

      /// <summary>
      /// Both constructors run this, so the strings start empty and the two nested objects are
      /// created with this instance's context before any caller reads them.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gammode = "";
         gxTpr_Gamsubmode = "";
         gxTpr_Gamlanguage = "";
         gxTpr_Gamerror = new SdtGAMErrSDT( context );
         gxTpr_Gamsecwssession = new SdtGAMSecWSSessionSDT( context );
      }
   }
}

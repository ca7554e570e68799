/*
 * Holds four strings, an int Port and a short Security; initialize sets only the strings, to "",
 * so Port and Security start at 0 until a caller assigns them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMWebServiceLoc : GxUserType
   {
      public SdtGAMWebServiceLoc( )
      {
         initialize( );
      }

      public SdtGAMWebServiceLoc( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Host { get; set; }
      public int gxTpr_Port { get; set; }
      public string gxTpr_Virtualdirectory { get; set; }
      public short gxTpr_Security { get; set; }
      public string gxTpr_Package { get; set; }
      public string gxTpr_Extension { get; set; }

      private void initialize( )
      {
         gxTpr_Host = "";
         gxTpr_Virtualdirectory = "";
         gxTpr_Package = "";
         gxTpr_Extension = "";
      }
   }
}

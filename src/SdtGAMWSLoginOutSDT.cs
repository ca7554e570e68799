/*
 * Holds a string, an int, a second string and a nested SdtGAMWSLoginOutUserSDT; initialize creates
 * that nested object with the current context, which in turn builds its own empty Roles list, so
 * the whole tree exists after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMWSLoginOutSDT : GxUserType
   {
      public SdtGAMWSLoginOutSDT( )
      {
         initialize( );
      }

      public SdtGAMWSLoginOutSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Wsversion { get; set; }
      public int gxTpr_Wsstatus { get; set; }
      public string gxTpr_Wsmessage { get; set; }
      public SdtGAMWSLoginOutUserSDT gxTpr_User { get; set; }

      private void initialize( )
      {
         gxTpr_Wsversion = "";
         gxTpr_Wsmessage = "";
         gxTpr_User = new SdtGAMWSLoginOutUserSDT( context );
      }
   }
}

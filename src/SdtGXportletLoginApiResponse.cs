using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Holds two shorts and two strings as one GeneXus user type. The strings start empty rather
   /// than null and the shorts at zero, since neither constructor assigns anything.
   /// </summary>
   public class SdtGXportletLoginApiResponse : GxUserType
   {
      public SdtGXportletLoginApiResponse( )
      {
      }

      public SdtGXportletLoginApiResponse( IGxContext context ) : base( context )
      {
      }

      public short gxTpr_Action { get; set; }
      public string gxTpr_Link { get; set; } = "";
      public short gxTpr_Lock { get; set; }
      public string gxTpr_Message { get; set; } = "";
   }
}

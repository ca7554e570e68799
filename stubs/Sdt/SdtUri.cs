// Stand-in for the outside URI helper object that the code reaches through SdtUri, written from its
// caller: escapeuristring escapes a whole URI the way System.Uri does.
using System;
using GeneXus.Application;

namespace com.jalnora.gxportal
{
   public class SdtUri
   {
      public SdtUri( IGxContext context )
      {
      }

      public string escapeuristring( string uri )
      {
         return Uri.EscapeUriString(uri);
      }
   }
}

/*
 * Declares no members of its own; it only adds the two constructors over GxUserType.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtPortletContext : GxUserType
   {
      public SdtPortletContext( )
      {
      }

      public SdtPortletContext( IGxContext context ) : base( context )
      {
      }

   }
}

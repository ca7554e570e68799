// Stand-in for the runtime's procedure base class, written from its callers.
using System;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract partial class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
      /// <summary>Whether cleanup closes the connections of a context that the procedure cloned.</summary>
      protected bool DisconnectAtCleanup;

      public abstract void initialize();

      /// <summary>A procedure run as the main program ends here; one called by another goes back to it.</summary>
      protected void exitApplication()
      {
      }

      public IGxContext Context
      {
         get { return context; }
      }
   }
}

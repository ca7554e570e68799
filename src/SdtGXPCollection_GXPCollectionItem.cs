/*
 * Holds a long and a string as one GeneXus user type. SdtGXportletLogin_Properties names this
 * class as the item type of its Login collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPCollection_GXPCollectionItem : GxUserType
   {
      public SdtGXPCollection_GXPCollectionItem( )
      {
      }

      public SdtGXPCollection_GXPCollectionItem( IGxContext context ) : base( context )
      {
      }

      public long gxTpr_Itemid { get; set; }
      public string gxTpr_Itemidstr { get; set; } = "";
   }
}

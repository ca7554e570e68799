/*
 * A GeneXus user type holding one record of three long ids, two strings that start empty, an int
 * and several short fields, with no logic beyond storing them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtCACtypSDT : GxUserType
   {
      public SdtCACtypSDT( )
      {
      }

      public SdtCACtypSDT( IGxContext context ) : base( context )
      {
      }

      /// <summary>
      /// gxTpr_Cactypappid and gxTpr_Catplappid are stored separately, and nothing in this type
      /// keeps them equal.
      /// </summary>
      public long gxTpr_Cactypappid { get; set; }
      public short gxTpr_Cactypaudreq { get; set; }
      public string gxTpr_Cactypdsc { get; set; } = "";
      public long gxTpr_Cactypid { get; set; }
      public string gxTpr_Cactyppathfdr { get; set; } = "";
      public short gxTpr_Cactyprssreq { get; set; }
      public short gxTpr_Cactypschreq { get; set; }
      public short gxTpr_Cactypsigreq { get; set; }
      public short gxTpr_Cactypsto { get; set; }
      public int gxTpr_Cactyptmeout { get; set; }
      public short gxTpr_Cactypverreq { get; set; }
      public long gxTpr_Catplappid { get; set; }
      public long gxTpr_Catplid { get; set; }
   }
}

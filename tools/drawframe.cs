// Draws the frame portlet (hgxpc011) of one page instance as a portal page does: prepares, starts and draws the
// component on the web host's database, and prints the HTML it wrote. Build and run (see README):
//   mcs -r:web/bin/gxportal.dll -r:web/bin/GxClasses.dll -r:System.Web -out:web/drawframe.exe tools/drawframe.cs && cp web/web.config web/drawframe.exe.config
//   MONO_PATH=web/bin mono web/drawframe.exe LANGUAGE SITE AREA PAGE STATUSVIEW CALLERID USERPARAMETERS PAGELOC SECTOR SECTORINSTANCE KEY
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Data.NTier;

class DrawFrame
{
   static void Main(string[] args)
   {
      GxContext context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      hgxpc011 component = new hgxpc011(context);
      component.initialize();
      // The page's values in the component's order: prefix, grid prefix, language, site, area, page, status view,
      // page in frame, added parameters, user parameters, caller id, web user, profile, page location, template page,
      // frame page, sector, sector instance, key unique in page, style instance.
      component.componentprepare(new object[] { "W0001", "", args[0], int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]),
         args[4], (short)0, "", args[6], short.Parse(args[5]), 0L, "", int.Parse(args[7]), 0, 0, int.Parse(args[8]),
         long.Parse(args[9]), args[10], 0L });
      component.componentstart();
      component.componentdraw();
      context.CloseConnections();
      Console.WriteLine(context.OutputText);
   }
}

// Adds a user to the web host's database through the user API (pgamapiusr, mode INS). Build and run (see README):
//   mcs -r:web/bin/gxportal.dll -r:web/bin/GxClasses.dll -out:web/adduser.exe tools/adduser.cs && cp web/web.config web/adduser.exe.config
//   MONO_PATH=web/bin mono web/adduser.exe ann Secret12 ann@example.com
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Data.NTier;

class AddUser
{
   static void Main(string[] args)
   {
      GxContext context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      SdtGAMUsrSDT usr = new SdtGAMUsrSDT(context);
      usr.gxTpr_Gamrepid = 1;
      usr.gxTpr_Gamusrname = args[0];
      usr.gxTpr_Gamusrpwd = usr.gxTpr_Gamusrpwdconf = args[1];
      usr.gxTpr_Gamusremail = args[2];
      usr.gxTpr_Gamusrdis = "FALSE";   // else the API adds the user disabled
      SdtGAMApiParSDT par = new SdtGAMApiParSDT(context);
      par.gxTpr_Gammode = "INS";
      par.gxTpr_Gamcommit = 1;
      new pgamapiusr(context).execute(ref usr, ref par);
      context.CloseConnections();
      Console.WriteLine("error " + par.gxTpr_Gamerror.gxTpr_Gamerr + ":" + par.gxTpr_Gamerror.gxTpr_Gamerrid + ", user id " + usr.gxTpr_Gamusrid);
   }
}

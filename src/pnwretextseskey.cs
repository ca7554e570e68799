/*
 * Builds a semicolon-separated parameter string from two portal parameter objects plus values that
 * a session call returns. executePrivate fills a SdtGAMSecExtSesParSDT with the repository id from
 * the content parameters and mode "RET", then passes it by ref, together with a session object, to
 * pgamsecextses. It then joins eight trimmed fields taken from the parameters and from both
 * session objects. The two parameter objects go in and come back by ref, and the string comes back
 * through out or as executeUdp's return value. initialize must run first because it creates the
 * two session objects that executePrivate writes into.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XMLSerializer;
using GeneXus.Resources;
using com.jalnora.gxportal;
namespace com.jalnora.gxportal
{
	public class pnwretextseskey : GXProcedure
	{
		public pnwretextseskey( )
		{
			// Own context, so cleanup closes its connections at the end.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pnwretextseskey( IGxContext context )
		{
			// Caller's context is reused and left open by cleanup.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public   void execute( ref SdtGXPPParmSDT aP0_GXPPParm ,
                            ref SdtGXPCParmSDT aP1_GXPCParm ,
                            out string aP2_GXPSecPar )
		{
			this.AV9GXPPParm = aP0_GXPPParm;
			this.AV8GXPCParm = aP1_GXPCParm;
			this.AV12GXPSecPar = "" ;
			initialize();
			executePrivate();
			aP0_GXPPParm=this.AV9GXPPParm;
			aP1_GXPCParm=this.AV8GXPCParm;
			aP2_GXPSecPar=this.AV12GXPSecPar;
		}

		public string executeUdp( ref SdtGXPPParmSDT aP0_GXPPParm ,
                                  ref SdtGXPCParmSDT aP1_GXPCParm )
		{
			this.AV9GXPPParm = aP0_GXPPParm;
			this.AV8GXPCParm = aP1_GXPCParm;
			this.AV12GXPSecPar = "" ;
			initialize();
			executePrivate();
			aP0_GXPPParm=this.AV9GXPPParm;
			aP1_GXPCParm=this.AV8GXPCParm;
			aP2_GXPSecPar=this.AV12GXPSecPar;
			return AV12GXPSecPar ;
		}

		public void executeSubmit( ref SdtGXPPParmSDT aP0_GXPPParm ,
                                   ref SdtGXPCParmSDT aP1_GXPCParm ,
                                   out string aP2_GXPSecPar )
		{
			pnwretextseskey objpnwretextseskey;
			objpnwretextseskey = new pnwretextseskey();
			objpnwretextseskey.AV9GXPPParm = aP0_GXPPParm;
			objpnwretextseskey.AV8GXPCParm = aP1_GXPCParm;
			objpnwretextseskey.AV12GXPSecPar = "" ;
			objpnwretextseskey.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpnwretextseskey.executePrivateCatch);
			aP0_GXPPParm=objpnwretextseskey.AV9GXPPParm;
			aP1_GXPCParm=objpnwretextseskey.AV8GXPCParm;
			// This output comes from this instance, not from the one queued on the pool thread,
			// so the built key is not returned from this path.
			aP2_GXPSecPar=this.AV12GXPSecPar;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// The session call comes before the string is built because the user id and the key
			// read afterwards come from the two objects it receives by ref.
			AV10GAMSecExtSesPar.gxTpr_Gamrepid = AV8GXPCParm.gxTpr_Gamrepid;
			AV10GAMSecExtSesPar.gxTpr_Gamsecextsesmode = "RET" ;
			new pgamsecextses(context ).execute( ref  AV11GAMSecSes, ref AV10GAMSecExtSesPar );
			// Field order: language id, web site id, area id, page id, section id, user id, status
			// view, key. Numbers are formatted with width 10 and no decimals and then trimmed, so
			// site 1, area 3, page 7, section 2 and user 15 with language "en", status "A" and key
			// "k" give "en;1;3;7;2;15;A;k". Each separator goes through context.GetMessage.
			AV12GXPSecPar = StringUtil.Trim( AV9GXPPParm.gxTpr_Nwlngid) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV9GXPPParm.gxTpr_Nmwebsiteid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV9GXPPParm.gxTpr_Nmareaid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV9GXPPParm.gxTpr_Nmpagid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GXPCParm.gxTpr_Nmsectid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV11GAMSecSes.gxTpr_Gamusrid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( AV9GXPPParm.gxTpr_Statusview) + context.GetMessage( ";") + StringUtil.Trim( AV10GAMSecExtSesPar.gxTpr_Gamsecextkey);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Fresh objects on each run, so no session data from an earlier call on this instance
			// carries over.
			AV10GAMSecExtSesPar = new SdtGAMSecExtSesParSDT(context);
			AV11GAMSecSes = new SdtGAMSecSesSDT(context);
			context.Gx_err = 0;
		}

		private SdtGXPCParmSDT AV8GXPCParm ;
		private SdtGXPPParmSDT AV9GXPPParm ;
		private string AV12GXPSecPar ;
		private SdtGAMSecSesSDT AV11GAMSecSes ;
		private SdtGAMSecExtSesParSDT AV10GAMSecExtSesPar ;
		private SdtGXPPParmSDT aP0_GXPPParm ;
		private SdtGXPCParmSDT aP1_GXPCParm ;
		private string aP2_GXPSecPar ;
	}

}

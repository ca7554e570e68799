/*
 * Looks up the text of a numbered error message for a module and a language. It builds a label id
 * and asks pnwret015 for that label's description. execute copies its ref arguments into fields,
 * executePrivate sets the language to a known value, builds the id, fetches and trims the text,
 * and returns it through the last argument.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.RestWrapper;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace com.jalnora.gxportal
{
	/// <summary>
	/// GXportal52 Setup_HF
	/// </summary>
	public class pnwret100 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; IsMain true makes cleanup close its
		/// connections.
		/// </summary>
		public pnwret100( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pnwret100( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_GXPErrorModule ,
							 ref string aP1_NWLngId ,
							 ref int aP2_GAMErrorId ,
							 ref string aP3_NWLblDsc )
		{
			this.AV12GXPErrorModule = aP0_GXPErrorModule;
			this.AV8NWLngId = aP1_NWLngId;
			this.AV9GAMErrorId = aP2_GAMErrorId;
			this.AV10NWLblDsc = aP3_NWLblDsc;
			initialize();
			executePrivate();
			aP0_GXPErrorModule=this.AV12GXPErrorModule;
			aP1_NWLngId=this.AV8NWLngId;
			aP2_GAMErrorId=this.AV9GAMErrorId;
			aP3_NWLblDsc=this.AV10NWLblDsc;
		}

		/// <summary>
		/// Returns the label text directly; any earlier value in AV10NWLblDsc is replaced by the
		/// lookup.
		/// </summary>
		public string executeUdp( ref string aP0_GXPErrorModule ,
								  ref string aP1_NWLngId ,
								  ref int aP2_GAMErrorId )
		{
			this.AV12GXPErrorModule = aP0_GXPErrorModule;
			this.AV8NWLngId = aP1_NWLngId;
			this.AV9GAMErrorId = aP2_GAMErrorId;
			this.AV10NWLblDsc = aP3_NWLblDsc;
			initialize();
			executePrivate();
			aP0_GXPErrorModule=this.AV12GXPErrorModule;
			aP1_NWLngId=this.AV8NWLngId;
			aP2_GAMErrorId=this.AV9GAMErrorId;
			aP3_NWLblDsc=this.AV10NWLblDsc;
			return AV10NWLblDsc ;
		}

		/// <summary>
		/// Queues the lookup on a thread pool thread; the values copied back are read right after
		/// queuing, so the label text may not be set yet.
		/// </summary>
		public void executeSubmit( ref string aP0_GXPErrorModule ,
								   ref string aP1_NWLngId ,
								   ref int aP2_GAMErrorId ,
								   ref string aP3_NWLblDsc )
		{
			pnwret100 objpnwret100;
			objpnwret100 = new pnwret100();
			objpnwret100.AV12GXPErrorModule = aP0_GXPErrorModule;
			objpnwret100.AV8NWLngId = aP1_NWLngId;
			objpnwret100.AV9GAMErrorId = aP2_GAMErrorId;
			objpnwret100.AV10NWLblDsc = aP3_NWLblDsc;
			objpnwret100.initialize();
			ThreadPool.QueueUserWorkItem(objpnwret100.executePrivateCatch);
			aP0_GXPErrorModule=objpnwret100.AV12GXPErrorModule;
			aP1_NWLngId=objpnwret100.AV8NWLngId;
			aP2_GAMErrorId=objpnwret100.AV9GAMErrorId;
			aP3_NWLblDsc=objpnwret100.AV10NWLblDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas */
			if ( StringUtil.StrCmp(AV8NWLngId, "E") != 0 )
			{
				if ( StringUtil.StrCmp(AV8NWLngId, "S") != 0 )
				{
					if ( StringUtil.StrCmp(AV8NWLngId, "P") != 0 )
					{
						// Any language code other than E, S or P, including an empty one, falls
						// back to E; for example "F" becomes "E".
						AV8NWLngId = "E";
					}
				}
			}
			// The id joins the trimmed module, "_MSG_" and the error number left-padded with zeros
			// to 9 characters; module NW and error 7 give NW_MSG_000000007.
			AV11NWLblObjId = StringUtil.Trim( AV12GXPErrorModule) + "_MSG_" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMErrorId), 10, 0)), 9, "0");
			GXt_char1 = AV10NWLblDsc;
			// pnwret015 receives the language, this program's name and the label id, and returns
			// the description through its out argument, which is then trimmed.
			new pnwret015(context ).execute(  AV8NWLngId,  AV15Pgmname,  AV11NWLblObjId, out  GXt_char1) ;
			AV10NWLblDsc = StringUtil.Trim( GXt_char1);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the label id and sets the program name that is passed to pnwret015 as the
		/// caller's name.
		/// </summary>
		public override void initialize( )
		{
			AV11NWLblObjId = "";
			GXt_char1 = "";
			AV15Pgmname = "";
			/* GeneXus formulas. */
			AV15Pgmname = "PNWRet100";
			AV15Pgmname = "PNWRet100";
			context.Gx_err = 0;
		}

		private int AV9GAMErrorId ;
		private string AV12GXPErrorModule ;
		private string AV8NWLngId ;
		private string AV10NWLblDsc ;
		private string AV11NWLblObjId ;
		private string GXt_char1 ;
		private string AV15Pgmname ;
		private string aP0_GXPErrorModule ;
		private string aP1_NWLngId ;
		private int aP2_GAMErrorId ;
		private string aP3_NWLblDsc ;
	}

}

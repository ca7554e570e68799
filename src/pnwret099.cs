/*
 * Splits a text into pieces at each occurrence of a token and returns the pieces as a list of
 * items. executePrivate walks the text with a 1-based start position. On each pass it searches for
 * the token from that position and cuts out the piece before it. A flag decides whether another
 * pass is needed. Empty text gives an empty list, and two tokens in a row give an empty piece.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pnwret099 : GXProcedure
	{
		public pnwret099( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetTheme("GXportalTheme");
		}

		public pnwret099( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{

		}

		public void execute( ref SdtNWRet099ParmsSDT aP0_NWRet099Parms ,
							 ref IGxCollection aP1_NWRet099Lst )
		{
			this.AV8NWRet099Parms = aP0_NWRet099Parms;
			this.AV9NWRet099Lst = aP1_NWRet099Lst;
			initialize();
			executePrivate();
			aP0_NWRet099Parms=this.AV8NWRet099Parms;
			aP1_NWRet099Lst=this.AV9NWRet099Lst;
		}

		/// <summary>
		/// Passes the aP1_NWRet099Lst field in, but executePrivate rebuilds the list, so only the
		/// returned value matters.
		/// </summary>
		public IGxCollection executeUdp( ref SdtNWRet099ParmsSDT aP0_NWRet099Parms )
		{
			execute(ref aP0_NWRet099Parms, ref aP1_NWRet099Lst);
			return AV9NWRet099Lst ;
		}

		public void executeSubmit( ref SdtNWRet099ParmsSDT aP0_NWRet099Parms ,
								   ref IGxCollection aP1_NWRet099Lst )
		{
			pnwret099 objpnwret099;
			objpnwret099 = new pnwret099();
			objpnwret099.AV8NWRet099Parms = aP0_NWRet099Parms;
			objpnwret099.AV9NWRet099Lst = aP1_NWRet099Lst;
			objpnwret099.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objpnwret099);
			aP0_NWRet099Parms=objpnwret099.AV8NWRet099Parms;
			aP1_NWRet099Lst=objpnwret099.AV9NWRet099Lst;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnwret099)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is logged and not rethrown; on a pool thread an unhandled exception
				// would end the process.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		void executePrivate( )
		{
			// A new list replaces whatever the caller passed, so any earlier items are dropped.
			AV9NWRet099Lst = new GxObjectCollection( context, "NWRet099LstItemSDT", "GXportal52Setup_HF", "SdtNWRet099LstItemSDT", "com.jalnora.gxportal")  ;
			AV16NWStart = 1;
			AV12NWLenStr = (int)(StringUtil.Len( AV8NWRet099Parms.gxTpr_Nwtext));
			AV14NWLenTok = (int)(StringUtil.Len( AV8NWRet099Parms.gxTpr_Nwtoken));
			// When the token is blank after trimming, its length is taken from a copy with spaces
			// replaced. The search still uses the original token.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV8NWRet099Parms.gxTpr_Nwtoken), "") == 0 )
			{
				AV18NWTokenTmp = StringUtil.StringReplace( AV8NWRet099Parms.gxTpr_Nwtoken, context.GetMessage( " "), context.GetMessage( "a"));
				AV14NWLenTok = (int)(StringUtil.Len( AV18NWTokenTmp));
			}
			if ( AV12NWLenStr != 0 )
			{
				// For example, with text "a,b" and token ",", the length is 3. Pass one finds the
				// comma at 2, adds "a" and moves start to 3. Pass two finds no token, adds the
				// remaining one character "b" and sets start to 5, which ends the loop.
				while ( AV11NWFlgEnd == 0 )
				{
					AV10NWRet099LstItem = new SdtNWRet099LstItemSDT(context);
					AV15NWPos = (int)(StringUtil.StringSearch( AV8NWRet099Parms.gxTpr_Nwtext, AV8NWRet099Parms.gxTpr_Nwtoken, AV16NWStart));
					// When the token sits right at start, the piece has length zero, so adjacent
					// tokens add an empty item.
					if ( AV15NWPos == AV16NWStart )
					{
						if ( StringUtil.Len( AV8NWRet099Parms.gxTpr_Nwtext) == 0 )
						{
							AV10NWRet099LstItem.gxTpr_Nwtext = StringUtil.Substring( AV8NWRet099Parms.gxTpr_Nwtext, AV16NWStart, AV12NWLenStr);
							AV16NWStart = AV12NWLenStr + 2;
						}
						else
						{
							AV13NWLenTmp = AV15NWPos - AV16NWStart;
							AV10NWRet099LstItem.gxTpr_Nwtext = StringUtil.Substring( AV8NWRet099Parms.gxTpr_Nwtext, AV16NWStart, AV13NWLenTmp);
							AV16NWStart = AV15NWPos + AV14NWLenTok;
						}
					}
					else if ( AV15NWPos == 0 )
					{
						AV13NWLenTmp = AV12NWLenStr - AV16NWStart + 1;
						AV10NWRet099LstItem.gxTpr_Nwtext = StringUtil.Substring( AV8NWRet099Parms.gxTpr_Nwtext, AV16NWStart, AV13NWLenTmp);
						AV16NWStart = AV12NWLenStr + 2;
					}
					else
					{
						AV13NWLenTmp = AV15NWPos - AV16NWStart;
						AV10NWRet099LstItem.gxTpr_Nwtext = StringUtil.Substring( AV8NWRet099Parms.gxTpr_Nwtext, AV16NWStart, AV13NWLenTmp);
						AV16NWStart = AV15NWPos + AV14NWLenTok;
					}
					AV9NWRet099Lst.Add(AV10NWRet099LstItem, 0);
					// A start exactly one past the end means the text ended with a token. One more
					// pass runs, and if the search finds nothing there it adds an empty piece of
					// length zero.
					if ( AV16NWStart == AV12NWLenStr + 1 )
					{
						AV11NWFlgEnd = 0;
					}
					else if ( AV16NWStart > AV12NWLenStr )
					{
						AV11NWFlgEnd = 1;
					}
					else if ( ! ( AV16NWStart > AV12NWLenStr ) )
					{
						AV11NWFlgEnd = 0;
					}
				}
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV18NWTokenTmp = "";
			AV10NWRet099LstItem = new SdtNWRet099LstItemSDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// initialize does not reset AV11NWFlgEnd, so it starts at zero only on a new instance.
		/// </summary>
		private short AV11NWFlgEnd ;
		private int AV16NWStart ;
		private int AV12NWLenStr ;
		private int AV14NWLenTok ;
		private int AV15NWPos ;
		private int AV13NWLenTmp ;
		private string AV18NWTokenTmp ;
		private IGxCollection aP1_NWRet099Lst ;
		private SdtNWRet099ParmsSDT aP0_NWRet099Parms ;
		[ObjectCollection(ItemType=typeof( SdtNWRet099LstItemSDT ))]
		private IGxCollection AV9NWRet099Lst ;
		private SdtNWRet099ParmsSDT AV8NWRet099Parms ;
		private SdtNWRet099LstItemSDT AV10NWRet099LstItem ;
	}

}

/*
 * Builds a 32-character key from four input strings. Fixed 8-character slices of the second and
 * fourth inputs are interleaved with the trimmed first and third inputs, and the result is cut to
 * 32 characters.
 */
using System;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
	public class pgamretrepkey : GeneXus.Procedure.GXProcedure
	{
		public pgamretrepkey( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pgamretrepkey( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Key1 ,
							 string aP1_Key2 ,
							 string aP2_Key3 ,
							 string aP3_Key4 ,
							 out string aP4_Key )
		{
			this.AV9Key1 = aP0_Key1;
			this.AV10Key2 = aP1_Key2;
			this.AV11Key3 = aP2_Key3;
			this.AV12Key4 = aP3_Key4;
			this.AV8Key = "" ;
			initialize();
			executePrivate();
			aP4_Key=this.AV8Key;
		}

		public string executeUdp( string aP0_Key1 ,
								  string aP1_Key2 ,
								  string aP2_Key3 ,
								  string aP3_Key4 )
		{
			this.AV9Key1 = aP0_Key1;
			this.AV10Key2 = aP1_Key2;
			this.AV11Key3 = aP2_Key3;
			this.AV12Key4 = aP3_Key4;
			this.AV8Key = "" ;
			initialize();
			executePrivate();
			aP4_Key=this.AV8Key;
			return AV8Key ;
		}

		public void executeSubmit( string aP0_Key1 ,
								   string aP1_Key2 ,
								   string aP2_Key3 ,
								   string aP3_Key4 ,
								   out string aP4_Key )
		{
			pgamretrepkey objpgamretrepkey;
			objpgamretrepkey = new pgamretrepkey();
			objpgamretrepkey.AV9Key1 = aP0_Key1;
			objpgamretrepkey.AV10Key2 = aP1_Key2;
			objpgamretrepkey.AV11Key3 = aP2_Key3;
			objpgamretrepkey.AV12Key4 = aP3_Key4;
			objpgamretrepkey.AV8Key = "" ;
			objpgamretrepkey.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamretrepkey.executePrivateCatch), null);
			aP4_Key=this.AV8Key;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// StringUtil.Substring positions are 1-based. The order is Key2 characters 1–8,
			// trimmed Key1, Key4 characters 9–16, trimmed Key3, Key2 characters 17–24, then Key4
			// characters 25–32. When Key1 and Key3 trim to empty, the result is exactly those four
			// slices.
			AV8Key = StringUtil.Substring( AV10Key2, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV12Key4, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV10Key2, 17, 8) + StringUtil.Substring( AV12Key4, 25, 8);
			// Longer trimmed Key1 or Key3 values push the later slices past position 32. For
			// example, Key1 "XY" with Key3 empty gives 8+2+8+8+8 = 34 characters, so the last two
			// characters of the Key4 slice are dropped.
			AV8Key = StringUtil.Substring( AV8Key, 1, 32);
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
			context.Gx_err = 0;
		}

		private string AV9Key1 ;
		private string AV10Key2 ;
		private string AV11Key3 ;
		private string AV12Key4 ;
		private string AV8Key ;
		private string aP4_Key ;
	}
}

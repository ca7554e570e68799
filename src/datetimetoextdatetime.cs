/*
 * Formats a DateTime as year-month-dayThour:minute:second text and returns empty text for
 * DateTime.MinValue. Callers use execute for an out parameter or executeUdp for a return value.
 * Both store the input in fields, call initialize and then executePrivate, which builds the text
 * and runs cleanup. executeSubmit instead queues executePrivate on a fresh instance on a thread
 * pool thread and logs any exception from it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
using System.Threading;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Summary description: DateTimeToExtDateTime
	/// </summary>
	public class datetimetoextdatetime : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores, and sets IsMain so that cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public datetimetoextdatetime( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public datetimetoextdatetime( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_DateTime ,
                             out string aP1_Text )
		{
			this.AV8DateTime = aP0_DateTime;
			this.AV9Text = "" ;
			initialize();
			executePrivate();
			aP1_Text=this.AV9Text;
		}

		/// <summary>
		/// Returns AV9Text as execute left it; the out value only lands in the aP1_Text field.
		/// </summary>
		public string executeUdp( DateTime aP0_DateTime )
		{
			execute(aP0_DateTime, out aP1_Text);
			return AV9Text ;
		}

		public void executeSubmit( DateTime aP0_DateTime ,
                                   out string aP1_Text )
		{
			datetimetoextdatetime objdatetimetoextdatetime;
			objdatetimetoextdatetime = new datetimetoextdatetime();
			objdatetimetoextdatetime.AV8DateTime = aP0_DateTime;
			objdatetimetoextdatetime.AV9Text = "" ;
			objdatetimetoextdatetime.initialize();
			// The queued call runs on a thread pool thread, and the caller does not wait for it to
			// finish.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (objdatetimetoextdatetime.executePrivateCatch));
			aP1_Text=this.AV9Text;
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
			// DateTime.MinValue stands for no date, so it yields empty text instead of a formatted
			// value.
			if ( DateTime.MinValue == AV8DateTime )
			{
				AV9Text = "";
			}
			else
			{
				// The year is trimmed but not padded, while each later part is left-padded to two
				// digits, so a month of 3 becomes "03".
				AV10year = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8DateTime)), 10, 0));
				AV11month = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8DateTime)), 10, 0)), 2, "0");
				AV12day = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8DateTime)), 10, 0)), 2, "0");
				AV13hour = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8DateTime)), 10, 0)), 2, "0");
				AV14minute = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8DateTime)), 10, 0)), 2, "0");
				AV15second = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8DateTime)), 10, 0)), 2, "0");
				// Only %1 to %6 are used, so the three trailing empty arguments add nothing to the
				// result.
				AV9Text = StringUtil.Format( "%1-%2-%3T%4:%5:%6", AV10year, AV11month, AV12day, AV13hour, AV14minute, AV15second, "", "", "");
			}
			// cleanup runs on both branches, so exitApplication is reached whether or not the date
			// was empty.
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

		/// <summary>
		/// Resets the part strings and the context error code; execute and executeSubmit call it
		/// before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV10year = "";
			AV11month = "";
			AV12day = "";
			AV13hour = "";
			AV14minute = "";
			AV15second = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9Text ;
		private string AV10year ;
		private string AV11month ;
		private string AV12day ;
		private string AV13hour ;
		private string AV14minute ;
		private string AV15second ;
		private DateTime AV8DateTime ;
		private string aP1_Text ;
	}

}

/*
 * Sends an email to a user whose account was blocked, using texts in the user's front-end
 * language. pnwretpropusrblocked supplies a flag and the subject and body pieces. Only when the
 * flag is 1 is the message built, addressed to the user's email and handed to pnwret056 with the
 * site id from pnwretsitebyurl. Nothing is returned to the caller.
 */
using System;
using GeneXus.Utils;
using com.jalnora.gxportal;

namespace com.jalnora.gxportal
{
	public class pgamehusrblockedemail : GeneXus.Procedure.GXProcedure
	{
		public pgamehusrblockedemail( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pgamehusrblockedemail( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_GAMRepId ,
							 long aP1_GAMUsrId ,
							 string aP2_GAMUsrEMail ,
							 string aP3_GAMUsrFroLngId ,
							 long aP4_GAMRepTimeToUnblock )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV11GAMUsrId = aP1_GAMUsrId;
			this.AV9GAMUsrEMail = aP2_GAMUsrEMail;
			this.AV10GAMUsrFroLngId = aP3_GAMUsrFroLngId;
			this.AV21GAMRepTimeToUnblock = aP4_GAMRepTimeToUnblock;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_GAMRepId ,
								   long aP1_GAMUsrId ,
								   string aP2_GAMUsrEMail ,
								   string aP3_GAMUsrFroLngId ,
								   long aP4_GAMRepTimeToUnblock )
		{
			pgamehusrblockedemail objpgamehusrblockedemail;
			objpgamehusrblockedemail = new pgamehusrblockedemail();
			objpgamehusrblockedemail.AV8GAMRepId = aP0_GAMRepId;
			objpgamehusrblockedemail.AV11GAMUsrId = aP1_GAMUsrId;
			objpgamehusrblockedemail.AV9GAMUsrEMail = aP2_GAMUsrEMail;
			objpgamehusrblockedemail.AV10GAMUsrFroLngId = aP3_GAMUsrFroLngId;
			objpgamehusrblockedemail.AV21GAMRepTimeToUnblock = aP4_GAMRepTimeToUnblock;
			objpgamehusrblockedemail.initialize();
			// This path is fire-and-forget. Failures go to the event log, and the caller never
			// learns whether mail was sent.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamehusrblockedemail.executePrivateCatch), null);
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
			new pnwretpropusrblocked(context ).execute( AV10GAMUsrFroLngId, out  AV15UserFrontendReceiveEmail, out  AV16subject, out  AV14bodytop, out  AV13bodyiniunlock, out  AV12bodyfinunlock) ;
			// Only a flag of 1 sends mail. Any other value goes straight to cleanup.
			if ( AV15UserFrontendReceiveEmail == 1 )
			{
				AV17email.Subject = StringUtil.Trim( AV16subject);
				AV17email.Text = StringUtil.Trim( AV14bodytop);
				// With a nonzero time, the second line reads start text, time, end text, joined by
				// single spaces. For example, start "A", time 30 and end "B" give "A 30 B". Str
				// formats the number at width 10 with no decimals, and Trim removes the padding.
				if ( ! (0==AV21GAMRepTimeToUnblock) )
				{
					AV17email.Text = AV17email.Text + StringUtil.NewLine( ) + StringUtil.Trim( AV13bodyiniunlock) + context.GetMessage( " ") + StringUtil.Trim( StringUtil.Str( (decimal)(AV21GAMRepTimeToUnblock), 10, 0)) + context.GetMessage( " ") + StringUtil.Trim( AV12bodyfinunlock);
				}
				else
				{
					// With a time of 0, the second line holds only the start text, with no number
					// or end text.
					AV17email.Text = AV17email.Text + StringUtil.NewLine( ) + StringUtil.Trim( AV13bodyiniunlock);
				}
				// Clearing the list first leaves the user as the only recipient.
				AV17email.To.Clear();
				// The email address also serves as the recipient's display name.
				AV18Mail_DirTo.Name = StringUtil.Trim( AV9GAMUsrEMail);
				AV18Mail_DirTo.Address = StringUtil.Trim( AV9GAMUsrEMail);
				AV17email.To.Add(AV18Mail_DirTo);
				GXt_int2 = AV20NMWebSiteId;
				new pnwretsitebyurl(context ).execute( out  GXt_int2) ;
				AV20NMWebSiteId = GXt_int2;
				// Every argument is passed by ref. AV19MsgMail receives whatever pnwret056 returns
				// there, and this procedure does not read it.
				new pnwret056(context ).execute( ref  AV20NMWebSiteId, ref  AV17email, ref  AV19MsgMail) ;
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
			AV16subject = "";
			AV14bodytop = "";
			AV13bodyiniunlock = "";
			AV12bodyfinunlock = "";
			// Fresh message and recipient objects are made on each run, so no earlier recipients
			// or text carry over.
			AV17email = new GeneXus.Mail.GXMailMessage();
			GXt_char1 = "";
			AV18Mail_DirTo = new GeneXus.Mail.GXMailRecipient();
			AV19MsgMail = "";
			context.Gx_err = 0;
		}

		private short AV15UserFrontendReceiveEmail ;
		private int AV8GAMRepId ;
		private int AV20NMWebSiteId ;
		private int GXt_int2 ;
		private long AV11GAMUsrId ;
		private long AV21GAMRepTimeToUnblock ;
		private string AV9GAMUsrEMail ;
		private string AV10GAMUsrFroLngId ;
		private string AV16subject ;
		private string AV14bodytop ;
		private string AV13bodyiniunlock ;
		private string AV12bodyfinunlock ;
		private string GXt_char1 ;
		private string AV19MsgMail ;
		private GeneXus.Mail.GXMailMessage AV17email ;
		private GeneXus.Mail.GXMailRecipient AV18Mail_DirTo ;
	}
}

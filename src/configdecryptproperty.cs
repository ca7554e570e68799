/*
 * Decrypts a Base64 value with the site key and drops the trailing checksum characters, leaving
 * the plain text. execute hands back the result through an out parameter and executeUdp returns
 * it. Both reset the fields, call initialize, then run executePrivate, which finishes with
 * cleanup. executeSubmit prepares a fresh instance and queues its work on the thread pool, where
 * any exception is written to the event log.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class configdecryptproperty : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks itself main, so cleanup closes that context's
		/// connections.
		/// </summary>
		public configdecryptproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public configdecryptproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_valueEncrypted ,
		                     out string aP1_valueDecrypted )
		{
			this.AV8valueEncrypted = aP0_valueEncrypted;
			this.AV9valueDecrypted = "" ;
			initialize();
			executePrivate();
			aP1_valueDecrypted=this.AV9valueDecrypted;
		}

		public string executeUdp( string aP0_valueEncrypted )
		{
			this.AV8valueEncrypted = aP0_valueEncrypted;
			this.AV9valueDecrypted = "" ;
			initialize();
			executePrivate();
			aP1_valueDecrypted=this.AV9valueDecrypted;
			return AV9valueDecrypted ;
		}

		public void executeSubmit( string aP0_valueEncrypted ,
		                           out string aP1_valueDecrypted )
		{
			configdecryptproperty objconfigdecryptproperty;
			objconfigdecryptproperty = new configdecryptproperty();
			objconfigdecryptproperty.AV8valueEncrypted = aP0_valueEncrypted;
			objconfigdecryptproperty.AV9valueDecrypted = "" ;
			objconfigdecryptproperty.initialize();
			// Runs the new instance's executePrivateCatch on a pool thread, so this call returns
			// without waiting for the decryption to finish.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objconfigdecryptproperty.executePrivateCatch ));
			aP1_valueDecrypted=this.AV9valueDecrypted;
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
			AV10key = Crypto.GetSiteKey( );
			AV8valueEncrypted = Crypto.Decrypt64( AV8valueEncrypted, AV10key);
			// The checksum sits at the end of the decrypted text. With a 10-character result and a
			// checksum length of 6, the first 4 characters are kept; any result not longer than
			// the checksum becomes an empty string.
			if ( AV8valueEncrypted.Length - Crypto.getCheckSumLength( ) > 0 )
			{
				AV9valueDecrypted = AV8valueEncrypted.Substring( 0, AV8valueEncrypted.Length - Crypto.getCheckSumLength( ));
			}
			else
			{
				AV9valueDecrypted = "";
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
			AV10key = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8valueEncrypted ;
		private string AV9valueDecrypted ;
		private string AV10key ;
		private string aP1_valueDecrypted ;
	}

}

/*
 * Returns the field at a given 1-based position in a text whose fields are separated by
 * semicolons. It walks the text one character at a time, counting separators, and keeps only the
 * characters that belong to the wanted field. For example, text "a;bc;d" with field 2 gives "bc";
 * a field number of 0, or one past the last field, gives an empty result.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
	/// <summary>
	/// GeneXus program description
	/// <para>Programa GeneXus: pnwret005</para>
	/// </summary>
   
	public class pnwret005 : GXProcedure	   {

	
		public pnwret005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context ) ;
			IsMain = true ;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested entry that shares the caller's context; no data store is used here.
		/// </summary>
		public pnwret005( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Text ,
							 ref short aP1_NroField ,
							 ref string aP2_ValField )
		{
			this.AV12Text = aP0_Text;
			this.AV11NroField = aP1_NroField;
			this.AV13ValField = aP2_ValField;
			initialize();
			executePrivate();
			aP0_Text=this.AV12Text;
			aP1_NroField=this.AV11NroField;
			aP2_ValField=this.AV13ValField;
		}

		/// <summary>
		/// Passes its own aP2_ValField field as the third argument; the result is read from
		/// AV13ValField, which executePrivate always resets.
		/// </summary>
		public string executeUdp( ref string aP0_Text ,
								  ref short aP1_NroField )
		{
			execute(ref aP0_Text, ref aP1_NroField, ref aP2_ValField);
			return AV13ValField ;
		}

		public void executeSubmit( ref string aP0_Text ,
								   ref short aP1_NroField ,
								   ref string aP2_ValField )
		{
			pnwret005 objpnwret005;
			objpnwret005 = new pnwret005();
			objpnwret005.AV12Text = aP0_Text;
			objpnwret005.AV11NroField = aP1_NroField;
			objpnwret005.AV13ValField = aP2_ValField;
			objpnwret005.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret005.executePrivateCatch),null);
			aP0_Text=objpnwret005.AV12Text;
			aP1_NroField=objpnwret005.AV11NroField;
			aP2_ValField=objpnwret005.AV13ValField;
		}

		private void executePrivateCatch( Object stateInfo )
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

		/// <summary>
		/// The field counter starts at 1; each separator advances it, and characters are appended
		/// only while it equals NroField.
		/// </summary>
		void executePrivate( )
		{
			AV9CntField = 1;
			AV13ValField = "";
			AV10Cnt = 1;
			// Positions are 1-based; an empty text skips the loop and returns an empty value.
			while ( ( AV10Cnt <= StringUtil.Len( AV12Text) ) )
			{
				AV8Character = StringUtil.Substring( AV12Text, AV10Cnt, 1);
				// The separator is the context's message for ";", not a fixed character.
				if ( StringUtil.StrCmp(AV8Character, context.GetMessage( ";"))  == 0 )
				{
					AV9CntField = (int)(AV9CntField+1);
					// Stops scanning once the wanted field has ended; tracing "a;bc;d" with field
					// 2, the second ";" moves the count to 3 and leaves the loop with "bc".
					if ( AV9CntField > AV11NroField )
					{
						if (true) break;
					}
				}
				else
				{
					// Separators are never appended, so the result holds only the field's own
					// characters.
					if ( AV11NroField == AV9CntField )
					{
						AV13ValField = AV13ValField + AV8Character;
					}
				}
				AV10Cnt = (int)(AV10Cnt+1);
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
			if (true) return;
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only the scratch character is reset here; AV12Text and AV11NroField come from the
		/// caller.
		/// </summary>
		public override void initialize( )
		{
			AV8Character = "";
			context.Gx_err = 0;
		}

		private int AV9CntField ;
		private int AV10Cnt ;
		private short AV11NroField ;
		private string AV8Character ;
		private string aP0_Text ;
		private short aP1_NroField ;
		private string aP2_ValField ;
		private string AV12Text ;
		private string AV13ValField ;
	}

}

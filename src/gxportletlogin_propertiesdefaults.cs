/*
 * Fills an SdtGXportletLogin_Properties object with fixed defaults for the Label, Field, Fieldsel,
 * Msg, Btnlogin, Remember, Forgotusr, Forgot, Register, Welcome and Btnlogout groups. Each entry
 * point puts the object into AV8properties, resets the error code through initialize and runs
 * executePrivate, which assigns every property a constant and ends with cleanup. No value depends
 * on the object's earlier contents or on any input, so repeated runs give the same result. The
 * object is changed in place rather than replaced.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Threading;
namespace com.jalnora.gxportal {
   public class gxportletlogin_propertiesdefaults : GXProcedure
   {
      /// <summary>
      /// Owns a new context: loads its data stores, applies the GXportalTheme theme, and sets
      /// IsMain so that cleanup closes this context's connections at the end of the run.
      /// </summary>
      public gxportletlogin_propertiesdefaults( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Borrows the caller's context without loading data stores or setting a theme; IsMain false
      /// stops cleanup from closing connections the caller still uses.
      /// </summary>
      public gxportletlogin_propertiesdefaults( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// SdtGXportletLogin_Properties is a class, so the reference copied back after executePrivate
      /// is the one passed in, now holding the defaults; a null argument fails with a
      /// NullReferenceException at the first assignment.
      /// </summary>
      public void execute( ref SdtGXportletLogin_Properties aP0_properties )
      {
         this.AV8properties = aP0_properties;
         initialize();
         executePrivate();
         aP0_properties=this.AV8properties;
      }

      public SdtGXportletLogin_Properties executeUdp( )
      {
         // executeUdp fills the object in the private aP0_properties field, or a new one when that
         // field is empty, not a caller argument.
         this.AV8properties = this.aP0_properties ?? new SdtGXportletLogin_Properties(context);
         initialize();
         executePrivate();
         aP0_properties=this.AV8properties;
         return AV8properties ;
      }

      /// <summary>
      /// The new instance comes from the parameterless constructor, so its cleanup closes the
      /// connections of its own context and never the caller's; this method returns before any
      /// default is written.
      /// </summary>
      public void executeSubmit( ref SdtGXportletLogin_Properties aP0_properties )
      {
         gxportletlogin_propertiesdefaults objgxportletlogin_propertiesdefaults;
         objgxportletlogin_propertiesdefaults = new gxportletlogin_propertiesdefaults();
         objgxportletlogin_propertiesdefaults.AV8properties = aP0_properties;
         objgxportletlogin_propertiesdefaults.initialize();
         ThreadPool.QueueUserWorkItem( objgxportletlogin_propertiesdefaults.executePrivateCatch);
         // The queued instance fills the caller's object later on a pool thread; this line assigns
         // back the queued instance's reference, which is the caller's own object.
         aP0_properties=objgxportletlogin_propertiesdefaults.AV8properties;
      }

      /// <summary>
      /// Work item started by executeSubmit; the state argument is ignored, and any exception is
      /// written to the event log under GXportal52Setup_HF instead of propagating.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", exc);
         }
      }

      /// <summary>
      /// Every property gets a constant and the assignments are grouped by name prefix, so adding
      /// or changing a default means editing the matching block; every font name is Verdana and
      /// every font style NNN.
      /// </summary>
      private void executePrivate( )
      {
         AV8properties.gxTpr_Designershowmode = 1;
         AV8properties.gxTpr_Hiddenonloggedin = false;
         AV8properties.gxTpr_Labelposition = "L";
         AV8properties.gxTpr_Labelstyle = 1;
         AV8properties.gxTpr_Labelfontname = "Verdana";
         AV8properties.gxTpr_Labelfontstyle = "NNN";
         AV8properties.gxTpr_Labelfontsize = 9;
         AV8properties.gxTpr_Labelfontcolor = "#000000";
         AV8properties.gxTpr_Labelalignh = "L";
         AV8properties.gxTpr_Labelalignv = "M";
         AV8properties.gxTpr_Labelaligntext = "L";
         AV8properties.gxTpr_Labelbackcolor = "";
         AV8properties.gxTpr_Labelbackimage = "";
         AV8properties.gxTpr_Labelmargin = "0 5 0 5";
         AV8properties.gxTpr_Labelpadding = "0";
         AV8properties.gxTpr_Labelborderwidth = "0";
         AV8properties.gxTpr_Labelbordercolor = "";
         AV8properties.gxTpr_Labelwidth = "";
         AV8properties.gxTpr_Labelheight = "";
         AV8properties.gxTpr_Labelselimage = "";
         // Field block: Fieldorientation appears in no other block, and the field gets width 120,
         // height 20, margin 1 and a border of width 1 in #808080.
         AV8properties.gxTpr_Fieldorientation = "V";
         AV8properties.gxTpr_Fieldfontname = "Verdana";
         AV8properties.gxTpr_Fieldfontstyle = "NNN";
         AV8properties.gxTpr_Fieldfontsize = 9;
         AV8properties.gxTpr_Fieldfontcolor = "#000000";
         AV8properties.gxTpr_Fieldalignh = "L";
         AV8properties.gxTpr_Fieldalignv = "M";
         AV8properties.gxTpr_Fieldaligntext = "L";
         AV8properties.gxTpr_Fieldbackcolor = "#FFFFFF";
         AV8properties.gxTpr_Fieldbackimage = "";
         AV8properties.gxTpr_Fieldbackimageleft = "";
         AV8properties.gxTpr_Fieldbackimageright = "";
         AV8properties.gxTpr_Fieldmargin = "1";
         AV8properties.gxTpr_Fieldpadding = "0";
         AV8properties.gxTpr_Fieldborderwidth = "1";
         AV8properties.gxTpr_Fieldbordercolor = "#808080";
         AV8properties.gxTpr_Fieldwidth = "120";
         AV8properties.gxTpr_Fieldheight = "20";
         // The Fieldsel values repeat the Field values one for one (#FFFFFF, margin 1, padding 0,
         // border 1 in #808080, 120 by 20), so both sets must be edited together to keep them
         // equal.
         AV8properties.gxTpr_Fieldselbackcolor = "#FFFFFF";
         AV8properties.gxTpr_Fieldselbackimage = "";
         AV8properties.gxTpr_Fieldselmargin = "1";
         AV8properties.gxTpr_Fieldselpadding = "0";
         AV8properties.gxTpr_Fieldselborderwidth = "1";
         AV8properties.gxTpr_Fieldselbordercolor = "#808080";
         AV8properties.gxTpr_Fieldselwidth = "120";
         AV8properties.gxTpr_Fieldselheight = "20";
         // Msg block: location code T, where every later block with a location uses B; its
         // position pair 1, 1 starts a sequence continued as 2, 3, 4, 5 and 6 by the Btnlogin,
         // Remember, Forgotusr, Forgot and Register blocks.
         AV8properties.gxTpr_Msglocation = "T";
         AV8properties.gxTpr_Msgpositionh = 1;
         AV8properties.gxTpr_Msgpositionv = 1;
         AV8properties.gxTpr_Msgalignh = "L";
         AV8properties.gxTpr_Msgalignv = "M";
         AV8properties.gxTpr_Msgalignto = 1;
         AV8properties.gxTpr_Msgfontname = "Verdana";
         AV8properties.gxTpr_Msgfontstyle = "NNN";
         AV8properties.gxTpr_Msgfontsize = 9;
         AV8properties.gxTpr_Msgfontcolor = "#000000";
         AV8properties.gxTpr_Msgaligntext = "L";
         AV8properties.gxTpr_Msgbackcolor = "";
         AV8properties.gxTpr_Msgbackimage = "";
         AV8properties.gxTpr_Msgmargin = "0 5 0 5";
         AV8properties.gxTpr_Msgpadding = "0";
         AV8properties.gxTpr_Msgborderwidth = "0";
         AV8properties.gxTpr_Msgbordercolor = "";
         AV8properties.gxTpr_Msgwidth = "";
         AV8properties.gxTpr_Msgheight = "";
         // Btnlogin block: border width 0 with colour #000000, margin 5 5 0 0, horizontal
         // alignment code R, and Btnloginpageback false.
         AV8properties.gxTpr_Btnloginlocation = "B";
         AV8properties.gxTpr_Btnloginpositionh = 2;
         AV8properties.gxTpr_Btnloginpositionv = 2;
         AV8properties.gxTpr_Btnloginalignh = "R";
         AV8properties.gxTpr_Btnloginalignv = "M";
         AV8properties.gxTpr_Btnloginalignto = 1;
         AV8properties.gxTpr_Btnloginpageback = false;
         AV8properties.gxTpr_Btnloginimage = "";
         AV8properties.gxTpr_Btnloginfontname = "Verdana";
         AV8properties.gxTpr_Btnloginfontstyle = "NNN";
         AV8properties.gxTpr_Btnloginfontsize = 9;
         AV8properties.gxTpr_Btnloginfontcolor = "#000000";
         AV8properties.gxTpr_Btnloginaligntext = "L";
         AV8properties.gxTpr_Btnloginbackcolor = "";
         AV8properties.gxTpr_Btnloginbackimage = "";
         AV8properties.gxTpr_Btnloginmargin = "5 5 0 0";
         AV8properties.gxTpr_Btnloginpadding = "0";
         AV8properties.gxTpr_Btnloginborderwidth = "0";
         AV8properties.gxTpr_Btnloginbordercolor = "#000000";
         AV8properties.gxTpr_Btnloginwidth = "";
         AV8properties.gxTpr_Btnloginheight = "";
         // Remember block: shown, and the only block with Rememberpositioninput and
         // Remembermargininput; from here through the Register block the font size drops from 9 to
         // 8.
         AV8properties.gxTpr_Remembershow = true;
         AV8properties.gxTpr_Rememberlocation = "B";
         AV8properties.gxTpr_Rememberpositionh = 3;
         AV8properties.gxTpr_Rememberpositionv = 3;
         AV8properties.gxTpr_Rememberalignh = "L";
         AV8properties.gxTpr_Rememberalignv = "M";
         AV8properties.gxTpr_Rememberalignto = 1;
         AV8properties.gxTpr_Rememberpositioninput = "L";
         AV8properties.gxTpr_Remembermargininput = "5";
         AV8properties.gxTpr_Rememberimage = "";
         AV8properties.gxTpr_Rememberfontname = "Verdana";
         AV8properties.gxTpr_Rememberfontstyle = "NNN";
         AV8properties.gxTpr_Rememberfontsize = 8;
         AV8properties.gxTpr_Rememberfontcolor = "#000000";
         AV8properties.gxTpr_Rememberaligntext = "L";
         AV8properties.gxTpr_Rememberbackcolor = "";
         AV8properties.gxTpr_Rememberbackimage = "";
         AV8properties.gxTpr_Remembermargin = "5 0 0 5";
         AV8properties.gxTpr_Rememberpadding = "0";
         AV8properties.gxTpr_Rememberwidth = "";
         AV8properties.gxTpr_Rememberheight = "";
         // Forgotusr block: Forgotusrshow false makes it the only one of the Remember, Forgotusr,
         // Forgot and Register blocks not shown; apart from that flag and position 4, its values
         // equal those of the Forgot and Register blocks.
         AV8properties.gxTpr_Forgotusrshow = false;
         AV8properties.gxTpr_Forgotusrlocation = "B";
         AV8properties.gxTpr_Forgotusrpositionh = 4;
         AV8properties.gxTpr_Forgotusrpositionv = 4;
         AV8properties.gxTpr_Forgotusralignh = "L";
         AV8properties.gxTpr_Forgotusralignv = "M";
         AV8properties.gxTpr_Forgotusralignto = 1;
         AV8properties.gxTpr_Forgotusrnewwin = false;
         AV8properties.gxTpr_Forgotusrimage = "";
         AV8properties.gxTpr_Forgotusrfontname = "Verdana";
         AV8properties.gxTpr_Forgotusrfontstyle = "NNN";
         AV8properties.gxTpr_Forgotusrfontsize = 8;
         AV8properties.gxTpr_Forgotusrfontcolor = "#000000";
         AV8properties.gxTpr_Forgotusraligntext = "L";
         AV8properties.gxTpr_Forgotusrbackcolor = "";
         AV8properties.gxTpr_Forgotusrbackimage = "";
         AV8properties.gxTpr_Forgotusrmargin = "5 0 0 5";
         AV8properties.gxTpr_Forgotusrpadding = "0";
         AV8properties.gxTpr_Forgotusrwidth = "";
         AV8properties.gxTpr_Forgotusrheight = "";
         // Forgot block: shown, position 5, otherwise identical to Forgotusr and Register, so a
         // shared default such as margin 5 0 0 5 must be changed in each of the three.
         AV8properties.gxTpr_Forgotshow = true;
         AV8properties.gxTpr_Forgotlocation = "B";
         AV8properties.gxTpr_Forgotpositionh = 5;
         AV8properties.gxTpr_Forgotpositionv = 5;
         AV8properties.gxTpr_Forgotalignh = "L";
         AV8properties.gxTpr_Forgotalignv = "M";
         AV8properties.gxTpr_Forgotalignto = 1;
         AV8properties.gxTpr_Forgotnewwin = false;
         AV8properties.gxTpr_Forgotimage = "";
         AV8properties.gxTpr_Forgotfontname = "Verdana";
         AV8properties.gxTpr_Forgotfontstyle = "NNN";
         AV8properties.gxTpr_Forgotfontsize = 8;
         AV8properties.gxTpr_Forgotfontcolor = "#000000";
         AV8properties.gxTpr_Forgotaligntext = "L";
         AV8properties.gxTpr_Forgotbackcolor = "";
         AV8properties.gxTpr_Forgotbackimage = "";
         AV8properties.gxTpr_Forgotmargin = "5 0 0 5";
         AV8properties.gxTpr_Forgotpadding = "0";
         AV8properties.gxTpr_Forgotwidth = "";
         AV8properties.gxTpr_Forgotheight = "";
         // Register block: shown, position 6, and the last of the three blocks with a Newwin flag,
         // all of which are false.
         AV8properties.gxTpr_Registershow = true;
         AV8properties.gxTpr_Registerlocation = "B";
         AV8properties.gxTpr_Registerpositionh = 6;
         AV8properties.gxTpr_Registerpositionv = 6;
         AV8properties.gxTpr_Registeralignh = "L";
         AV8properties.gxTpr_Registeralignv = "M";
         AV8properties.gxTpr_Registeralignto = 1;
         AV8properties.gxTpr_Registernewwin = false;
         AV8properties.gxTpr_Registerimage = "";
         AV8properties.gxTpr_Registerfontname = "Verdana";
         AV8properties.gxTpr_Registerfontstyle = "NNN";
         AV8properties.gxTpr_Registerfontsize = 8;
         AV8properties.gxTpr_Registerfontcolor = "#000000";
         AV8properties.gxTpr_Registeraligntext = "L";
         AV8properties.gxTpr_Registerbackcolor = "";
         AV8properties.gxTpr_Registerbackimage = "";
         AV8properties.gxTpr_Registermargin = "5 0 0 5";
         AV8properties.gxTpr_Registerpadding = "0";
         AV8properties.gxTpr_Registerwidth = "";
         AV8properties.gxTpr_Registerheight = "";
         // Welcome block: three show flags (first name and last name on, last name first off),
         // font size back to 9, and no location, position, alignto or border settings.
         AV8properties.gxTpr_Welcomeshowfirstname = true;
         AV8properties.gxTpr_Welcomeshowlastname = true;
         AV8properties.gxTpr_Welcomeshowlastnamefirst = false;
         AV8properties.gxTpr_Welcomefontname = "Verdana";
         AV8properties.gxTpr_Welcomefontstyle = "NNN";
         AV8properties.gxTpr_Welcomefontsize = 9;
         AV8properties.gxTpr_Welcomefontcolor = "#000000";
         AV8properties.gxTpr_Welcomealigntext = "L";
         AV8properties.gxTpr_Welcomealignh = "C";
         AV8properties.gxTpr_Welcomealignv = "M";
         AV8properties.gxTpr_Welcomebackcolor = "";
         AV8properties.gxTpr_Welcomebackimage = "";
         AV8properties.gxTpr_Welcomemargin = "0";
         AV8properties.gxTpr_Welcomepadding = "0";
         AV8properties.gxTpr_Welcomewidth = "";
         AV8properties.gxTpr_Welcomeheight = "";
         // Btnlogout block: a location but no position pair, Btnlogoutstayhere false, and border
         // width 0 in #000000; cleanup follows as the final step.
         AV8properties.gxTpr_Btnlogoutlocation = "B";
         AV8properties.gxTpr_Btnlogoutalignh = "C";
         AV8properties.gxTpr_Btnlogoutalignv = "M";
         AV8properties.gxTpr_Btnlogoutstayhere = false;
         AV8properties.gxTpr_Btnlogoutimage = "";
         AV8properties.gxTpr_Btnlogoutfontname = "Verdana";
         AV8properties.gxTpr_Btnlogoutfontstyle = "NNN";
         AV8properties.gxTpr_Btnlogoutfontsize = 9;
         AV8properties.gxTpr_Btnlogoutfontcolor = "#000000";
         AV8properties.gxTpr_Btnlogoutaligntext = "L";
         AV8properties.gxTpr_Btnlogoutbackcolor = "";
         AV8properties.gxTpr_Btnlogoutbackimage = "";
         AV8properties.gxTpr_Btnlogoutmargin = "0";
         AV8properties.gxTpr_Btnlogoutpadding = "0";
         AV8properties.gxTpr_Btnlogoutborderwidth = "0";
         AV8properties.gxTpr_Btnlogoutbordercolor = "#000000";
         AV8properties.gxTpr_Btnlogoutwidth = "";
         AV8properties.gxTpr_Btnlogoutheight = "";
         cleanup();
      }

      /// <summary>
      /// End-of-run step: CloseOpenCursors has nothing to close, connections are closed only when
      /// IsMain is true, and exitApplication runs either way.
      /// </summary>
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
      /// Only clears the context error code; there are no fetch buffers because no data is read.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read by executeUdp as its starting object and set to the filled object at its end, so a
      /// second executeUdp call on the same instance refills the object returned by the first.
      /// </summary>
      private SdtGXportletLogin_Properties aP0_properties ;
      /// <summary>
      /// Working reference that executePrivate writes through; each entry point sets it before
      /// executePrivate runs.
      /// </summary>
      private SdtGXportletLogin_Properties AV8properties ;
   }

}

/*
 * Holds 225 properties as one flat GeneXus user type: strings, ints, shorts and bools in groups by
 * name prefix (Btnlogin, Btnlogout, Field, Fieldsel, Forgot, Forgotusr, Label, Msg, Register,
 * Remember, Welcome), a few standalone members, and the Login collection. Both constructors call
 * initialize, so gxTpr_Login is a GxObjectCollection from the start rather than null. No member
 * reads, checks or derives another, so nothing here rejects a contradictory combination of
 * settings. Members are declared in alphabetical order, which is why some groups appear split.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXportletLogin_Properties : GxUserType
   {
      public SdtGXportletLogin_Properties( )
      {
         initialize( );
      }

      public SdtGXportletLogin_Properties( IGxContext context ) : base( context )
      {
         initialize( );
      }

      /// <summary>
      /// The Btnlogin group mixes types: its align, color, image, size, margin and padding members
      /// are strings, Btnloginalignto is a short, font size, page and the two positions are ints,
      /// and Btnloginpageback is a bool. An empty string and an int at zero are the only unset
      /// states, so a consumer cannot tell a position deliberately set to 0 from one never set.
      /// </summary>
      public string gxTpr_Btnloginalignh { get; set; } = "";
      public string gxTpr_Btnloginaligntext { get; set; } = "";
      public short gxTpr_Btnloginalignto { get; set; }
      public string gxTpr_Btnloginalignv { get; set; } = "";
      public string gxTpr_Btnloginbackcolor { get; set; } = "";
      public string gxTpr_Btnloginbackimage { get; set; } = "";
      public string gxTpr_Btnloginbordercolor { get; set; } = "";
      public string gxTpr_Btnloginborderwidth { get; set; } = "";
      public string gxTpr_Btnloginfontcolor { get; set; } = "";
      public string gxTpr_Btnloginfontname { get; set; } = "";
      /// <summary>
      /// Kept as an int while height and width are strings, so code that formats sizes must handle
      /// the two kinds differently.
      /// </summary>
      public int gxTpr_Btnloginfontsize { get; set; }
      public string gxTpr_Btnloginfontstyle { get; set; } = "";
      public string gxTpr_Btnloginheight { get; set; } = "";
      public string gxTpr_Btnloginimage { get; set; } = "";
      public string gxTpr_Btnloginlocation { get; set; } = "";
      public string gxTpr_Btnloginmargin { get; set; } = "";
      public string gxTpr_Btnloginpadding { get; set; } = "";
      public int gxTpr_Btnloginpage { get; set; }
      public bool gxTpr_Btnloginpageback { get; set; }
      public int gxTpr_Btnloginpositionh { get; set; }
      public int gxTpr_Btnloginpositionv { get; set; }
      public string gxTpr_Btnlogintext { get; set; } = "";
      public string gxTpr_Btnloginwidth { get; set; } = "";
      /// <summary>
      /// Btnlogout repeats most of Btnlogin but has no alignto, no positionh/positionv pair and no
      /// pageback flag; it has Btnlogoutstayhere instead. Code that copies members between the two
      /// groups by matching names must skip those.
      /// </summary>
      public string gxTpr_Btnlogoutalignh { get; set; } = "";
      public string gxTpr_Btnlogoutaligntext { get; set; } = "";
      public string gxTpr_Btnlogoutalignv { get; set; } = "";
      public string gxTpr_Btnlogoutbackcolor { get; set; } = "";
      public string gxTpr_Btnlogoutbackimage { get; set; } = "";
      public string gxTpr_Btnlogoutbordercolor { get; set; } = "";
      public string gxTpr_Btnlogoutborderwidth { get; set; } = "";
      public string gxTpr_Btnlogoutfontcolor { get; set; } = "";
      public string gxTpr_Btnlogoutfontname { get; set; } = "";
      public int gxTpr_Btnlogoutfontsize { get; set; }
      public string gxTpr_Btnlogoutfontstyle { get; set; } = "";
      public string gxTpr_Btnlogoutheight { get; set; } = "";
      public string gxTpr_Btnlogoutimage { get; set; } = "";
      public string gxTpr_Btnlogoutlocation { get; set; } = "";
      public string gxTpr_Btnlogoutmargin { get; set; } = "";
      public string gxTpr_Btnlogoutpadding { get; set; } = "";
      public int gxTpr_Btnlogoutpage { get; set; }
      public bool gxTpr_Btnlogoutstayhere { get; set; }
      public string gxTpr_Btnlogouttext { get; set; } = "";
      public string gxTpr_Btnlogoutwidth { get; set; } = "";
      /// <summary>
      /// Standalone short outside the prefixed groups; it starts at zero like every number in this
      /// class.
      /// </summary>
      public short gxTpr_Designershowmode { get; set; }
      /// <summary>
      /// The Field group has three background images (Fieldbackimage, Fieldbackimageleft and
      /// Fieldbackimageright) and no location, page or position members. Its companion Fieldsel
      /// group repeats only back color and image, border color and width, height, width, margin and
      /// padding. Fieldsel has no font or alignment members, so font changes for fields have no
      /// Fieldsel counterpart.
      /// </summary>
      public string gxTpr_Fieldalignh { get; set; } = "";
      public string gxTpr_Fieldaligntext { get; set; } = "";
      public string gxTpr_Fieldalignv { get; set; } = "";
      public string gxTpr_Fieldbackcolor { get; set; } = "";
      public string gxTpr_Fieldbackimage { get; set; } = "";
      public string gxTpr_Fieldbackimageleft { get; set; } = "";
      public string gxTpr_Fieldbackimageright { get; set; } = "";
      public string gxTpr_Fieldbordercolor { get; set; } = "";
      public string gxTpr_Fieldborderwidth { get; set; } = "";
      public string gxTpr_Fieldfontcolor { get; set; } = "";
      public string gxTpr_Fieldfontname { get; set; } = "";
      public int gxTpr_Fieldfontsize { get; set; }
      public string gxTpr_Fieldfontstyle { get; set; } = "";
      public string gxTpr_Fieldheight { get; set; } = "";
      public string gxTpr_Fieldmargin { get; set; } = "";
      public string gxTpr_Fieldorientation { get; set; } = "";
      public string gxTpr_Fieldpadding { get; set; } = "";
      public string gxTpr_Fieldselbackcolor { get; set; } = "";
      public string gxTpr_Fieldselbackimage { get; set; } = "";
      public string gxTpr_Fieldselbordercolor { get; set; } = "";
      public string gxTpr_Fieldselborderwidth { get; set; } = "";
      public string gxTpr_Fieldselheight { get; set; } = "";
      public string gxTpr_Fieldselmargin { get; set; } = "";
      public string gxTpr_Fieldselpadding { get; set; } = "";
      public string gxTpr_Fieldselwidth { get; set; } = "";
      public string gxTpr_Fieldwidth { get; set; } = "";
      /// <summary>
      /// Forgot and Forgotusr have the same members (alignment with a short alignto, back color and
      /// image, font, height, image, location, margin, newwin, padding, page, a position pair,
      /// show, text and width), except that only Forgot has Forgotsubject. Neither has border
      /// members.
      /// </summary>
      public string gxTpr_Forgotalignh { get; set; } = "";
      public string gxTpr_Forgotaligntext { get; set; } = "";
      public short gxTpr_Forgotalignto { get; set; }
      public string gxTpr_Forgotalignv { get; set; } = "";
      public string gxTpr_Forgotbackcolor { get; set; } = "";
      public string gxTpr_Forgotbackimage { get; set; } = "";
      public string gxTpr_Forgotfontcolor { get; set; } = "";
      public string gxTpr_Forgotfontname { get; set; } = "";
      public int gxTpr_Forgotfontsize { get; set; }
      public string gxTpr_Forgotfontstyle { get; set; } = "";
      public string gxTpr_Forgotheight { get; set; } = "";
      public string gxTpr_Forgotimage { get; set; } = "";
      public string gxTpr_Forgotlocation { get; set; } = "";
      public string gxTpr_Forgotmargin { get; set; } = "";
      public bool gxTpr_Forgotnewwin { get; set; }
      public string gxTpr_Forgotpadding { get; set; } = "";
      public int gxTpr_Forgotpage { get; set; }
      public int gxTpr_Forgotpositionh { get; set; }
      public int gxTpr_Forgotpositionv { get; set; }
      /// <summary>
      /// Every bool here starts false, so on a new instance Forgotshow, Forgotusrshow, Registershow
      /// and Remembershow are all off until a caller sets them.
      /// </summary>
      public bool gxTpr_Forgotshow { get; set; }
      public string gxTpr_Forgotsubject { get; set; } = "";
      public string gxTpr_Forgottext { get; set; } = "";
      public string gxTpr_Forgotusralignh { get; set; } = "";
      public string gxTpr_Forgotusraligntext { get; set; } = "";
      public short gxTpr_Forgotusralignto { get; set; }
      public string gxTpr_Forgotusralignv { get; set; } = "";
      public string gxTpr_Forgotusrbackcolor { get; set; } = "";
      public string gxTpr_Forgotusrbackimage { get; set; } = "";
      public string gxTpr_Forgotusrfontcolor { get; set; } = "";
      public string gxTpr_Forgotusrfontname { get; set; } = "";
      public int gxTpr_Forgotusrfontsize { get; set; }
      public string gxTpr_Forgotusrfontstyle { get; set; } = "";
      public string gxTpr_Forgotusrheight { get; set; } = "";
      public string gxTpr_Forgotusrimage { get; set; } = "";
      public string gxTpr_Forgotusrlocation { get; set; } = "";
      public string gxTpr_Forgotusrmargin { get; set; } = "";
      public bool gxTpr_Forgotusrnewwin { get; set; }
      public string gxTpr_Forgotusrpadding { get; set; } = "";
      public int gxTpr_Forgotusrpage { get; set; }
      public int gxTpr_Forgotusrpositionh { get; set; }
      public int gxTpr_Forgotusrpositionv { get; set; }
      public bool gxTpr_Forgotusrshow { get; set; }
      public string gxTpr_Forgotusrtext { get; set; } = "";
      public string gxTpr_Forgotusrwidth { get; set; } = "";
      /// <summary>
      /// Part of the Forgot group; it sits after the Forgotusr members only because declarations
      /// follow alphabetical order.
      /// </summary>
      public string gxTpr_Forgotwidth { get; set; } = "";
      /// <summary>
      /// Standalone bool, false on a new instance like the others.
      /// </summary>
      public bool gxTpr_Hiddenonloggedin { get; set; }
      /// <summary>
      /// Label has members the other groups lack: Labelposition as a string, Labelselimage and
      /// Labelseltext, and Labelstyle as a short. Like Field, it has no location, page or
      /// positionh/positionv pair.
      /// </summary>
      public string gxTpr_Labelalignh { get; set; } = "";
      public string gxTpr_Labelaligntext { get; set; } = "";
      public string gxTpr_Labelalignv { get; set; } = "";
      public string gxTpr_Labelbackcolor { get; set; } = "";
      public string gxTpr_Labelbackimage { get; set; } = "";
      public string gxTpr_Labelbordercolor { get; set; } = "";
      public string gxTpr_Labelborderwidth { get; set; } = "";
      public string gxTpr_Labelfontcolor { get; set; } = "";
      public string gxTpr_Labelfontname { get; set; } = "";
      public int gxTpr_Labelfontsize { get; set; }
      public string gxTpr_Labelfontstyle { get; set; } = "";
      public string gxTpr_Labelheight { get; set; } = "";
      public string gxTpr_Labelmargin { get; set; } = "";
      public string gxTpr_Labelpadding { get; set; } = "";
      public string gxTpr_Labelposition { get; set; } = "";
      public string gxTpr_Labelselimage { get; set; } = "";
      public string gxTpr_Labelseltext { get; set; } = "";
      public short gxTpr_Labelstyle { get; set; }
      public string gxTpr_Labelwidth { get; set; } = "";
      /// <summary>
      /// Typed as IGxCollection, so any collection may be assigned. The one built in initialize
      /// names its item type with plain strings, two of which are this project's item class name
      /// and namespace. The compiler does not check those strings, so renaming
      /// SdtGXPCollection_GXPCollectionItem or the namespace leaves them stale.
      /// </summary>
      public IGxCollection gxTpr_Login { get; set; }
      /// <summary>
      /// Msg has the usual alignment, color, border, font, size, location, margin, padding and
      /// position members, plus seven separate Msgtext strings. All of these start empty, so an
      /// unset message text comes back as an empty string, not null.
      /// </summary>
      public string gxTpr_Msgalignh { get; set; } = "";
      public string gxTpr_Msgaligntext { get; set; } = "";
      public short gxTpr_Msgalignto { get; set; }
      public string gxTpr_Msgalignv { get; set; } = "";
      public string gxTpr_Msgbackcolor { get; set; } = "";
      public string gxTpr_Msgbackimage { get; set; } = "";
      public string gxTpr_Msgbordercolor { get; set; } = "";
      public string gxTpr_Msgborderwidth { get; set; } = "";
      public string gxTpr_Msgfontcolor { get; set; } = "";
      public string gxTpr_Msgfontname { get; set; } = "";
      public int gxTpr_Msgfontsize { get; set; }
      public string gxTpr_Msgfontstyle { get; set; } = "";
      public string gxTpr_Msgheight { get; set; } = "";
      public string gxTpr_Msglocation { get; set; } = "";
      public string gxTpr_Msgmargin { get; set; } = "";
      public string gxTpr_Msgpadding { get; set; } = "";
      public int gxTpr_Msgpositionh { get; set; }
      public int gxTpr_Msgpositionv { get; set; }
      public string gxTpr_Msgtextemptyuser { get; set; } = "";
      public string gxTpr_Msgtexterror { get; set; } = "";
      public string gxTpr_Msgtextinvalidpassword { get; set; } = "";
      public string gxTpr_Msgtextinvaliduser { get; set; } = "";
      public string gxTpr_Msgtextlockeduser { get; set; } = "";
      public string gxTpr_Msgtextmanyfailures { get; set; } = "";
      public string gxTpr_Msgtextpasswordsent { get; set; } = "";
      public string gxTpr_Msgwidth { get; set; } = "";
      /// <summary>
      /// Register has exactly the same member set as Forgotusr, including the short alignto,
      /// newwin, page, the position pair and show, and likewise has no border members.
      /// </summary>
      public string gxTpr_Registeralignh { get; set; } = "";
      public string gxTpr_Registeraligntext { get; set; } = "";
      public short gxTpr_Registeralignto { get; set; }
      public string gxTpr_Registeralignv { get; set; } = "";
      public string gxTpr_Registerbackcolor { get; set; } = "";
      public string gxTpr_Registerbackimage { get; set; } = "";
      public string gxTpr_Registerfontcolor { get; set; } = "";
      public string gxTpr_Registerfontname { get; set; } = "";
      public int gxTpr_Registerfontsize { get; set; }
      public string gxTpr_Registerfontstyle { get; set; } = "";
      public string gxTpr_Registerheight { get; set; } = "";
      public string gxTpr_Registerimage { get; set; } = "";
      public string gxTpr_Registerlocation { get; set; } = "";
      public string gxTpr_Registermargin { get; set; } = "";
      public bool gxTpr_Registernewwin { get; set; }
      public string gxTpr_Registerpadding { get; set; } = "";
      public int gxTpr_Registerpage { get; set; }
      public int gxTpr_Registerpositionh { get; set; }
      public int gxTpr_Registerpositionv { get; set; }
      public bool gxTpr_Registershow { get; set; }
      public string gxTpr_Registertext { get; set; } = "";
      public string gxTpr_Registerwidth { get; set; } = "";
      /// <summary>
      /// Remember has no page or newwin member but adds Remembermargininput and
      /// Rememberpositioninput. Rememberpositioninput is a string while Rememberpositionh and
      /// Rememberpositionv are ints, so the three position members cannot be handled alike.
      /// </summary>
      public string gxTpr_Rememberalignh { get; set; } = "";
      public string gxTpr_Rememberaligntext { get; set; } = "";
      public short gxTpr_Rememberalignto { get; set; }
      public string gxTpr_Rememberalignv { get; set; } = "";
      public string gxTpr_Rememberbackcolor { get; set; } = "";
      public string gxTpr_Rememberbackimage { get; set; } = "";
      public string gxTpr_Rememberfontcolor { get; set; } = "";
      public string gxTpr_Rememberfontname { get; set; } = "";
      public int gxTpr_Rememberfontsize { get; set; }
      public string gxTpr_Rememberfontstyle { get; set; } = "";
      public string gxTpr_Rememberheight { get; set; } = "";
      public string gxTpr_Rememberimage { get; set; } = "";
      public string gxTpr_Rememberlocation { get; set; } = "";
      public string gxTpr_Remembermargin { get; set; } = "";
      public string gxTpr_Remembermargininput { get; set; } = "";
      public string gxTpr_Rememberpadding { get; set; } = "";
      public int gxTpr_Rememberpositionh { get; set; }
      public string gxTpr_Rememberpositioninput { get; set; } = "";
      public int gxTpr_Rememberpositionv { get; set; }
      public bool gxTpr_Remembershow { get; set; }
      public string gxTpr_Remembertext { get; set; } = "";
      public string gxTpr_Rememberwidth { get; set; } = "";
      /// <summary>
      /// Welcome has no alignto, image, location, page, position or border members. It carries
      /// three show flags and three text pieces instead.
      /// </summary>
      public string gxTpr_Welcomealignh { get; set; } = "";
      public string gxTpr_Welcomealigntext { get; set; } = "";
      public string gxTpr_Welcomealignv { get; set; } = "";
      public string gxTpr_Welcomebackcolor { get; set; } = "";
      public string gxTpr_Welcomebackimage { get; set; } = "";
      public string gxTpr_Welcomefontcolor { get; set; } = "";
      public string gxTpr_Welcomefontname { get; set; } = "";
      public int gxTpr_Welcomefontsize { get; set; }
      public string gxTpr_Welcomefontstyle { get; set; } = "";
      public string gxTpr_Welcomeheight { get; set; } = "";
      public string gxTpr_Welcomemargin { get; set; } = "";
      public string gxTpr_Welcomepadding { get; set; } = "";
      /// <summary>
      /// These three bools are independent: nothing stops Welcomeshowlastnamefirst being true while
      /// Welcomeshowlastname is false.
      /// </summary>
      public bool gxTpr_Welcomeshowfirstname { get; set; }
      public bool gxTpr_Welcomeshowlastname { get; set; }
      public bool gxTpr_Welcomeshowlastnamefirst { get; set; }
      /// <summary>
      /// Three separate strings (left, middle, right), each starting empty, rather than one
      /// combined text.
      /// </summary>
      public string gxTpr_Welcometextleft { get; set; } = "";
      public string gxTpr_Welcometextmiddle { get; set; } = "";
      public string gxTpr_Welcometextright { get; set; } = "";
      public string gxTpr_Welcomewidth { get; set; } = "";

      /// <summary>
      /// Both constructors call this, so each new instance gets its own Login collection built with
      /// its own context; construction never makes two instances share one collection.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Login = new GxObjectCollection( context, "GXPCollection.GXPCollectionItem", "GXportal52Setup_HF", "SdtGXPCollection_GXPCollectionItem", "com.jalnora.gxportal");
      }
   }
}

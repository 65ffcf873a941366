/*
 * Maps every signal of this S+ object to an index number and holds the state the object keeps for
 * its whole life. Each signal class has its own numbering: digital inputs, analog-and-serial
 * inputs, digital outputs, analog-and-serial outputs and parameters. A value only has to be unique
 * within its own class, so the same number can appear in two classes. Each signal field below
 * shares its name with one of these constants, and the constant gives that signal's position. The
 * remaining fields are ushort counters and flags that start at 0, plus string, array, callback and
 * storage fields that have no initializer here and stay null until something assigns them.
 */
namespace UserModule_SELTATIA
{
   public partial class UserModuleClass_SELTATIA : Crestron.Logos.SplusObjects.SplusObject
   {
       /// <summary>
       /// Digital inputs run from 0 to 23 with no gaps, and the array inputs further down continue
       /// at 24. A new single input therefore needs a number after 23, and every later array base
       /// has to move up to make room, or two digital inputs end up with the same index.
       /// </summary>
       const uint PREVPAGE__DigitalInput__ = 0;
       const uint NEXTPAGE__DigitalInput__ = 1;
       const uint HOME__DigitalInput__ = 2;
       const uint END__DigitalInput__ = 3;
       const uint CONNECT__DigitalInput__ = 4;
       const uint EVENTS_ENABLED__DigitalInput__ = 5;
       const uint GO_BACK__DigitalInput__ = 6;
       const uint LIST_ADDTOQUEUE__DigitalInput__ = 7;
       const uint LIST_PLAYNOW__DigitalInput__ = 8;
       const uint THUMBSUP__DigitalInput__ = 9;
       const uint THUMBSDOWN__DigitalInput__ = 10;
       const uint DEBUG__DigitalInput__ = 11;
       const uint SETOSD__DigitalInput__ = 12;
       const uint CONTEXTBUTTON1__DigitalInput__ = 13;
       const uint CONTEXTBUTTON2__DigitalInput__ = 14;
       const uint CONTEXTBUTTON3__DigitalInput__ = 15;
       const uint CONTEXTBUTTON4__DigitalInput__ = 16;
       const uint ACTIONS__DigitalInput__ = 17;
       const uint SAVEPLAYLIST__DigitalInput__ = 18;
       const uint SEARCH__DigitalInput__ = 19;
       const uint CLEARQUEUE__DigitalInput__ = 20;
       const uint ZONES__DigitalInput__ = 21;
       const uint SEEK_BACK__DigitalInput__ = 22;
       const uint SEEK_FORWARD__DigitalInput__ = 23;
       /// <summary>
       /// Analog and serial inputs share this second numbering, which starts again at 0 and is
       /// separate from the digital inputs. That is why LISTITEMSCOUNT and PREVPAGE can both be 0
       /// without conflict.
       /// </summary>
       const uint LISTITEMSCOUNT__AnalogSerialInput__ = 0;
       const uint THUMBNAILSCOUNT__AnalogSerialInput__ = 1;
       const uint FROM_IP_CLIENT_STATUS__AnalogSerialInput__ = 2;
       const uint SCROLLBAR_POSITION__AnalogSerialInput__ = 3;
       const uint PAGE_FB__AnalogSerialInput__ = 4;
       const uint DIRECT_VOLUME__AnalogSerialInput__ = 5;
       const uint NOWPLAYING_ART_HEIGHT__AnalogSerialInput__ = 6;
       const uint NOWPLAYING_ART_WIDTH__AnalogSerialInput__ = 7;
       /// <summary>
       /// String inputs are not numbered separately. COMMAND__DOLLAR__ takes 8 directly after the
       /// analog inputs at 0 to 7, and the string-type inputs fill 8 to 12 of the same sequence.
       /// </summary>
       const uint COMMAND__DOLLAR____AnalogSerialInput__ = 8;
       const uint INSTANCE__DOLLAR____AnalogSerialInput__ = 9;
       const uint SERVICE__AnalogSerialInput__ = 10;
       /// <summary>
       /// IP_RX__DOLLAR__ is declared as a BufferInput, not a StringInput like its neighbours. It
       /// still takes the next index, 11, in the shared analog-and-serial sequence.
       /// </summary>
       const uint IP_RX__DOLLAR____AnalogSerialInput__ = 11;
       const uint TIMESTAMP__DOLLAR____AnalogSerialInput__ = 12;
       /// <summary>
       /// ART_ERROR at 13 is the last analog-and-serial input and is declared as an array of analog
       /// inputs. Because no constant follows it, nothing in this list limits how many indices it
       /// spans.
       /// </summary>
       const uint ART_ERROR__AnalogSerialInput__ = 13;
       /// <summary>
       /// DIALOG_BUTTON starts at 24 and the next base is 27, so the dialog button array has room
       /// for exactly three digital inputs: 24, 25 and 26. Resizing it means moving TITLE_SELECT
       /// and every base after it.
       /// </summary>
       const uint DIALOG_BUTTON__DigitalInput__ = 24;
       /// <summary>
       /// TITLE_SELECT starts at 27 and TITLE_ADDTOPLAYLIST at 37, so it spans ten inputs, 27
       /// through 36.
       /// </summary>
       const uint TITLE_SELECT__DigitalInput__ = 27;
       /// <summary>
       /// TITLE_ADDTOPLAYLIST also spans ten inputs, 37 through 46, ending just before
       /// TITLE_PLAYNOW at 47.
       /// </summary>
       const uint TITLE_ADDTOPLAYLIST__DigitalInput__ = 37;
       /// <summary>
       /// TITLE_PLAYNOW is the last digital input base, so no following constant bounds its size.
       /// </summary>
       const uint TITLE_PLAYNOW__DigitalInput__ = 47;
       /// <summary>
       /// Digital outputs are numbered on their own from 0 to 14, independent of the digital
       /// inputs. This is why TO_IP_CONNECT shares the value 0 with PREVPAGE.
       /// </summary>
       const uint TO_IP_CONNECT__DigitalOutput__ = 0;
       /// <summary>
       /// The ten page feedback outputs take the consecutive numbers 1 through 10, from
       /// PAGE_HOME_FB to PAGE_KB_FB.
       /// </summary>
       const uint PAGE_HOME_FB__DigitalOutput__ = 1;
       const uint PAGE_DETAILS_FB__DigitalOutput__ = 2;
       const uint PAGE_NOWPLAYING_FB__DigitalOutput__ = 3;
       const uint PAGE_THUMBNAILS_FB__DigitalOutput__ = 4;
       const uint PAGE_LIST_FB__DigitalOutput__ = 5;
       const uint PAGE_MOVIE_FB__DigitalOutput__ = 6;
       const uint PAGE_MESSAGE_FB__DigitalOutput__ = 7;
       const uint PAGE_SYNOPSIS_FB__DigitalOutput__ = 8;
       const uint PAGE_CHAPTERS_FB__DigitalOutput__ = 9;
       const uint PAGE_KB_FB__DigitalOutput__ = 10;
       const uint REFRESH__DigitalOutput__ = 11;
       const uint SEARCH_ENABLED_FB__DigitalOutput__ = 12;
       const uint DIALOG_ENABLED_FB__DigitalOutput__ = 13;
       const uint ALPHA_ENABLED_FB__DigitalOutput__ = 14;
       /// <summary>
       /// Analog and serial outputs share one numbering from 0. In it, 0 through 24 are analog
       /// outputs, 25 through 59 are single string outputs, and the array bases start at 60.
       /// </summary>
       const uint ACTIONS_ENABLED_FB__AnalogSerialOutput__ = 0;
       const uint THUMBSUP_ENABLED_FB__AnalogSerialOutput__ = 1;
       const uint THUMBSDOWN_ENABLED_FB__AnalogSerialOutput__ = 2;
       const uint CHAPTERS_ENABLED_FB__AnalogSerialOutput__ = 3;
       const uint DIALOG_BUTTONS__AnalogSerialOutput__ = 4;
       const uint SHUFFLE_FB__AnalogSerialOutput__ = 5;
       const uint REPEAT_FB__AnalogSerialOutput__ = 6;
       const uint SCROLLBAR_FB__AnalogSerialOutput__ = 7;
       const uint RECORD_FB__AnalogSerialOutput__ = 8;
       const uint BACK_ENABLE__AnalogSerialOutput__ = 9;
       const uint PREV_ENABLE__AnalogSerialOutput__ = 10;
       const uint NEXT_ENABLE__AnalogSerialOutput__ = 11;
       const uint SCROLL_ENABLE__AnalogSerialOutput__ = 12;
       const uint CURRENT_MEDIA_TYPE__AnalogSerialOutput__ = 13;
       const uint CURRENT_TRACK_PROGRESS__AnalogSerialOutput__ = 14;
       const uint CURRENT_PLAY_STATE__AnalogSerialOutput__ = 15;
       const uint VOLUME_FB__AnalogSerialOutput__ = 16;
       const uint MUTE_FB__AnalogSerialOutput__ = 17;
       const uint BROWSE_ART_FORMAT__AnalogSerialOutput__ = 18;
       /// <summary>
       /// CONFIGURAITON_FB is spelled this way in both the constant and the field, and the two must
       /// match for the name-to-index pairing to hold.
       /// </summary>
       const uint CONFIGURAITON_FB__AnalogSerialOutput__ = 19;
       const uint BUTTON_STATE__AnalogSerialOutput__ = 20;
       const uint ALPHA_VAL_INIT__AnalogSerialOutput__ = 21;
       const uint SERVICE_LOGO_FB__AnalogSerialOutput__ = 22;
       const uint STARS_FB__AnalogSerialOutput__ = 23;
       const uint SCROBBLE_FB__AnalogSerialOutput__ = 24;
       /// <summary>
       /// IP_TX__DOLLAR__ at 25 is the first string output. It comes straight after SCROBBLE_FB at
       /// 24, the last analog output, because strings continue the same sequence.
       /// </summary>
       const uint IP_TX__DOLLAR____AnalogSerialOutput__ = 25;
       const uint CAPTION__AnalogSerialOutput__ = 26;
       const uint IP_STATUS__AnalogSerialOutput__ = 27;
       const uint LIST_POSITION__AnalogSerialOutput__ = 28;
       const uint METADATA1__DOLLAR____AnalogSerialOutput__ = 29;
       const uint METADATA2__DOLLAR____AnalogSerialOutput__ = 30;
       const uint METADATA3__DOLLAR____AnalogSerialOutput__ = 31;
       const uint METADATA4__DOLLAR____AnalogSerialOutput__ = 32;
       const uint METALABEL1__DOLLAR____AnalogSerialOutput__ = 33;
       const uint METALABEL2__DOLLAR____AnalogSerialOutput__ = 34;
       const uint METALABEL3__DOLLAR____AnalogSerialOutput__ = 35;
       const uint METALABEL4__DOLLAR____AnalogSerialOutput__ = 36;
       /// <summary>
       /// TRACKLEN_FB, TRACKTIME_FB and TRACKTIME_SECONDS_FB are declared as string outputs further
       /// down, even though they sit among numbered feedback values here.
       /// </summary>
       const uint TRACKLEN_FB__AnalogSerialOutput__ = 37;
       const uint TRACKTIME_FB__AnalogSerialOutput__ = 38;
       const uint TRACKTIME_SECONDS_FB__AnalogSerialOutput__ = 39;
       const uint NOWPLAYING_ART__DOLLAR____AnalogSerialOutput__ = 40;
       const uint NOWPLAYING_ART_SMALL__DOLLAR____AnalogSerialOutput__ = 41;
       const uint NOWPLAYING_THUMB__DOLLAR____AnalogSerialOutput__ = 42;
       const uint NOWPLAYING_THUMB_FULL__DOLLAR____AnalogSerialOutput__ = 43;
       const uint BROWSE_ART__DOLLAR____AnalogSerialOutput__ = 44;
       /// <summary>
       /// PLAYING_TRACK_NUMBER is also declared as a string output, not an analog one. Its index 45
       /// lies inside the string range of 25 to 59.
       /// </summary>
       const uint PLAYING_TRACK_NUMBER__AnalogSerialOutput__ = 45;
       const uint MEDIAINFO1__DOLLAR____AnalogSerialOutput__ = 46;
       const uint MEDIAINFO2__DOLLAR____AnalogSerialOutput__ = 47;
       const uint MEDIAINFO3__DOLLAR____AnalogSerialOutput__ = 48;
       const uint MEDIAINFO4__DOLLAR____AnalogSerialOutput__ = 49;
       const uint MEDIAINFO5__DOLLAR____AnalogSerialOutput__ = 50;
       const uint MEDIAINFO6__DOLLAR____AnalogSerialOutput__ = 51;
       const uint MEDIAINFO7__DOLLAR____AnalogSerialOutput__ = 52;
       const uint MESSAGECAPTION__DOLLAR____AnalogSerialOutput__ = 53;
       const uint MESSAGETEXT__DOLLAR____AnalogSerialOutput__ = 54;
       const uint MESSAGEVALUE__DOLLAR____AnalogSerialOutput__ = 55;
       const uint CONTEXT_BUTTON_1__DOLLAR____AnalogSerialOutput__ = 56;
       const uint CONTEXT_BUTTON_2__DOLLAR____AnalogSerialOutput__ = 57;
       const uint CONTEXT_BUTTON_3__DOLLAR____AnalogSerialOutput__ = 58;
       const uint CONTEXT_BUTTON_4__DOLLAR____AnalogSerialOutput__ = 59;
       /// <summary>
       /// TITLE_ENABLED starts at 60 and BUTTONTEXT at 70, so this array covers ten analog outputs,
       /// 60 through 69. That matches the ten slots of each TITLE_ digital input array.
       /// </summary>
       const uint TITLE_ENABLED__AnalogSerialOutput__ = 60;
       /// <summary>
       /// BUTTONTEXT covers 70 through 72, three string outputs. That is the same count as the
       /// three indices available to DIALOG_BUTTON on the input side.
       /// </summary>
       const uint BUTTONTEXT__AnalogSerialOutput__ = 70;
       /// <summary>
       /// LISTITEM__DOLLAR__ covers 73 through 82 and LISTSUBTEXT__DOLLAR__ covers 83 through 92,
       /// ten each. LISTART__DOLLAR__ begins at 93 and is the last base, so nothing here bounds its
       /// size.
       /// </summary>
       const uint LISTITEM__DOLLAR____AnalogSerialOutput__ = 73;
       const uint LISTSUBTEXT__DOLLAR____AnalogSerialOutput__ = 83;
       const uint LISTART__DOLLAR____AnalogSerialOutput__ = 93;
       /// <summary>
       /// Parameters have their own numbering, where ARTSTYLE is 10 and SEEK_DELTA is 11. Both are
       /// declared below as UShortParameter, so each holds one unsigned 16-bit value.
       /// </summary>
       const uint ARTSTYLE__Parameter__ = 10;
       const uint SEEK_DELTA__Parameter__ = 11;
       /// <summary>
       /// One field per single digital input. Each field's position comes from the constant of the
       /// same name above, so renaming either side breaks the pairing.
       /// </summary>
       private Crestron.Logos.SplusObjects.DigitalInput PREVPAGE;
       private Crestron.Logos.SplusObjects.DigitalInput NEXTPAGE;
       private Crestron.Logos.SplusObjects.DigitalInput HOME;
       private Crestron.Logos.SplusObjects.DigitalInput END;
       private Crestron.Logos.SplusObjects.DigitalInput CONNECT;
       private Crestron.Logos.SplusObjects.DigitalInput EVENTS_ENABLED;
       private Crestron.Logos.SplusObjects.DigitalInput GO_BACK;
       private Crestron.Logos.SplusObjects.DigitalInput LIST_ADDTOQUEUE;
       private Crestron.Logos.SplusObjects.DigitalInput LIST_PLAYNOW;
       private Crestron.Logos.SplusObjects.DigitalInput THUMBSUP;
       private Crestron.Logos.SplusObjects.DigitalInput THUMBSDOWN;
       private Crestron.Logos.SplusObjects.DigitalInput DEBUG;
       private Crestron.Logos.SplusObjects.DigitalInput SETOSD;
       private Crestron.Logos.SplusObjects.DigitalInput CONTEXTBUTTON1;
       private Crestron.Logos.SplusObjects.DigitalInput CONTEXTBUTTON2;
       private Crestron.Logos.SplusObjects.DigitalInput CONTEXTBUTTON3;
       private Crestron.Logos.SplusObjects.DigitalInput CONTEXTBUTTON4;
       private Crestron.Logos.SplusObjects.DigitalInput ACTIONS;
       private Crestron.Logos.SplusObjects.DigitalInput SAVEPLAYLIST;
       private Crestron.Logos.SplusObjects.DigitalInput SEARCH;
       private Crestron.Logos.SplusObjects.DigitalInput CLEARQUEUE;
       private Crestron.Logos.SplusObjects.DigitalInput ZONES;
       private Crestron.Logos.SplusObjects.DigitalInput SEEK_BACK;
       private Crestron.Logos.SplusObjects.DigitalInput SEEK_FORWARD;
       /// <summary>
       /// Analog inputs carry unsigned 16-bit values. With the string inputs that follow, they make
       /// up the analog-and-serial input numbering from 0 to 12.
       /// </summary>
       private Crestron.Logos.SplusObjects.AnalogInput LISTITEMSCOUNT;
       private Crestron.Logos.SplusObjects.AnalogInput THUMBNAILSCOUNT;
       private Crestron.Logos.SplusObjects.AnalogInput FROM_IP_CLIENT_STATUS;
       private Crestron.Logos.SplusObjects.AnalogInput SCROLLBAR_POSITION;
       private Crestron.Logos.SplusObjects.AnalogInput PAGE_FB;
       private Crestron.Logos.SplusObjects.AnalogInput DIRECT_VOLUME;
       private Crestron.Logos.SplusObjects.AnalogInput NOWPLAYING_ART_HEIGHT;
       private Crestron.Logos.SplusObjects.AnalogInput NOWPLAYING_ART_WIDTH;
       private Crestron.Logos.SplusObjects.StringInput COMMAND__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringInput INSTANCE__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringInput SERVICE;
       /// <summary>
       /// Unlike the StringInput fields around it, this field is a BufferInput. Incoming text for
       /// this signal is therefore held in a buffer object rather than a single string value.
       /// </summary>
       private Crestron.Logos.SplusObjects.BufferInput IP_RX__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringInput TIMESTAMP__DOLLAR__;
       /// <summary>
       /// The InOutArray fields group consecutive indices under one name. Each array starts at its
       /// constant, for example TITLE_SELECT at 27, and covers the slots up to the next base.
       /// </summary>
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> ART_ERROR;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> DIALOG_BUTTON;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> TITLE_SELECT;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> TITLE_ADDTOPLAYLIST;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> TITLE_PLAYNOW;
       /// <summary>
       /// Digital outputs, one per constant from TO_IP_CONNECT at 0 to ALPHA_ENABLED_FB at 14.
       /// </summary>
       private Crestron.Logos.SplusObjects.DigitalOutput TO_IP_CONNECT;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_HOME_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_DETAILS_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_NOWPLAYING_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_THUMBNAILS_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_LIST_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_MOVIE_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_MESSAGE_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_SYNOPSIS_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_CHAPTERS_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput PAGE_KB_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput REFRESH;
       private Crestron.Logos.SplusObjects.DigitalOutput SEARCH_ENABLED_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput DIALOG_ENABLED_FB;
       private Crestron.Logos.SplusObjects.DigitalOutput ALPHA_ENABLED_FB;
       /// <summary>
       /// Analog outputs in this block occupy indices 0 through 24 of the analog-and-serial output
       /// numbering.
       /// </summary>
       private Crestron.Logos.SplusObjects.AnalogOutput ACTIONS_ENABLED_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput THUMBSUP_ENABLED_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput THUMBSDOWN_ENABLED_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput CHAPTERS_ENABLED_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput DIALOG_BUTTONS;
       private Crestron.Logos.SplusObjects.AnalogOutput SHUFFLE_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput REPEAT_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput SCROLLBAR_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput RECORD_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput BACK_ENABLE;
       private Crestron.Logos.SplusObjects.AnalogOutput PREV_ENABLE;
       private Crestron.Logos.SplusObjects.AnalogOutput NEXT_ENABLE;
       private Crestron.Logos.SplusObjects.AnalogOutput SCROLL_ENABLE;
       private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_MEDIA_TYPE;
       private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_TRACK_PROGRESS;
       private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_PLAY_STATE;
       private Crestron.Logos.SplusObjects.AnalogOutput VOLUME_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput MUTE_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput BROWSE_ART_FORMAT;
       private Crestron.Logos.SplusObjects.AnalogOutput CONFIGURAITON_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput BUTTON_STATE;
       private Crestron.Logos.SplusObjects.AnalogOutput ALPHA_VAL_INIT;
       private Crestron.Logos.SplusObjects.AnalogOutput SERVICE_LOGO_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput STARS_FB;
       private Crestron.Logos.SplusObjects.AnalogOutput SCROBBLE_FB;
       /// <summary>
       /// String outputs from IP_TX__DOLLAR__ at 25 to CONTEXT_BUTTON_4__DOLLAR__ at 59.
       /// </summary>
       private Crestron.Logos.SplusObjects.StringOutput IP_TX__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput CAPTION;
       private Crestron.Logos.SplusObjects.StringOutput IP_STATUS;
       private Crestron.Logos.SplusObjects.StringOutput LIST_POSITION;
       private Crestron.Logos.SplusObjects.StringOutput METADATA1__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput METADATA2__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput METADATA3__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput METADATA4__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput METALABEL1__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput METALABEL2__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput METALABEL3__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput METALABEL4__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput TRACKLEN_FB;
       private Crestron.Logos.SplusObjects.StringOutput TRACKTIME_FB;
       private Crestron.Logos.SplusObjects.StringOutput TRACKTIME_SECONDS_FB;
       private Crestron.Logos.SplusObjects.StringOutput NOWPLAYING_ART__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput NOWPLAYING_ART_SMALL__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput NOWPLAYING_THUMB__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput NOWPLAYING_THUMB_FULL__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput BROWSE_ART__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput PLAYING_TRACK_NUMBER;
       private Crestron.Logos.SplusObjects.StringOutput MEDIAINFO1__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MEDIAINFO2__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MEDIAINFO3__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MEDIAINFO4__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MEDIAINFO5__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MEDIAINFO6__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MEDIAINFO7__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MESSAGECAPTION__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MESSAGETEXT__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput MESSAGEVALUE__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput CONTEXT_BUTTON_1__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput CONTEXT_BUTTON_2__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput CONTEXT_BUTTON_3__DOLLAR__;
       private Crestron.Logos.SplusObjects.StringOutput CONTEXT_BUTTON_4__DOLLAR__;
       /// <summary>
       /// Output arrays. TITLE_ENABLED holds analog values, while the other four hold strings, each
       /// starting at its own base constant.
       /// </summary>
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> TITLE_ENABLED;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> BUTTONTEXT;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> LISTITEM__DOLLAR__;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> LISTSUBTEXT__DOLLAR__;
       private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> LISTART__DOLLAR__;
       /// <summary>
       /// UShortParameter fields carry one unsigned 16-bit value each, at parameter indices 10 and
       /// 11.
       /// </summary>
       private Crestron.Logos.SplusObjects.UShortParameter ARTSTYLE;
       private Crestron.Logos.SplusObjects.UShortParameter SEEK_DELTA;
       /// <summary>
       /// Scalar state fields are ushort and initialized to 0, so each starts cleared and holds
       /// values from 0 to 65535. Any code that treats one as a yes-or-no flag sees the initial
       /// state as off.
       /// </summary>
       private ushort GIBUFFERACTIVE = 0;
       private ushort GBIP_ISRUNNING = 0;
       private ushort GBFETCHINGLIST = 0;
       private ushort GBJUMP = 0;
       private ushort GBDEFAULTINSTANCESET = 0;
       private ushort GILISTCOUNT = 0;
       private ushort GILISTINDEX = 0;
       private ushort GILISTSTARTPOS = 0;
       private ushort GIMAXLISTITEMS = 0;
       private ushort GIMAXTHUMBNAILS = 0;
       private ushort GIPAGINGVALUE = 0;
       private ushort GIBROWSINGART = 0;
       private ushort GIMOREITEMS = 0;
       private ushort GIBUTTONSTATE = 0;
       private ushort GITRACKLEN = 0;
       private ushort GITRACKTIME = 0;
       private ushort GITICK = 0;
       private ushort GIBUSY = 0;
       private ushort GIBACKAVAILABLE = 0;
       private ushort GICAMEFROMLOCALMENU = 0;
       private ushort GITOTALTRACKS = 0;
       private ushort GIBROWSINGMEDIA = 0;
       /// <summary>
       /// GICTLPORT is an array with no initializer, so it is null until assigned. Reading or
       /// writing an element before then throws a NullReferenceException, while the ushort fields
       /// next to it can be read at once.
       /// </summary>
       private ushort[] GICTLPORT;
       private ushort GICURRENTPAGE = 0;
       private ushort GISEARCH = 0;
       private ushort GIKBUI = 0;
       private ushort GIREPEATSTATE = 0;
       private ushort GISHUFFLESTATE = 0;
       private ushort GIREPEATAVAILABLE = 0;
       private ushort GISHUFFLEAVAILABLE = 0;
       private ushort GISEEKAVAILABLE = 0;
       private ushort GIDIRECTION = 0;
       private ushort GISAVEPLAYLIST = 0;
       private ushort GISEARCHACTIVE = 0;
       private ushort GIUICAPABILITIES = 0;
       private ushort GIALPHAVAL = 0;
       private ushort GISERVERHANDLESBACK = 0;
       private ushort GITHUMBSUP = 0;
       private ushort GITHUMBSDOWN = 0;
       /// <summary>
       /// SUPERDEBUG and the SUPPORTS fields are also ushort values that start at 0.
       /// </summary>
       private ushort SUPERDEBUG = 0;
       private ushort SUPPORTSMUSIC = 0;
       private ushort SUPPORTSVIDEO = 0;
       private ushort SUPPORTSLIVETV = 0;
       private ushort SUPPORTSRECORDEDTV = 0;
       private ushort SUPPORTSEPG = 0;
       private ushort SUPPORTSMOVIES = 0;
       private ushort SUPPORTSPICTURES = 0;
       private ushort SUPPORTSRADIO = 0;
       private ushort SUPPORTSVOLUME = 0;
       /// <summary>
       /// CrestronString fields have no initializer and are null until assigned. Any access to one
       /// before then throws, unlike the ushort fields above, which start at 0.
       /// </summary>
       private Crestron.Logos.SplusObjects.CrestronString GIBUFFERIN__DOLLAR__;
       private Crestron.Logos.SplusObjects.CrestronString GSCONTEXT1__DOLLAR__;
       private Crestron.Logos.SplusObjects.CrestronString GSCONTEXT2__DOLLAR__;
       private Crestron.Logos.SplusObjects.CrestronString GSCONTEXT3__DOLLAR__;
       private Crestron.Logos.SplusObjects.CrestronString GSCONTEXT4__DOLLAR__;
       /// <summary>
       /// These CrestronString array fields are declared without a size or any elements. Both the
       /// arrays and their elements must be created before any slot is used.
       /// </summary>
       private Crestron.Logos.SplusObjects.CrestronString[] GSGUID;
       private Crestron.Logos.SplusObjects.CrestronString[] GSITEM;
       private Crestron.Logos.SplusObjects.CrestronString[] GSTYPE;
       private Crestron.Logos.SplusObjects.CrestronString[] GSINSTANCE;
       private Crestron.Logos.SplusObjects.CrestronString[] GSACTIONS;
       private Crestron.Logos.SplusObjects.CrestronString[] GSLISTACTIONS;
       /// <summary>
       /// Single CrestronString fields, null until assigned, like GIBUFFERIN__DOLLAR__ and the
       /// GSCONTEXT fields above.
       /// </summary>
       private Crestron.Logos.SplusObjects.CrestronString GSLISTTYPE;
       private Crestron.Logos.SplusObjects.CrestronString GSBROWSE;
       private Crestron.Logos.SplusObjects.CrestronString GSFILTERS;
       private Crestron.Logos.SplusObjects.CrestronString GSFILTERSDESC;
       /// <summary>
       /// GSFILTERCONTEXT, GSSERVER and GSMSGACTIONS are arrays as well, with the same need to be
       /// allocated before use.
       /// </summary>
       private Crestron.Logos.SplusObjects.CrestronString[] GSFILTERCONTEXT;
       private Crestron.Logos.SplusObjects.CrestronString GSNOWPLAYINGGUID;
       private Crestron.Logos.SplusObjects.CrestronString[] GSSERVER;
       private Crestron.Logos.SplusObjects.CrestronString GSCAST;
       private Crestron.Logos.SplusObjects.CrestronString[] GSMSGACTIONS;
       private Crestron.Logos.SplusObjects.CrestronString GSPARENTTYPE;
       private Crestron.Logos.SplusObjects.CrestronString GSARTSERVER;
       private Crestron.Logos.SplusObjects.CrestronString GSNOWPLAYINGSOURCE;
       /// <summary>
       /// SEEKBUILDER is a CrestronString field like the others, null until assigned.
       /// </summary>
       private Crestron.Logos.SplusObjects.CrestronString SEEKBUILDER;
       /// <summary>
       /// HISTORY is an array of STRUCT_HISTORY with no initializer, so it is null until assigned.
       /// </summary>
       private STRUCT_HISTORY[] HISTORY;
       /// <summary>
       /// WaitFunction delegate fields. Each starts null, so it must be assigned before anything
       /// invokes it.
       /// </summary>
       private Crestron.Logos.SplusObjects.SplusObject.WaitFunction MESSAGEBOXDISPLAY_Callback;
       private Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_0___Callback;
       /// <summary>
       /// _SplusNVRAM is typed as the nested SplusNVRAM class of this same class. It has no
       /// initializer and is null until assigned.
       /// </summary>
       private UserModuleClass_SELTATIA.SplusNVRAM _SplusNVRAM;
    }
}

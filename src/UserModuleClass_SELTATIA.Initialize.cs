/*
 * Sets up every field of the module that ControlSystem later finds by reflection, so each signal
 * that the example program or the tests address by name must be assigned here. ControlSystem calls
 * this once, right after it creates the module object and before it reads that object's fields.
 * Working strings and arrays are made first. Then each input, output and parameter is built and
 * added to its SplusObject list, followed by the two wait delegates, then the push and change
 * handlers, and last NVRAM. Signal arrays are stored from index 1, and ControlSystem names their
 * elements with those same indexes.
 */
using System.Resources;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;

namespace UserModule_SELTATIA
{
public partial class UserModuleClass_SELTATIA : SplusObject
{
    /// <summary>
    /// Builds all module state: string buffers, history slots, panel inputs and outputs with their
    /// join numbers, wait callbacks and event handlers, then NVRAM. Every input is constructed
    /// before a handler is attached to it, so no handler is ever added to a missing signal.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // The SocketInfo is built with this module as owner. Its ResolveHostName is stored on
        // InitialParametersClass, not kept on this instance.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        // The NVRAM object is made here with this module as owner. Its PopulateCustomAttributeList
        // call and the NVRAM assignment come only in the last lines of this method.
        _SplusNVRAM = new UserModuleClass_SELTATIA.SplusNVRAM( this );
        
        // GICTLPORT and the per-item string arrays below (GSGUID, GSITEM, GSTYPE, GSINSTANCE,
        // GSACTIONS, GSLISTACTIONS, GSSERVER) all have 26 slots, indexes 0 to 25. The panel shows
        // ten rows at a time. Changing one of these lengths alone leaves the arrays unequal.
        GICTLPORT = new ushort[ 26 ];
        // The inbound work buffer holds up to 16384 characters. IP_RX$ holds only 16000, so a full
        // receive buffer fits here with 384 to spare. If either size changes, keep this one at
        // least as large as the receive buffer.
        GIBUFFERIN__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16384, this );
        // Each context string holds at most 15 characters. Longer text does not fit.
        GSCONTEXT1__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
        // Every CrestronString here is built the same way: ASCII encoding, a maximum length, and
        // this module as owner. Only the length changes from field to field. GSCONTEXT2$ to
        // GSCONTEXT4$ keep the 15 used for GSCONTEXT1$.
        GSCONTEXT2__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
        GSCONTEXT3__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
        GSCONTEXT4__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
        // GSLISTTYPE allows 16 characters, one more than a context string. GSBROWSE allows 64.
        GSLISTTYPE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
        GSBROWSE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        // The filter string allows 1024 characters, while its description below allows only 256.
        GSFILTERS = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        GSFILTERSDESC = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        // GSNOWPLAYINGGUID has the same 64-character limit as each GSGUID slot below, so any value
        // that fits a slot also fits here.
        GSNOWPLAYINGGUID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        // GSCAST and GSPARENTTYPE allow 128 characters each, the same as one GSITEM, GSACTIONS or
        // GSSERVER slot.
        GSCAST = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        GSPARENTTYPE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        // GSARTSERVER allows 256 characters, twice the 128 of one GSSERVER slot, so a full-length
        // slot value fits with 128 to spare.
        GSARTSERVER = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        // GSNOWPLAYINGSOURCE allows 64 characters, the same as the SERVICE string input built
        // further down.
        GSNOWPLAYINGSOURCE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        // SEEKBUILDER holds at most 20 characters, so any text built in it must stay within that
        // length.
        SEEKBUILDER = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        // The loop fills indexes 0 to 25, all 26 slots, each with its own 64-character string, so
        // no GSGUID slot is null after this method. These plain arrays start at 0, unlike the
        // InOutArray signal groups below, which start at 1.
        GSGUID = new Crestron.Logos.SplusObjects.CrestronString[ 26 ];
        for( uint i = 0; i < 26; i++ )
            GSGUID [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        // Each GSITEM slot allows 128 characters, twice a GSGUID slot.
        GSITEM = new Crestron.Logos.SplusObjects.CrestronString[ 26 ];
        for( uint i = 0; i < 26; i++ )
            GSITEM [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        // Each GSTYPE slot allows 64 characters, like GSGUID and GSINSTANCE.
        GSTYPE = new Crestron.Logos.SplusObjects.CrestronString[ 26 ];
        for( uint i = 0; i < 26; i++ )
            GSTYPE [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        // Each GSINSTANCE slot allows 64 characters, the same as the INSTANCE$ input, so a
        // full-length INSTANCE$ value fits in any slot.
        GSINSTANCE = new Crestron.Logos.SplusObjects.CrestronString[ 26 ];
        for( uint i = 0; i < 26; i++ )
            GSINSTANCE [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        // Each GSACTIONS slot allows 128 characters, twice the 64 of a GSLISTACTIONS slot.
        GSACTIONS = new Crestron.Logos.SplusObjects.CrestronString[ 26 ];
        for( uint i = 0; i < 26; i++ )
            GSACTIONS [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        GSLISTACTIONS = new Crestron.Logos.SplusObjects.CrestronString[ 26 ];
        for( uint i = 0; i < 26; i++ )
            GSLISTACTIONS [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        // Eight filter contexts, indexes 0 to 7, each at most 10 characters.
        GSFILTERCONTEXT = new Crestron.Logos.SplusObjects.CrestronString[ 8 ];
        // All eight slots, 0 to 7, are filled, so none stays null.
        for( uint i = 0; i < 8; i++ )
            GSFILTERCONTEXT [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
        // Worked size: the seven 26-slot arrays take 64 + 128 + 64 + 64 + 128 + 64 + 128 = 640
        // characters per index. That is 26 × 640 = 16640 in all, 256 more than GIBUFFERIN$.
        GSSERVER = new Crestron.Logos.SplusObjects.CrestronString[ 26 ];
        for( uint i = 0; i < 26; i++ )
            GSSERVER [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        // Four message action strings of up to 256 characters each, one more than the three dialog
        // buttons.
        GSMSGACTIONS = new Crestron.Logos.SplusObjects.CrestronString[ 4 ];
        // The loop fills all four slots, 0 to 3. DIALOG_BUTTON and BUTTONTEXT are addressed 1 to
        // 3, so only indexes 1 to 3 of this array share numbers with them.
        for( uint i = 0; i < 4; i++ )
            GSMSGACTIONS [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        // History holds six entries, so valid indexes are 0 to 5. Each entry fills its attribute
        // list with false, while the module NVRAM later uses true.
        HISTORY = new STRUCT_HISTORY[ 6 ];
        // Each of the six slots gets its own STRUCT_HISTORY with this module as owner, and the
        // loop leaves none null.
        for( uint i = 0; i < 6; i++ )
        {
            HISTORY [i] = new STRUCT_HISTORY( this, true );
            HISTORY [i].PopulateCustomAttributeList( false );
            
        }
        
        
        // Single digital inputs take joins 0 to 23 in order. The key passed to
        // m_DigitalInputList.Add must equal the join given to the constructor.
        PREVPAGE = new Crestron.Logos.SplusObjects.DigitalInput( PREVPAGE__DigitalInput__, this );
        // Each single input goes through the same two steps: it is built with its join constant,
        // then added under that same constant. The field then also reaches ControlSystem by name,
        // so the panel line "PREVPAGE 1" sets this object to 1.
        m_DigitalInputList.Add( PREVPAGE__DigitalInput__, PREVPAGE );
        
        NEXTPAGE = new Crestron.Logos.SplusObjects.DigitalInput( NEXTPAGE__DigitalInput__, this );
        m_DigitalInputList.Add( NEXTPAGE__DigitalInput__, NEXTPAGE );
        
        // HOME and END are push-only like PREVPAGE and NEXTPAGE, and each gets its own handler
        // below.
        HOME = new Crestron.Logos.SplusObjects.DigitalInput( HOME__DigitalInput__, this );
        m_DigitalInputList.Add( HOME__DigitalInput__, HOME );
        
        END = new Crestron.Logos.SplusObjects.DigitalInput( END__DigitalInput__, this );
        m_DigitalInputList.Add( END__DigitalInput__, END );
        
        // CONNECT is a panel input only. The TCP socket follows the TO_IP_CONNECT output built
        // further down, which ControlSystem watches.
        CONNECT = new Crestron.Logos.SplusObjects.DigitalInput( CONNECT__DigitalInput__, this );
        m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
        
        // ControlSystem sets EVENTS_ENABLED to 1 in its own constructor, which runs after this
        // method has attached the change handler for it.
        EVENTS_ENABLED = new Crestron.Logos.SplusObjects.DigitalInput( EVENTS_ENABLED__DigitalInput__, this );
        m_DigitalInputList.Add( EVENTS_ENABLED__DigitalInput__, EVENTS_ENABLED );
        
        GO_BACK = new Crestron.Logos.SplusObjects.DigitalInput( GO_BACK__DigitalInput__, this );
        m_DigitalInputList.Add( GO_BACK__DigitalInput__, GO_BACK );
        
        // LIST_ADDTOQUEUE and LIST_PLAYNOW are single inputs. They are apart from the per-row
        // TITLE_ADDTOPLAYLIST and TITLE_PLAYNOW arrays below.
        LIST_ADDTOQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( LIST_ADDTOQUEUE__DigitalInput__, this );
        m_DigitalInputList.Add( LIST_ADDTOQUEUE__DigitalInput__, LIST_ADDTOQUEUE );
        
        LIST_PLAYNOW = new Crestron.Logos.SplusObjects.DigitalInput( LIST_PLAYNOW__DigitalInput__, this );
        m_DigitalInputList.Add( LIST_PLAYNOW__DigitalInput__, LIST_PLAYNOW );
        
        // THUMBSUP and THUMBSDOWN have analog outputs of similar names further down:
        // THUMBSUP_ENABLED_FB and THUMBSDOWN_ENABLED_FB.
        THUMBSUP = new Crestron.Logos.SplusObjects.DigitalInput( THUMBSUP__DigitalInput__, this );
        m_DigitalInputList.Add( THUMBSUP__DigitalInput__, THUMBSUP );
        
        THUMBSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( THUMBSDOWN__DigitalInput__, this );
        m_DigitalInputList.Add( THUMBSDOWN__DigitalInput__, THUMBSDOWN );
        
        // DEBUG is built and added like its neighbours, but no handler is attached to it in this
        // method.
        DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( DEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( DEBUG__DigitalInput__, DEBUG );
        
        SETOSD = new Crestron.Logos.SplusObjects.DigitalInput( SETOSD__DigitalInput__, this );
        m_DigitalInputList.Add( SETOSD__DigitalInput__, SETOSD );
        
        // The four CONTEXTBUTTON inputs each get their own push handler, suffixed 0 to 3 in the
        // handler names below.
        CONTEXTBUTTON1 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON1__DigitalInput__, this );
        m_DigitalInputList.Add( CONTEXTBUTTON1__DigitalInput__, CONTEXTBUTTON1 );
        
        CONTEXTBUTTON2 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON2__DigitalInput__, this );
        m_DigitalInputList.Add( CONTEXTBUTTON2__DigitalInput__, CONTEXTBUTTON2 );
        
        CONTEXTBUTTON3 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON3__DigitalInput__, this );
        m_DigitalInputList.Add( CONTEXTBUTTON3__DigitalInput__, CONTEXTBUTTON3 );
        
        CONTEXTBUTTON4 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON4__DigitalInput__, this );
        m_DigitalInputList.Add( CONTEXTBUTTON4__DigitalInput__, CONTEXTBUTTON4 );
        
        // ACTIONS has an analog output of similar name below, ACTIONS_ENABLED_FB.
        ACTIONS = new Crestron.Logos.SplusObjects.DigitalInput( ACTIONS__DigitalInput__, this );
        m_DigitalInputList.Add( ACTIONS__DigitalInput__, ACTIONS );
        
        SAVEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalInput( SAVEPLAYLIST__DigitalInput__, this );
        m_DigitalInputList.Add( SAVEPLAYLIST__DigitalInput__, SAVEPLAYLIST );
        
        SEARCH = new Crestron.Logos.SplusObjects.DigitalInput( SEARCH__DigitalInput__, this );
        m_DigitalInputList.Add( SEARCH__DigitalInput__, SEARCH );
        
        CLEARQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( CLEARQUEUE__DigitalInput__, this );
        m_DigitalInputList.Add( CLEARQUEUE__DigitalInput__, CLEARQUEUE );
        
        ZONES = new Crestron.Logos.SplusObjects.DigitalInput( ZONES__DigitalInput__, this );
        m_DigitalInputList.Add( ZONES__DigitalInput__, ZONES );
        
        SEEK_BACK = new Crestron.Logos.SplusObjects.DigitalInput( SEEK_BACK__DigitalInput__, this );
        m_DigitalInputList.Add( SEEK_BACK__DigitalInput__, SEEK_BACK );
        
        // SEEK_FORWARD is the last of the 24 single digital inputs. The three groups below add 3 +
        // 10 + 10 + 10 = 33 more, making 57 digital inputs in all.
        SEEK_FORWARD = new Crestron.Logos.SplusObjects.DigitalInput( SEEK_FORWARD__DigitalInput__, this );
        m_DigitalInputList.Add( SEEK_FORWARD__DigitalInput__, SEEK_FORWARD );
        
        // An InOutArray is built with its element count and owner, 3 here. ControlSystem's Join
        // walks such arrays from 1 to Count, so it names these DIALOG_BUTTON[1] to
        // DIALOG_BUTTON[3], the same indexes used in this loop.
        DIALOG_BUTTON = new InOutArray<DigitalInput>( 3, this );
        for( uint i = 0; i < 3; i++ )
        {
            // The dialog buttons continue directly after the single inputs: base + i gives joins 24
            // to 26, and the second argument is the first join of the group. Entries are stored
            // at i+1, so this array is addressed 1 to 3, never 0.
            DIALOG_BUTTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( DIALOG_BUTTON__DigitalInput__ + i, DIALOG_BUTTON__DigitalInput__, this );
            // The list key base + i matches the first constructor argument for each i from 0 to 2.
            m_DigitalInputList.Add( DIALOG_BUTTON__DigitalInput__ + i, DIALOG_BUTTON[i+1] );
        }
        
        // Worked example: for i = 4 the element is stored at TITLE_SELECT[5] and keyed
        // TITLE_SELECT__DigitalInput__ + 4. The panel line "TITLE_SELECT[5] 1" reaches it through
        // ControlSystem.
        TITLE_SELECT = new InOutArray<DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // TITLE_SELECT takes joins 27 to 36, right after the dialog buttons. Adding an input
            // anywhere before this point shifts every group that follows.
            TITLE_SELECT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TITLE_SELECT__DigitalInput__ + i, TITLE_SELECT__DigitalInput__, this );
            m_DigitalInputList.Add( TITLE_SELECT__DigitalInput__ + i, TITLE_SELECT[i+1] );
        }
        
        TITLE_ADDTOPLAYLIST = new InOutArray<DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // TITLE_ADDTOPLAYLIST takes joins 37 to 46, addressed 1 to 10.
            TITLE_ADDTOPLAYLIST[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TITLE_ADDTOPLAYLIST__DigitalInput__ + i, TITLE_ADDTOPLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( TITLE_ADDTOPLAYLIST__DigitalInput__ + i, TITLE_ADDTOPLAYLIST[i+1] );
        }
        
        TITLE_PLAYNOW = new InOutArray<DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // TITLE_PLAYNOW takes joins 47 to 56, addressed 1 to 10.
            TITLE_PLAYNOW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TITLE_PLAYNOW__DigitalInput__ + i, TITLE_PLAYNOW__DigitalInput__, this );
            // Like the other input arrays, each TITLE_PLAYNOW element also gets the group base as
            // its second constructor argument, besides its own join.
            m_DigitalInputList.Add( TITLE_PLAYNOW__DigitalInput__ + i, TITLE_PLAYNOW[i+1] );
        }
        
        // Digital outputs 0 to 14 are numbered in their own list, so join 0 here does not clash
        // with PREVPAGE.
        TO_IP_CONNECT = new Crestron.Logos.SplusObjects.DigitalOutput( TO_IP_CONNECT__DigitalOutput__, this );
        // ControlSystem opens a TCP connection when TO_IP_CONNECT goes to 1 and closes it on 0, so
        // this output is what drives the socket.
        m_DigitalOutputList.Add( TO_IP_CONNECT__DigitalOutput__, TO_IP_CONNECT );
        
        // PAGE_HOME_FB to PAGE_KB_FB are ten separate outputs built one by one, not an array. Each
        // reaches ControlSystem under its own name without brackets.
        PAGE_HOME_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_HOME_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_HOME_FB__DigitalOutput__, PAGE_HOME_FB );
        
        PAGE_DETAILS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_DETAILS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_DETAILS_FB__DigitalOutput__, PAGE_DETAILS_FB );
        
        PAGE_NOWPLAYING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_NOWPLAYING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_NOWPLAYING_FB__DigitalOutput__, PAGE_NOWPLAYING_FB );
        
        PAGE_THUMBNAILS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_THUMBNAILS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_THUMBNAILS_FB__DigitalOutput__, PAGE_THUMBNAILS_FB );
        
        PAGE_LIST_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_LIST_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_LIST_FB__DigitalOutput__, PAGE_LIST_FB );
        
        PAGE_MOVIE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_MOVIE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_MOVIE_FB__DigitalOutput__, PAGE_MOVIE_FB );
        
        PAGE_MESSAGE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_MESSAGE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_MESSAGE_FB__DigitalOutput__, PAGE_MESSAGE_FB );
        
        PAGE_SYNOPSIS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_SYNOPSIS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_SYNOPSIS_FB__DigitalOutput__, PAGE_SYNOPSIS_FB );
        
        PAGE_CHAPTERS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_CHAPTERS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_CHAPTERS_FB__DigitalOutput__, PAGE_CHAPTERS_FB );
        
        PAGE_KB_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_KB_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAGE_KB_FB__DigitalOutput__, PAGE_KB_FB );
        
        REFRESH = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH__DigitalOutput__, REFRESH );
        
        SEARCH_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SEARCH_ENABLED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SEARCH_ENABLED_FB__DigitalOutput__, SEARCH_ENABLED_FB );
        
        // DIALOG_ENABLED_FB is a digital output, while DIALOG_BUTTONS further down is an analog
        // output.
        DIALOG_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DIALOG_ENABLED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DIALOG_ENABLED_FB__DigitalOutput__, DIALOG_ENABLED_FB );
        
        // With ALPHA_ENABLED_FB, all 15 digital outputs exist. ControlSystem reports each change
        // on them as the output's Value turned into text.
        ALPHA_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ALPHA_ENABLED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ALPHA_ENABLED_FB__DigitalOutput__, ALPHA_ENABLED_FB );
        
        // Analog inputs use joins 0 to 7. ART_ERROR starts at 13.
        LISTITEMSCOUNT = new Crestron.Logos.SplusObjects.AnalogInput( LISTITEMSCOUNT__AnalogSerialInput__, this );
        // ControlSystem sets LISTITEMSCOUNT and THUMBNAILSCOUNT to 10 just after this method. That
        // is the same as the ten elements of TITLE_SELECT and LISTITEM$.
        m_AnalogInputList.Add( LISTITEMSCOUNT__AnalogSerialInput__, LISTITEMSCOUNT );
        
        THUMBNAILSCOUNT = new Crestron.Logos.SplusObjects.AnalogInput( THUMBNAILSCOUNT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( THUMBNAILSCOUNT__AnalogSerialInput__, THUMBNAILSCOUNT );
        
        FROM_IP_CLIENT_STATUS = new Crestron.Logos.SplusObjects.AnalogInput( FROM_IP_CLIENT_STATUS__AnalogSerialInput__, this );
        // ControlSystem writes its TCP status codes here: 1 before connecting, 2 once connected, 3
        // if connecting failed, 4 when its read loop ends, and 5 after its Disconnect.
        m_AnalogInputList.Add( FROM_IP_CLIENT_STATUS__AnalogSerialInput__, FROM_IP_CLIENT_STATUS );
        
        SCROLLBAR_POSITION = new Crestron.Logos.SplusObjects.AnalogInput( SCROLLBAR_POSITION__AnalogSerialInput__, this );
        // SCROLLBAR_POSITION is an input with a handler. A separate analog output, SCROLLBAR_FB,
        // is built below.
        m_AnalogInputList.Add( SCROLLBAR_POSITION__AnalogSerialInput__, SCROLLBAR_POSITION );
        
        PAGE_FB = new Crestron.Logos.SplusObjects.AnalogInput( PAGE_FB__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PAGE_FB__AnalogSerialInput__, PAGE_FB );
        
        DIRECT_VOLUME = new Crestron.Logos.SplusObjects.AnalogInput( DIRECT_VOLUME__AnalogSerialInput__, this );
        m_AnalogInputList.Add( DIRECT_VOLUME__AnalogSerialInput__, DIRECT_VOLUME );
        
        // NOWPLAYING_ART_HEIGHT and NOWPLAYING_ART_WIDTH get no handler below, so setting them
        // runs none of the handlers attached in this method.
        NOWPLAYING_ART_HEIGHT = new Crestron.Logos.SplusObjects.AnalogInput( NOWPLAYING_ART_HEIGHT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( NOWPLAYING_ART_HEIGHT__AnalogSerialInput__, NOWPLAYING_ART_HEIGHT );
        
        NOWPLAYING_ART_WIDTH = new Crestron.Logos.SplusObjects.AnalogInput( NOWPLAYING_ART_WIDTH__AnalogSerialInput__, this );
        m_AnalogInputList.Add( NOWPLAYING_ART_WIDTH__AnalogSerialInput__, NOWPLAYING_ART_WIDTH );
        
        // ART_ERROR has as many elements as TITLE_SELECT, ten. ControlSystem names them
        // ART_ERROR[1] to ART_ERROR[10].
        ART_ERROR = new InOutArray<AnalogInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // ART_ERROR takes joins 13 to 22, addressed 1 to 10 via i+1.
            ART_ERROR[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( ART_ERROR__AnalogSerialInput__ + i, ART_ERROR__AnalogSerialInput__, this );
            // Worked total: 8 single analog inputs plus these 10 make 18.
            m_AnalogInputList.Add( ART_ERROR__AnalogSerialInput__ + i, ART_ERROR[i+1] );
        }
        
        // Analog outputs take joins 0 to 24. TITLE_ENABLED follows at its named base.
        ACTIONS_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ACTIONS_ENABLED_FB__AnalogSerialOutput__, this );
        // ControlSystem reports analog outputs as their number in text, so a value of 1 arrives as
        // "1".
        m_AnalogOutputList.Add( ACTIONS_ENABLED_FB__AnalogSerialOutput__, ACTIONS_ENABLED_FB );
        
        THUMBSUP_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( THUMBSUP_ENABLED_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( THUMBSUP_ENABLED_FB__AnalogSerialOutput__, THUMBSUP_ENABLED_FB );
        
        THUMBSDOWN_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( THUMBSDOWN_ENABLED_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( THUMBSDOWN_ENABLED_FB__AnalogSerialOutput__, THUMBSDOWN_ENABLED_FB );
        
        CHAPTERS_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CHAPTERS_ENABLED_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CHAPTERS_ENABLED_FB__AnalogSerialOutput__, CHAPTERS_ENABLED_FB );
        
        DIALOG_BUTTONS = new Crestron.Logos.SplusObjects.AnalogOutput( DIALOG_BUTTONS__AnalogSerialOutput__, this );
        // DIALOG_BUTTONS is a single analog output. It is separate from the DIALOG_BUTTON input
        // array, and the two names differ by one letter.
        m_AnalogOutputList.Add( DIALOG_BUTTONS__AnalogSerialOutput__, DIALOG_BUTTONS );
        
        SHUFFLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SHUFFLE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SHUFFLE_FB__AnalogSerialOutput__, SHUFFLE_FB );
        
        REPEAT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( REPEAT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( REPEAT_FB__AnalogSerialOutput__, REPEAT_FB );
        
        SCROLLBAR_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCROLLBAR_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SCROLLBAR_FB__AnalogSerialOutput__, SCROLLBAR_FB );
        
        RECORD_FB = new Crestron.Logos.SplusObjects.AnalogOutput( RECORD_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RECORD_FB__AnalogSerialOutput__, RECORD_FB );
        
        BACK_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( BACK_ENABLE__AnalogSerialOutput__, this );
        // BACK_ENABLE, PREV_ENABLE, NEXT_ENABLE and SCROLL_ENABLE are analog outputs, not digital,
        // so the numbers ControlSystem reports for them are not held to 0 or 1.
        m_AnalogOutputList.Add( BACK_ENABLE__AnalogSerialOutput__, BACK_ENABLE );
        
        PREV_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( PREV_ENABLE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PREV_ENABLE__AnalogSerialOutput__, PREV_ENABLE );
        
        NEXT_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( NEXT_ENABLE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( NEXT_ENABLE__AnalogSerialOutput__, NEXT_ENABLE );
        
        SCROLL_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( SCROLL_ENABLE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SCROLL_ENABLE__AnalogSerialOutput__, SCROLL_ENABLE );
        
        CURRENT_MEDIA_TYPE = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT_MEDIA_TYPE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CURRENT_MEDIA_TYPE__AnalogSerialOutput__, CURRENT_MEDIA_TYPE );
        
        CURRENT_TRACK_PROGRESS = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT_TRACK_PROGRESS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CURRENT_TRACK_PROGRESS__AnalogSerialOutput__, CURRENT_TRACK_PROGRESS );
        
        CURRENT_PLAY_STATE = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT_PLAY_STATE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CURRENT_PLAY_STATE__AnalogSerialOutput__, CURRENT_PLAY_STATE );
        
        VOLUME_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUME_FB__AnalogSerialOutput__, this );
        // VOLUME_FB is an output, while DIRECT_VOLUME above is an input; each is its own object
        // with its own join constant.
        m_AnalogOutputList.Add( VOLUME_FB__AnalogSerialOutput__, VOLUME_FB );
        
        MUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MUTE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MUTE_FB__AnalogSerialOutput__, MUTE_FB );
        
        BROWSE_ART_FORMAT = new Crestron.Logos.SplusObjects.AnalogOutput( BROWSE_ART_FORMAT__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( BROWSE_ART_FORMAT__AnalogSerialOutput__, BROWSE_ART_FORMAT );
        
        CONFIGURAITON_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIGURAITON_FB__AnalogSerialOutput__, this );
        // ControlSystem reports this output under the name CONFIGURAITON_FB, spelled exactly as
        // the field is.
        m_AnalogOutputList.Add( CONFIGURAITON_FB__AnalogSerialOutput__, CONFIGURAITON_FB );
        
        BUTTON_STATE = new Crestron.Logos.SplusObjects.AnalogOutput( BUTTON_STATE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( BUTTON_STATE__AnalogSerialOutput__, BUTTON_STATE );
        
        ALPHA_VAL_INIT = new Crestron.Logos.SplusObjects.AnalogOutput( ALPHA_VAL_INIT__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ALPHA_VAL_INIT__AnalogSerialOutput__, ALPHA_VAL_INIT );
        
        SERVICE_LOGO_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SERVICE_LOGO_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SERVICE_LOGO_FB__AnalogSerialOutput__, SERVICE_LOGO_FB );
        
        STARS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( STARS_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STARS_FB__AnalogSerialOutput__, STARS_FB );
        
        SCROBBLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCROBBLE_FB__AnalogSerialOutput__, this );
        // With SCROBBLE_FB there are 25 single analog outputs. TITLE_ENABLED below adds 10, making
        // 35.
        m_AnalogOutputList.Add( SCROBBLE_FB__AnalogSerialOutput__, SCROBBLE_FB );
        
        // TITLE_ENABLED has the same count as TITLE_SELECT and the same 1 to 10 addressing.
        TITLE_ENABLED = new InOutArray<AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // TITLE_ENABLED is addressed 1 to 10. Its joins run from
            // TITLE_ENABLED__AnalogSerialOutput__ to that value plus 9, and none of them may match
            // another key in m_AnalogOutputList.
            TITLE_ENABLED[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( TITLE_ENABLED__AnalogSerialOutput__ + i, this );
            // Output elements are built from join and owner only, without the group base that the
            // input arrays pass.
            m_AnalogOutputList.Add( TITLE_ENABLED__AnalogSerialOutput__ + i, TITLE_ENABLED[i+1] );
        }
        
        // String inputs use joins 8, 9, 10 and 12. Each allows at most the length given, for
        // example 256 characters for COMMAND$.
        COMMAND__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( COMMAND__DOLLAR____AnalogSerialInput__, 256, this );
        // The panel line "COMMAND$ some text" reaches this input through ControlSystem, which
        // passes everything after the first space as the value, later spaces included.
        m_StringInputList.Add( COMMAND__DOLLAR____AnalogSerialInput__, COMMAND__DOLLAR__ );
        
        INSTANCE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( INSTANCE__DOLLAR____AnalogSerialInput__, 64, this );
        // ControlSystem sets INSTANCE$ from its own constructor argument. The input allows 64
        // characters, as much as one GSINSTANCE slot.
        m_StringInputList.Add( INSTANCE__DOLLAR____AnalogSerialInput__, INSTANCE__DOLLAR__ );
        
        SERVICE = new Crestron.Logos.SplusObjects.StringInput( SERVICE__AnalogSerialInput__, 64, this );
        // Of the four string inputs, COMMAND$ and SERVICE get change handlers below, and INSTANCE$
        // and TIMESTAMP$ get none.
        m_StringInputList.Add( SERVICE__AnalogSerialInput__, SERVICE );
        
        // TIMESTAMP$ accepts at most 18 characters.
        TIMESTAMP__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( TIMESTAMP__DOLLAR____AnalogSerialInput__, 18, this );
        m_StringInputList.Add( TIMESTAMP__DOLLAR____AnalogSerialInput__, TIMESTAMP__DOLLAR__ );
        
        // ControlSystem sends each value written to IP_TX$ over its TCP client as Latin-1 bytes.
        // It drops the value when no connection is open.
        IP_TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( IP_TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( IP_TX__DOLLAR____AnalogSerialOutput__, IP_TX__DOLLAR__ );
        
        CAPTION = new Crestron.Logos.SplusObjects.StringOutput( CAPTION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( CAPTION__AnalogSerialOutput__, CAPTION );
        
        IP_STATUS = new Crestron.Logos.SplusObjects.StringOutput( IP_STATUS__AnalogSerialOutput__, this );
        // IP_STATUS is a string output. The numeric TCP status travels the other way, in through
        // FROM_IP_CLIENT_STATUS.
        m_StringOutputList.Add( IP_STATUS__AnalogSerialOutput__, IP_STATUS );
        
        LIST_POSITION = new Crestron.Logos.SplusObjects.StringOutput( LIST_POSITION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( LIST_POSITION__AnalogSerialOutput__, LIST_POSITION );
        
        METADATA1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA1__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METADATA1__DOLLAR____AnalogSerialOutput__, METADATA1__DOLLAR__ );
        
        METADATA2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA2__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METADATA2__DOLLAR____AnalogSerialOutput__, METADATA2__DOLLAR__ );
        
        METADATA3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA3__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METADATA3__DOLLAR____AnalogSerialOutput__, METADATA3__DOLLAR__ );
        
        METADATA4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA4__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METADATA4__DOLLAR____AnalogSerialOutput__, METADATA4__DOLLAR__ );
        
        METALABEL1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL1__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METALABEL1__DOLLAR____AnalogSerialOutput__, METALABEL1__DOLLAR__ );
        
        METALABEL2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL2__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METALABEL2__DOLLAR____AnalogSerialOutput__, METALABEL2__DOLLAR__ );
        
        METALABEL3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL3__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METALABEL3__DOLLAR____AnalogSerialOutput__, METALABEL3__DOLLAR__ );
        
        METALABEL4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL4__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METALABEL4__DOLLAR____AnalogSerialOutput__, METALABEL4__DOLLAR__ );
        
        TRACKLEN_FB = new Crestron.Logos.SplusObjects.StringOutput( TRACKLEN_FB__AnalogSerialOutput__, this );
        // TRACKLEN_FB, TRACKTIME_FB and TRACKTIME_SECONDS_FB are string outputs, so ControlSystem
        // passes them on as text rather than as numbers.
        m_StringOutputList.Add( TRACKLEN_FB__AnalogSerialOutput__, TRACKLEN_FB );
        
        TRACKTIME_FB = new Crestron.Logos.SplusObjects.StringOutput( TRACKTIME_FB__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TRACKTIME_FB__AnalogSerialOutput__, TRACKTIME_FB );
        
        TRACKTIME_SECONDS_FB = new Crestron.Logos.SplusObjects.StringOutput( TRACKTIME_SECONDS_FB__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TRACKTIME_SECONDS_FB__AnalogSerialOutput__, TRACKTIME_SECONDS_FB );
        
        NOWPLAYING_ART__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_ART__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( NOWPLAYING_ART__DOLLAR____AnalogSerialOutput__, NOWPLAYING_ART__DOLLAR__ );
        
        NOWPLAYING_ART_SMALL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_ART_SMALL__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( NOWPLAYING_ART_SMALL__DOLLAR____AnalogSerialOutput__, NOWPLAYING_ART_SMALL__DOLLAR__ );
        
        NOWPLAYING_THUMB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_THUMB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( NOWPLAYING_THUMB__DOLLAR____AnalogSerialOutput__, NOWPLAYING_THUMB__DOLLAR__ );
        
        NOWPLAYING_THUMB_FULL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_THUMB_FULL__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( NOWPLAYING_THUMB_FULL__DOLLAR____AnalogSerialOutput__, NOWPLAYING_THUMB_FULL__DOLLAR__ );
        
        BROWSE_ART__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BROWSE_ART__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BROWSE_ART__DOLLAR____AnalogSerialOutput__, BROWSE_ART__DOLLAR__ );
        
        PLAYING_TRACK_NUMBER = new Crestron.Logos.SplusObjects.StringOutput( PLAYING_TRACK_NUMBER__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PLAYING_TRACK_NUMBER__AnalogSerialOutput__, PLAYING_TRACK_NUMBER );
        
        MEDIAINFO1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO1__DOLLAR____AnalogSerialOutput__, this );
        // MEDIAINFO1$ to MEDIAINFO7$ are seven single outputs, not an array, so ControlSystem
        // names them without brackets.
        m_StringOutputList.Add( MEDIAINFO1__DOLLAR____AnalogSerialOutput__, MEDIAINFO1__DOLLAR__ );
        
        MEDIAINFO2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO2__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MEDIAINFO2__DOLLAR____AnalogSerialOutput__, MEDIAINFO2__DOLLAR__ );
        
        MEDIAINFO3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO3__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MEDIAINFO3__DOLLAR____AnalogSerialOutput__, MEDIAINFO3__DOLLAR__ );
        
        MEDIAINFO4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO4__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MEDIAINFO4__DOLLAR____AnalogSerialOutput__, MEDIAINFO4__DOLLAR__ );
        
        MEDIAINFO5__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO5__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MEDIAINFO5__DOLLAR____AnalogSerialOutput__, MEDIAINFO5__DOLLAR__ );
        
        MEDIAINFO6__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO6__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MEDIAINFO6__DOLLAR____AnalogSerialOutput__, MEDIAINFO6__DOLLAR__ );
        
        MEDIAINFO7__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO7__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MEDIAINFO7__DOLLAR____AnalogSerialOutput__, MEDIAINFO7__DOLLAR__ );
        
        MESSAGECAPTION__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MESSAGECAPTION__DOLLAR____AnalogSerialOutput__, this );
        // MESSAGECAPTION$, MESSAGETEXT$ and MESSAGEVALUE$ are single outputs. Per-button text goes
        // to the BUTTONTEXT array below.
        m_StringOutputList.Add( MESSAGECAPTION__DOLLAR____AnalogSerialOutput__, MESSAGECAPTION__DOLLAR__ );
        
        MESSAGETEXT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MESSAGETEXT__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MESSAGETEXT__DOLLAR____AnalogSerialOutput__, MESSAGETEXT__DOLLAR__ );
        
        MESSAGEVALUE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MESSAGEVALUE__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MESSAGEVALUE__DOLLAR____AnalogSerialOutput__, MESSAGEVALUE__DOLLAR__ );
        
        CONTEXT_BUTTON_1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_1__DOLLAR____AnalogSerialOutput__, this );
        // There are four CONTEXT_BUTTON_n$ string outputs and four CONTEXTBUTTONn digital inputs,
        // each object separate.
        m_StringOutputList.Add( CONTEXT_BUTTON_1__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_1__DOLLAR__ );
        
        CONTEXT_BUTTON_2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_2__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONTEXT_BUTTON_2__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_2__DOLLAR__ );
        
        CONTEXT_BUTTON_3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_3__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONTEXT_BUTTON_3__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_3__DOLLAR__ );
        
        CONTEXT_BUTTON_4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_4__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONTEXT_BUTTON_4__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_4__DOLLAR__ );
        
        BUTTONTEXT = new InOutArray<StringOutput>( 3, this );
        for( uint i = 0; i < 3; i++ )
        {
            // The three BUTTONTEXT outputs are addressed 1 to 3, matching the three DIALOG_BUTTON
            // inputs.
            BUTTONTEXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BUTTONTEXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( BUTTONTEXT__AnalogSerialOutput__ + i, BUTTONTEXT[i+1] );
        }
        
        // LISTITEM$, LISTSUBTEXT$ and LISTART$ each have ten outputs, addressed 1 to 10 like the
        // TITLE_SELECT rows. Each group's joins run from its base to base plus 9.
        LISTITEM__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // Worked example: i = 0 fills LISTITEM$[1] under key
            // LISTITEM__DOLLAR____AnalogSerialOutput__ + 0. ControlSystem turns the field name
            // into LISTITEM$ and reports this element as LISTITEM$[1].
            LISTITEM__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTITEM__DOLLAR____AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( LISTITEM__DOLLAR____AnalogSerialOutput__ + i, LISTITEM__DOLLAR__[i+1] );
        }
        
        LISTSUBTEXT__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            LISTSUBTEXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTSUBTEXT__DOLLAR____AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( LISTSUBTEXT__DOLLAR____AnalogSerialOutput__ + i, LISTSUBTEXT__DOLLAR__[i+1] );
        }
        
        // LISTART$ finishes the string outputs: 35 singles plus 3 + 10 + 10 + 10 array elements
        // make 68.
        LISTART__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            LISTART__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTART__DOLLAR____AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( LISTART__DOLLAR____AnalogSerialOutput__ + i, LISTART__DOLLAR__[i+1] );
        }
        
        // The receive buffer holds 16000 characters, less than the 16384 of GIBUFFERIN$. It shares
        // m_StringInputList with the string inputs, taking key 11 between INSTANCE$/SERVICE (9,
        // 10) and TIMESTAMP$ (12).
        IP_RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( IP_RX__DOLLAR____AnalogSerialInput__, 16000, this );
        // ControlSystem adds every TCP chunk to this buffer. It also adds every panel line "IP_RX$
        // text", with CRLF appended, so the handler below sees network data and test lines alike.
        m_StringInputList.Add( IP_RX__DOLLAR____AnalogSerialInput__, IP_RX__DOLLAR__ );
        
        // ARTSTYLE and SEEK_DELTA are parameters 10 and 11 in m_ParameterList.
        ARTSTYLE = new Crestron.Logos.SplusObjects.UShortParameter( ARTSTYLE__Parameter__, this );
        // ControlSystem's Set rejects parameters. Its constructor writes ARTSTYLE and SEEK_DELTA
        // through UShortParameter.Value instead, before any panel line can arrive.
        m_ParameterList.Add( ARTSTYLE__Parameter__, ARTSTYLE );
        
        SEEK_DELTA = new Crestron.Logos.SplusObjects.UShortParameter( SEEK_DELTA__Parameter__, this );
        // SEEK_DELTA takes the seekDelta value given to ControlSystem. No handler is attached to
        // either parameter.
        m_ParameterList.Add( SEEK_DELTA__Parameter__, SEEK_DELTA );
        
        // Both wait delegates are created before any event handler is attached, so they already
        // exist once an input can fire.
        MESSAGEBOXDISPLAY_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( MESSAGEBOXDISPLAY_CallbackFn );
        // Each WaitFunction wraps the matching CallbackFn method of this class; no wait is started
        // in this method.
        __SPLS_TMPVAR__WAITLABEL_0___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
        
        // Handlers registered with OnDigitalPush run only on the rising edge, so releasing a
        // button does nothing here.
        CONTEXTBUTTON1.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(CONTEXTBUTTON1_OnPush_0), false ) );
        // Every handler is wrapped twice, first in SmartThreadSPLUSGLobalEventHandler and then in
        // InputChangeHandlerWrapper with false, and the same pattern repeats below. The suffixes 0
        // to 36 keep the handler names unique.
        CONTEXTBUTTON2.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(CONTEXTBUTTON2_OnPush_1), false ) );
        CONTEXTBUTTON3.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(CONTEXTBUTTON3_OnPush_2), false ) );
        CONTEXTBUTTON4.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(CONTEXTBUTTON4_OnPush_3), false ) );
        SEEK_FORWARD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(SEEK_FORWARD_OnPush_4), false ) );
        SEEK_BACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(SEEK_BACK_OnPush_5), false ) );
        ACTIONS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(ACTIONS_OnPush_6), false ) );
        ZONES.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(ZONES_OnPush_7), false ) );
        SAVEPLAYLIST.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(SAVEPLAYLIST_OnPush_8), false ) );
        CLEARQUEUE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(CLEARQUEUE_OnPush_9), false ) );
        SEARCH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(SEARCH_OnPush_10), false ) );
        GO_BACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(GO_BACK_OnPush_11), false ) );
        // One handler is attached to all ten ART_ERROR inputs, so that handler itself has to tell
        // which element changed.
        for( uint i = 0; i < 10; i++ )
            ART_ERROR[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(ART_ERROR_OnChange_12), false ) );
            
        // String inputs hook OnSerialChange, where analog inputs use OnAnalogChange.
        COMMAND__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(COMMAND__DOLLAR___OnChange_13), false ) );
        // CONNECT is hooked with OnDigitalChange, not OnDigitalPush, so its handler runs on both
        // the rising and the falling edge.
        CONNECT.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(CONNECT_OnChange_14), false ) );
        // All three dialog buttons share one push handler, which must work out which button was
        // pressed.
        for( uint i = 0; i < 3; i++ )
            DIALOG_BUTTON[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(DIALOG_BUTTON_OnPush_15), false ) );
            
        // The panel line "DIRECT_VOLUME 50" reaches this handler through ControlSystem. Values
        // above 65535 fail ushort parsing there and never get this far.
        DIRECT_VOLUME.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(DIRECT_VOLUME_OnChange_16), false ) );
        // EVENTS_ENABLED also uses OnDigitalChange, so turning it off reaches the handler as well
        // as turning it on.
        EVENTS_ENABLED.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(EVENTS_ENABLED_OnChange_17), false ) );
        // Changes to IP_RX$ come both from ControlSystem's background reader thread and from panel
        // lines.
        IP_RX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(IP_RX__DOLLAR___OnChange_18), false ) );
        // Attached here, so it is already in place when ControlSystem sets LISTITEMSCOUNT and
        // THUMBNAILSCOUNT to 10 after this method returns.
        LISTITEMSCOUNT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(LISTITEMSCOUNT_OnChange_19), false ) );
        // PAGE_FB is an analog input with a handler, separate from the PAGE_*_FB digital outputs.
        PAGE_FB.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(PAGE_FB_OnChange_20), false ) );
        THUMBNAILSCOUNT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(THUMBNAILSCOUNT_OnChange_21), false ) );
        SERVICE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(SERVICE_OnChange_22), false ) );
        SCROLLBAR_POSITION.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(SCROLLBAR_POSITION_OnChange_23), false ) );
        NEXTPAGE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(NEXTPAGE_OnPush_24), false ) );
        PREVPAGE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(PREVPAGE_OnPush_25), false ) );
        LIST_ADDTOQUEUE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(LIST_ADDTOQUEUE_OnPush_26), false ) );
        LIST_PLAYNOW.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(LIST_PLAYNOW_OnPush_27), false ) );
        THUMBSDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(THUMBSDOWN_OnPush_28), false ) );
        THUMBSUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(THUMBSUP_OnPush_29), false ) );
        HOME.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(HOME_OnPush_30), false ) );
        END.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(END_OnPush_31), false ) );
        // The same handler is attached to every TITLE_ADDTOPLAYLIST element, and the same holds
        // for TITLE_PLAYNOW and TITLE_SELECT below. Each handler has to find the pressed row
        // itself.
        for( uint i = 0; i < 10; i++ )
            TITLE_ADDTOPLAYLIST[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(TITLE_ADDTOPLAYLIST_OnPush_32), false ) );
            
        // Ten wrappers per group, all pointing at one method each, give 30 Add calls across
        // TITLE_ADDTOPLAYLIST, TITLE_PLAYNOW and TITLE_SELECT.
        for( uint i = 0; i < 10; i++ )
            TITLE_PLAYNOW[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(TITLE_PLAYNOW_OnPush_33), false ) );
            
        for( uint i = 0; i < 10; i++ )
            TITLE_SELECT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(TITLE_SELECT_OnPush_34), false ) );
            
        SETOSD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(SETOSD_OnPush_35), false ) );
        // Every change to FROM_IP_CLIENT_STATUS that ControlSystem makes in Connect and Disconnect
        // reaches this handler.
        FROM_IP_CLIENT_STATUS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler(FROM_IP_CLIENT_STATUS_OnChange_36), false ) );
        
        
        // NVRAM is filled and exposed only after every input, output and handler is in place. It
        // is created at the very start, before the buffers, and is used only here.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // NVRAM receives the same object created at the start of the method, after its attribute
        // list has been populated.
        NVRAM = _SplusNVRAM;
        
        
    }
    
    
}
}

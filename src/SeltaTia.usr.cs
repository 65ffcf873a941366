/*
 * Signal event handlers for a media-server control module. Each one turns a panel input or an
 * incoming network line into text commands sent through DOCOMMAND, list requests through
 * BROWSELIST, or line parsing through PARSETOKEN. The handlers share module-wide state: the
 * current browse target GSBROWSE, the page sizes GIMAXLISTITEMS, GIMAXTHUMBNAILS and
 * GIPAGINGVALUE, the list count GILISTCOUNT, and one-shot flags that decide what keyboard text
 * means. Every handler opens an execution context from its event and runs inside
 * try/catch/finally. Errors go to ObjectCatchHandler and cleanup to ObjectFinallyHandler, so a
 * failure ends only that one event.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using UserModule_SELTATIA;
namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : SplusObject
    {
        /// <summary>
        /// Routes each text command from COMMAND$ by its prefix. It either expands the command into
        /// browse, filter, keyboard or queue actions, or forwards it unchanged to DOCOMMAND.
        /// </summary>
        private object COMMAND__DOLLAR___OnChange_13(object __EventInfo__)
        {
            SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
               SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
               
               
                __context__.SourceCodeLine = 2899;
                // Working copy of the input, up to 256 ASCII characters. The keyboard branches
                // rewrite it without touching COMMAND$ itself.
                CrestronString CMD = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );; __context__.SourceCodeLine = 2899;
                CMD  .UpdateValue ( COMMAND__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 2901;
                Functions.ProcessLogic ( ) ; 
                __context__.SourceCodeLine = 2903;
                // This emulates a switch on the constant 1. The tests run top to bottom and the
                // first true one wins. "Browse " with its space must come before "Browse", or
                // "Browse Artists" would be taken as a plain browse of " Artists".
                int __SPLS_TMPVAR__SWITCHCONDITON_4__ = 1;
                if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWITCHCONDITON_4__  == ( Functions.BoolToInt ( Functions.Left( CMD , (int)( 7 ) ) == "Browse " ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2908;
                    // Takes up to 15 characters after the 7-character "Browse " prefix. For
                    // example, "Browse Genres" passes "Genres" to BROWSEFILTERS.
                    BROWSEFILTERS (  __context__, Functions.Mid( CMD , (int)( 8 ) , (int)( 15 ) ) ) ; 
                    } 
                
                else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWITCHCONDITON_4__  == ( Functions.BoolToInt ( Functions.Left( CMD , (int)( 6 ) ) == "Browse" ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2918;
                    // Both radio and media filters are cleared first, so a top-level browse never
                    // starts out narrowed by an earlier selection.
                    DOCOMMAND (  __context__, "SetRadioFilter Clear") ; 
                    __context__.SourceCodeLine = 2919;
                    DOCOMMAND (  __context__, "SetMediaFilter Clear") ; 
                    __context__.SourceCodeLine = 2921;
                    // Text after the 6-character "Browse" prefix, up to 32 characters. For
                    // example, "BrowseRadioStations" gives "RadioStations", which is then turned
                    // into a readable label.
                    GSFILTERSDESC  .UpdateValue ( Functions.Mid ( CMD , (int)( 7 ) , (int)( 32 ) )  ) ; 
                    __context__.SourceCodeLine = 2922;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSFILTERSDESC == "RadioStations" ))  ) ) 
                        {
                        __context__.SourceCodeLine = 2922;
                        GSFILTERSDESC  .UpdateValue ( "Radio Stations"  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 2923;
                    // Only "RadioSources" selects media mode 6. Every other target,
                    // "RadioStations" included, falls to the else branch and selects mode 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSFILTERSDESC == "RadioSources" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2925;
                        GSFILTERSDESC  .UpdateValue ( "Radio Sources"  ) ; 
                        __context__.SourceCodeLine = 2926;
                        SETMEDIAMODE (  __context__, (ushort)( 6 )) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2930;
                        SETMEDIAMODE (  __context__, (ushort)( 1 )) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2933;
                    // This tests the raw target from CMD, not GSFILTERSDESC, because the
                    // description may already have been relabelled above.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Mid( CMD , (int)( 7 ) , (int)( 32 ) ) == "Titles" ))  ) ) 
                        {
                        __context__.SourceCodeLine = 2933;
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 2935;
                    // Opens the chosen target at item 1 and asks for one list page of
                    // GIMAXLISTITEMS items.
                    BROWSELIST (  __context__, Functions.Mid( CMD , (int)( 7 ) , (int)( 32 ) ), (ushort)( 1 ), (ushort)GIMAXLISTITEMS, (ushort)( 1 )) ; 
                    } 
                
                else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWITCHCONDITON_4__  == ( Functions.BoolToInt ( CMD == "ClearNowPlaying" ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2940;
                    // The local list is wiped only while the now-playing list is on screen. The
                    // caption, the track count and the forwarded command happen in every case.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSBROWSE == "NowPlaying" ))  ) ) 
                        {
                        __context__.SourceCodeLine = 2940;
                        CLEARALL (  __context__  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 2941;
                    CAPTION  .UpdateValue ( "Play Queue Cleared."  ) ; 
                    __context__.SourceCodeLine = 2942;
                    GITOTALTRACKS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2943;
                    DOCOMMAND (  __context__, CMD) ; 
                    } 
                
                else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWITCHCONDITON_4__  == ( Functions.BoolToInt ( Functions.Left( CMD , (int)( 3 ) ) == "KB " ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2948;
                    // Keyboard text goes to the first pending use in this order: a dialog reply, a
                    // playlist name, an alpha jump, then a search. Each flag is cleared before it
                    // is used, so it serves only one entry.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GIKBUI == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2950;
                        GIKBUI = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2951;
                        // Builds a dialog reply from the first message action. For example, "KB
                        // hello" becomes that action, then " OK ", then "hello" in double quotes.
                        // Up to 128 characters are taken from position 4.
                        CMD  .UpdateValue ( GSMSGACTIONS [ 1 ]  + " OK " + Functions.Chr (34) + Functions.Mid ( CMD , (int)( 4 ) , (int)( 128 ) ) + Functions.Chr (34) ) ; 
                        __context__.SourceCodeLine = 2952;
                        DOCOMMAND (  __context__, CMD) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2956;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GISAVEPLAYLIST == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2958;
                            GISAVEPLAYLIST = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 2959;
                            // The typed text, up to 128 characters after "KB ", is passed as the
                            // playlist name.
                            PLAYLISTSAVE (  __context__, Functions.Mid( CMD , (int)( 4 ) , (int)( 128 ) )) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2963;
                            // A length of 4 means "KB " plus a single character. That is treated
                            // as an alphabet jump, but only while alpha browsing is enabled;
                            // otherwise the key does nothing.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( CMD ) == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2965;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_ENABLED_FB.Value >= 1 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2967;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG .Value == 1 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 2967;
                                        Print ( "Alpha Enabled \r") ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 2968;
                                    // Passes the single character at position 4 as the letter to
                                    // jump to in the current browse list.
                                    BROWSEALPHA (  __context__, GSBROWSE, Functions.Mid( CMD , (int)( 4 ) , (int)( 1 ) )) ; 
                                    } 
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2973;
                                // Longer text is used only when a search was requested. With no
                                // search pending, it is dropped.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GISEARCHACTIVE == 1 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2975;
                                    GISEARCHACTIVE = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 2976;
                                    // Wraps the text in wildcards. For example, "KB jazz" becomes
                                    // Search="*jazz*", which matches the term anywhere.
                                    CMD  .UpdateValue ( "Search=" + Functions.Chr (34) + "*" + Functions.Mid( CMD , (int)( 4 ) , (int)( 128 ) ) + "*" + Functions.Chr (34)  ) ; 
                                    __context__.SourceCodeLine = 2977;
                                    // The search filter is applied to the media type being
                                    // browsed. The current target is then reloaded from item 1, so
                                    // results start on the first page.
                                    SETFILTER (  __context__, (ushort)GIBROWSINGMEDIA, CMD, (ushort)( 1 )) ; 
                                    __context__.SourceCodeLine = 2978;
                                    BROWSELIST (  __context__, GSBROWSE, (ushort)( 1 ), (ushort)GIMAXLISTITEMS, (ushort)( 1 )) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWITCHCONDITON_4__  == ( Functions.BoolToInt ( Functions.Left( CMD , (int)( 8 ) ) == "KBCANCEL" ) ))  ) ) 
                    { 
                    // "KBCANCEL" never reaches the "KB " branch above, because its third character
                    // is "C" and not a space. It closes the keyboard dialog by sending the first
                    // message action with " CANCEL".
                    __context__.SourceCodeLine = 2986;
                    GIKBUI = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2987;
                    CMD  .UpdateValue ( GSMSGACTIONS [ 1 ]  + " CANCEL"  ) ; 
                    __context__.SourceCodeLine = 2988;
                    DOCOMMAND (  __context__, CMD) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2993;
                    // Any command not matched above is passed through to the server unchanged.
                    DOCOMMAND (  __context__, CMD) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Mirrors the connect request to the IP client. On disconnect, it first drops the
    /// default-instance flag and any partial received data, so a reconnect starts with an empty
    /// buffer.
    /// </summary>
    private object CONNECT_OnChange_14(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3001;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CONNECT  .Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3002;
                GBDEFAULTINSTANCESET = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3003;
                Functions.ClearBuffer ( IP_RX__DOLLAR__ ) ; 
                } 
            
            __context__.SourceCodeLine = 3005;
            // This is copied after the cleanup, so stale bytes are already gone when the
            // connection state changes.
            TO_IP_CONNECT  .Value = (ushort) ( CONNECT  .Value ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Each dialog button sends the message action stored at the same index as the button pressed.
/// </summary>
private object DIALOG_BUTTON_OnPush_15(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3010;
            // The index of the pressed input in the button array selects the entry in
            // GSMSGACTIONS.
            DOCOMMAND (  __context__, GSMSGACTIONS [ (int)Functions.GetLastModifiedArrayIndex( __eInfo__ ) ]) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
private object DIRECT_VOLUME_OnChange_16(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            CrestronString VOLCOMMAND;
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            VOLCOMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 13, this );
            
            
            __context__.SourceCodeLine = 3016;
            // The command buffer holds 13 characters. "SetVolume " is 10 of them, which leaves
            // room for a level up to three digits, the top of the 0-100 scale.
            VOLCOMMAND  .UpdateValue ( "SetVolume " + Functions.ItoA (  (int) ( DIRECT_VOLUME  .UshortValue ) ) ) ; 
            __context__.SourceCodeLine = 3017;
            DOCOMMAND (  __context__, VOLCOMMAND) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Any nonzero value subscribes to server events, and zero unsubscribes.
/// </summary>
private object EVENTS_ENABLED_OnChange_17(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3023;
            if ( Functions.TestForTrue  ( ( EVENTS_ENABLED  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 3023;
                DOCOMMAND (  __context__, "SubscribeEvents True") ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 3024;
                DOCOMMAND (  __context__, "SubscribeEvents False") ; 
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Splits received data into lines ending in CR LF and hands each line to PARSETOKEN.
/// GIBUFFERACTIVE stops a second event from parsing at the same time; the running loop picks up
/// data that arrives meanwhile.
/// </summary>
private object IP_RX__DOLLAR___OnChange_18(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3029;
            // Only the first event to find the flag clear does the parsing. Later events during
            // that time fall through to the trace at the end.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GIBUFFERACTIVE == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3030;
                GIBUFFERACTIVE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3031;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DEBUG .Value ) && Functions.TestForTrue( SUPERDEBUG ) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 3031;
                    Trace( "giBufferActive {0:d}", (short)GIBUFFERACTIVE) ; 
                    }
                
                __context__.SourceCodeLine = 3032;
                // The loop repeats while another complete CR LF line remains in IP_RX$, so several
                // lines in one burst are all handled in a single pass.
                do 
                    { 
                    __context__.SourceCodeLine = 3034;
                    // Gather takes text up to and including the delimiter out of IP_RX$, so each
                    // pass consumes one line.
                    GIBUFFERIN__DOLLAR__  .UpdateValue ( Functions.Gather ( "\r\n" , IP_RX__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 3035;
                    __context__.SourceCodeLine = 3036;
                    // A parse error is caught for each line. One bad line is traced and skipped
                    // rather than ending the loop and leaving GIBUFFERACTIVE stuck at 1.
                    try 
                        { 
                        __context__.SourceCodeLine = 3037;
                        PARSETOKEN (  __context__, GIBUFFERIN__DOLLAR__) ; 
                        } 
                    
                    catch (Exception e) { new SimplPlusException(e, this); __context__.SourceCodeLine = 3039;
                        Trace( "PARSETOKEN THREW ERROR") ; 
                        }
                    
                    __context__.SourceCodeLine = 3044;
                    // The line buffer is emptied after each parse, so the next Gather does not
                    // leave old text in it.
                    Functions.ClearBuffer ( GIBUFFERIN__DOLLAR__ ) ; 
                    } 
                while (!(Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\r\n" , IP_RX__DOLLAR__ ) == 0 ))  ) ));
                __context__.SourceCodeLine = 3047;
                // Leftover data without a line end is cut back once it reaches 16000 characters.
                // This stops an unterminated stream from filling the buffer.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( IP_RX__DOLLAR__ ) >= 16000 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3048;
                    Trace( "MMS IP_RX$ buffer full, preventing overflow, size {0:d}", (short)Functions.Length( IP_RX__DOLLAR__ )) ; 
                    __context__.SourceCodeLine = 3049;
                    Trace( "MMS IP_RX$ buffer content: {0}", IP_RX__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 3050;
                    PREVENTOVERFLOW (  __context__ ) ; 
                    } 
                
                __context__.SourceCodeLine = 3052;
                // The flag is cleared only after the loop and the overflow check, so the next
                // event can parse again.
                GIBUFFERACTIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 3054;
            // The flag can still be 1 here only when another invocation was parsing as this event
            // arrived.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GIBUFFERACTIVE == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3055;
                if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 3055;
                    Trace( "giBufferActive {0:d}", (short)GIBUFFERACTIVE) ; 
                    }
                
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Sets the list page size from LISTITEMSCOUNT, capped at 10. For example, 25 gives 10, 6 gives 6
/// and 0 gives 0.
/// </summary>
private object LISTITEMSCOUNT_OnChange_19(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3061;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTITEMSCOUNT  .UshortValue > 10 ))  ) ) 
                {
                __context__.SourceCodeLine = 3061;
                GIMAXLISTITEMS = (ushort) ( 10 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 3061;
                GIMAXLISTITEMS = (ushort) ( LISTITEMSCOUNT  .UshortValue ) ; 
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Records the page now shown on the panel, then refreshes the context button states for that page.
/// </summary>
private object PAGE_FB_OnChange_20(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3066;
            GICURRENTPAGE = (ushort) ( PAGE_FB  .UshortValue ) ; 
            __context__.SourceCodeLine = 3068;
            GETCONTEXTBUTTONSTATES (  __context__  ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Sets the thumbnail page size, capped at 10 the same way as the list size. SERVICE and the
/// scrollbar use it as their page size.
/// </summary>
private object THUMBNAILSCOUNT_OnChange_21(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3074;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( THUMBNAILSCOUNT  .UshortValue > 10 ))  ) ) 
                {
                __context__.SourceCodeLine = 3074;
                GIMAXTHUMBNAILS = (ushort) ( 10 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 3074;
                GIMAXTHUMBNAILS = (ushort) ( THUMBNAILSCOUNT  .UshortValue ) ; 
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Selecting a radio service clears the parent type, sets a RadioSource filter for media mode 6,
/// and opens the first thumbnail page of that service.
/// </summary>
private object SERVICE_OnChange_22(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            CrestronString FCMD;
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            FCMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 3081;
            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 3082;
            // The filter text is "RadioSource=" followed by the service value. FCMD holds up to
            // 128 characters.
            FCMD  .UpdateValue ( "RadioSource=" + SERVICE  ) ; 
            __context__.SourceCodeLine = 3083;
            SETFILTER (  __context__, (int)6, FCMD, (ushort)( 0 )) ; 
            __context__.SourceCodeLine = 3085;
            // One fixed service identifier is opened at its genre list. All other services go
            // straight to their station list.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SERVICE  == "fbbcedb1-af64-4c3f-bfe5-000000000008" ))  ) ) 
                { 
                __context__.SourceCodeLine = 3087;
                BROWSELIST (  __context__, "RadioGenres", (ushort)( 1 ), (ushort)GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3091;
                BROWSELIST (  __context__, "RadioStations", (ushort)( 1 ), (ushort)GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Turns the analog scrollbar position into a starting item for BROWSELIST. This runs only while
/// scrolling is enabled and no earlier scroll is marked busy.
/// </summary>
private object SCROLLBAR_POSITION_OnChange_23(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            ushort postn = 0;
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            
            __context__.SourceCodeLine = 3099;
            // The double negation reduces to SCROLL_ENABLE being nonzero.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( Functions.BoolToInt (SCROLL_ENABLE  .Value == 0) == 1 ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 3101;
                // GIBUSY is set here and is not cleared in this handler. Further scrollbar moves
                // are ignored until it is cleared elsewhere.
                if ( Functions.TestForTrue  ( ( Functions.Not( GIBUSY ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3103;
                    GIBUSY = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3104;
                    // With no paging value yet, the thumbnail page size is used as the page
                    // length.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GIPAGINGVALUE == 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 3104;
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        }
                    
                    __context__.SourceCodeLine = 3105;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GILISTCOUNT > GIPAGINGVALUE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3106;
                        // The scale is inverted, so the top of the bar (65535) maps to item 0. For
                        // example, with 100 items the step is 655, and position 32767 gives
                        // (65535-32767)/655 = 50. The divisor is never zero here because
                        // GILISTCOUNT is above the paging value.
                        postn = (ushort) ( ((65535 - SCROLLBAR_POSITION  .UshortValue) / (65535 / GILISTCOUNT)) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3108;
                        // When the whole list fits in one page, scrolling always shows it from
                        // item 1.
                        postn = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3110;
                    BROWSELIST (  __context__, GSBROWSE, (ushort)( postn ), (ushort)GIPAGINGVALUE, (ushort)( 1 )) ; 
                    } 
                
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Next-page and previous-page work is done entirely by FNEXTPAGE and FPREVPAGE.
/// </summary>
private object NEXTPAGE_OnPush_24(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3118;
            FNEXTPAGE (  __context__ ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
private object PREVPAGE_OnPush_25(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3123;
            FPREVPAGE (  __context__ ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
private object LIST_ADDTOQUEUE_OnPush_26(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3128;
            // Entry 0 of the GUID list is used as the item for the whole list. The last argument
            // picks queue (0) rather than play now (1).
            PLAYITEM (  __context__, GSLISTTYPE, GSGUID[ 0 ], (ushort)( 0 )) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Same as add-to-queue, but the last argument 1 asks PLAYITEM to play the whole list now.
/// </summary>
private object LIST_PLAYNOW_OnPush_27(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3133;
            PLAYITEM (  __context__, GSLISTTYPE, GSGUID[ 0 ], (ushort)( 1 )) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The command is sent only while the feedback shows thumbs-down is available. Presses at other
/// times are ignored.
/// </summary>
private object THUMBSDOWN_OnPush_28(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3138;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( THUMBSDOWN_ENABLED_FB.Value > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 3138;
                DOCOMMAND (  __context__, "ThumbsDown") ; 
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The command is sent only while the feedback shows thumbs-up is available.
/// </summary>
private object THUMBSUP_OnPush_29(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3143;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( THUMBSUP_ENABLED_FB.Value > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 3143;
                DOCOMMAND (  __context__, "ThumbsUp") ; 
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Reloads the current browse target from item 1 with the current paging length.
/// </summary>
private object HOME_OnPush_30(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3149;
            BROWSELIST (  __context__, GSBROWSE, (ushort)( 1 ), (ushort)GIPAGINGVALUE, (ushort)( 1 )) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
private object END_OnPush_31(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
           
           
            __context__.SourceCodeLine = 3155;
            // Starts the last page at max(count - page, 0) + 1. With 47 items and 10 per page,
            // this starts at 38 and shows 38 to 47. With 5 items, the subtraction is negative, so
            // it is clamped to 0 and starts at 1.
            BROWSELIST (  __context__, GSBROWSE, (ushort)( Functions.Max( GILISTCOUNT - GIPAGINGVALUE, 0 ) + 1 ), (ushort)GIPAGINGVALUE, (ushort)( 1 )) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The index of the pressed button is the position of the title in the list shown, and it is passed
/// on to ADDTOPLAYLIST_TITLE.
/// </summary>
private object TITLE_ADDTOPLAYLIST_OnPush_32(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            ushort ICHOSENITEM = 0;
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            
            __context__.SourceCodeLine = 3161;
            ICHOSENITEM = (ushort) ( Functions.GetLastModifiedArrayIndex( __eInfo__ ) ) ; 
            __context__.SourceCodeLine = 3162;
            ADDTOPLAYLIST_TITLE (  __context__, ICHOSENITEM) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The index of the pressed button picks the title in the list shown, and PLAYNOW_TITLE plays it at
/// once.
/// </summary>
private object TITLE_PLAYNOW_OnPush_33(object __EventInfo__)
    {
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            ushort ICHOSENITEM = 0;
           SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            
            __context__.SourceCodeLine = 3168;
            ICHOSENITEM = (ushort) ( Functions.GetLastModifiedArrayIndex( __eInfo__ ) ) ; 
            __context__.SourceCodeLine = 3169;
            PLAYNOW_TITLE (  __context__, ICHOSENITEM) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
    
}

}

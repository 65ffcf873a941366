/*
 * Handles panel presses and list events for a media browsing module. Each handler either builds a
 * command string and passes it to DOCOMMAND (for example "Seek N", "SavePlaylist \"name\"",
 * "ClearNowPlaying", "BrowseInstances", "AckButton CONTEXT") or calls BROWSELIST, PLAYITEM,
 * PAGEFLIP and similar helpers. Per-row arrays GSTYPE, GSGUID, GSITEM and GSACTIONS are indexed by
 * the same row number the title handlers receive. Paging reads GILISTSTARTPOS, GIPAGINGVALUE and
 * GILISTCOUNT. The save-playlist and search prompts share the MESSAGE fields and PAGE_KB_FB, and
 * differ only in which flag, GISAVEPLAYLIST or GISEARCHACTIVE, they set to 1.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : SplusObject
    {
        
        private void PLAYNOW_TITLE (SplusExecutionContext __context__, ushort I ) 
            { 
            
            __context__.SourceCodeLine = 2557;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( TITLE_ENABLED[ I ] .Value != 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2559;
                // The value 2 selects index-based handling here, and in ADDTOPLAYLIST_TITLE it
                // selects removal by index, so both title handlers depend on the same mode value.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GIBUTTONSTATE == 2 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2562;
                    JUMPTOITEMBYINDEX (  __context__ , (ushort)( I )) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2566;
                    // PLAYITEM gets 1 as its last argument here and 0 in ADDTOPLAYLIST_TITLE,
                    // which is the only argument that differs between the two calls.
                    PLAYITEM (  __context__ , (CrestronString)( GSTYPE[ I ] ), (CrestronString)( GSGUID[ I ] ), (ushort)( 1 )) ; 
                    __context__.SourceCodeLine = 2567;
                    // The caption is updated only on this branch, so a jump by index leaves
                    // CAPTION unchanged.
                    CAPTION  .UpdateValue ( "Now Playing " + GSITEM [ I ]  ) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Secondary action on row I, again only when TITLE_ENABLED[I] is nonzero. The first case
        /// that matches wins, in this order: a nonempty GSACTIONS entry is sent with the GUID; a
        /// "Favorites" browse removes the favorite; GIBUTTONSTATE 2 removes by index; otherwise the
        /// item is queued. A row that has an action string therefore never reaches the favorite or
        /// removal branches.
        /// </summary>
        private void ADDTOPLAYLIST_TITLE (SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString SENDSTRING;
            // This 128-character buffer is reused, first for the action command and on the queue
            // branch for the message text.
            SENDSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 2577;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( TITLE_ENABLED[ I ] .Value != 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2579;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSACTIONS[ I ] != "" ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2581;
                    // The action text and GUID are joined by one space, so action "X" with GUID
                    // "Y" sends "X Y".
                    SENDSTRING  .UpdateValue ( GSACTIONS [ I ] + " " + GSGUID [ I ]  ) ; 
                    __context__.SourceCodeLine = 2582;
                    DOCOMMAND (  __context__ , (CrestronString)( SENDSTRING )) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2584;
                    // The comparison is an exact string match on GSBROWSE, so any other browse
                    // name falls through to the index or queue branches.
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSBROWSE == "Favorites" ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 2586;
                        REMOVEFAVORITE (  __context__ , (CrestronString)( GSGUID[ I ] )) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2589;
                        if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GIBUTTONSTATE == 2 ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 2592;
                            REMOVEITEMBYINDEX (  __context__ , (ushort)( I )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2597;
                            // The last argument 0, unlike the 1 in PLAYNOW_TITLE, is the only
                            // thing separating queueing from playing in this call.
                            PLAYITEM (  __context__ , (CrestronString)( GSTYPE[ I ] ), (CrestronString)( GSGUID[ I ] ), (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2598;
                            // The message uses the row's display text from GSITEM, not the GUID
                            // that was passed to PLAYITEM.
                            SENDSTRING  .UpdateValue ( GSITEM [ I ] + " added to the queue."  ) ; 
                            __context__.SourceCodeLine = 2599;
                            SHOWINSTANTMESSAGEBOX (  __context__ , "Queue", SENDSTRING) ; 
                            } 
                        
                        } 
                    
                    }
                
                } 
            
            
            }
            
        /// <summary>
        /// Requests the next page only while NEXT_ENABLE is nonzero. It uses the current GSBROWSE
        /// listing, a page length of GIPAGINGVALUE and a final argument of 1.
        /// </summary>
        private void FNEXTPAGE (SplusExecutionContext __context__) 
            { 
            ushort B = 0;
            ushort L = 0;
            
            
            __context__.SourceCodeLine = 2610;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( NEXT_ENABLE  .Value != 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2612;
                // The new start is the old start plus one page. For example, start 1 with paging
                // 10 gives 11.
                B = (ushort) ( (GILISTSTARTPOS + GIPAGINGVALUE) ) ; 
                __context__.SourceCodeLine = 2613;
                // This clamp keeps the start from passing the list end. With start 21, paging 10
                // and count 25, B is 31 and is lowered to 25, so the request begins at the final
                // item.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( B > GILISTCOUNT ) ))  ) 
                    {
                    __context__.SourceCodeLine = 2613;
                    B = (ushort) ( GILISTCOUNT ) ; 
                    }
                
                __context__.SourceCodeLine = 2614;
                // The length is always a full page, even when the clamped start leaves fewer items
                // than that.
                L = (ushort) ( GIPAGINGVALUE ) ; 
                __context__.SourceCodeLine = 2615;
                BROWSELIST (  __context__ , (CrestronString)( GSBROWSE ), (ushort)( B ), (ushort)( L ), (ushort)( 1 )) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Requests the previous page only while PREV_ENABLE is nonzero, using the same listing,
        /// length and final argument as FNEXTPAGE.
        /// </summary>
        private void FPREVPAGE (SplusExecutionContext __context__) 
            { 
            ushort B = 0;
            ushort L = 0;
            
            
            __context__.SourceCodeLine = 2623;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( PREV_ENABLE  .Value != 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2625;
                // One page is stepped back, with a floor of 0. Start 21 with paging 10 gives 11,
                // and start 5 gives 0 instead of a negative value.
                B = (ushort) ( Functions.Max( GILISTSTARTPOS - GIPAGINGVALUE, 0 ) ) ; 
                __context__.SourceCodeLine = 2626;
                // List positions here start at 1, matching the start of 1 used by the other
                // BROWSELIST calls, so a floor of 0 is raised to 1.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( B < 1 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 2626;
                    B = (ushort) ( 1 ) ; 
                    }
                
                __context__.SourceCodeLine = 2627;
                L = (ushort) ( GIPAGINGVALUE ) ; 
                __context__.SourceCodeLine = 2628;
                BROWSELIST (  __context__ , (CrestronString)( GSBROWSE ), (ushort)( B ), (ushort)( L ), (ushort)( 1 )) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Sends a save command whose name is wrapped in double quotes (character 34), so the name
        /// stays delimited even when it contains spaces. For example, PLISTNAME My Mix produces
        /// SavePlaylist "My Mix". The trailing empty string adds nothing.
        /// </summary>
        private void PLAYLISTSAVE (SplusExecutionContext __context__, CrestronString PLISTNAME ) 
            { 
            CrestronString SENDSTRING;
            SENDSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 2637;
            SENDSTRING  .UpdateValue ( "SavePlaylist " + Functions.Chr (  (int) ( 34 ) ) + PLISTNAME + Functions.Chr (  (int) ( 34 ) ) + ""  ) ; 
            __context__.SourceCodeLine = 2639;
            DOCOMMAND (  __context__ , (CrestronString)( SENDSTRING )) ; 
            
            }
            
        /// <summary>
        /// Returns the target seek position: SEEKDIR 0 steps back by SEEK_DELTA and 1 steps
        /// forward, with the result clamped between 0 and GITRACKLEN. Any other SEEKDIR skips both
        /// branches and returns 0.
        /// </summary>
        private ushort SEEKCALC (SplusExecutionContext __context__, ushort SEEKDIR ) 
            { 
            ushort SEEKVAL = 0;
            
            
            __context__.SourceCodeLine = 2650;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( SEEKDIR == 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2652;
                // The difference is compared before any cast, so a step below zero is detected.
                // For example, time 10 with delta 15 gives -5, which becomes 0.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( (GITRACKTIME - SEEK_DELTA  .Value) < 0 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 2653;
                    SEEKVAL = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2655;
                    // Time 100 with delta 15 gives 85.
                    SEEKVAL = (ushort) ( (GITRACKTIME - SEEK_DELTA  .Value) ) ; 
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2660;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( SEEKDIR == 1 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2662;
                    // With track length 240, time 230 plus delta 15 is 245, which exceeds the
                    // length and becomes 240. Time 100 gives 115.
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt ( (GITRACKTIME + SEEK_DELTA  .Value) > GITRACKLEN ) ))  ) 
                        {
                        __context__.SourceCodeLine = 2663;
                        SEEKVAL = (ushort) ( GITRACKLEN ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2665;
                        SEEKVAL = (ushort) ( (GITRACKTIME + SEEK_DELTA  .Value) ) ; 
                        }
                    
                    } 
                
                }
            
            __context__.SourceCodeLine = 2671;
            return (ushort)( SEEKVAL) ; 
            
            }
            
        /// <summary>
        /// Writes a trace line and empties both IP_RX$ and GIBUFFERIN$, discarding any partial data
        /// they hold. It then sends GetStatus, so a status request follows the discarded input.
        /// </summary>
        private void PREVENTOVERFLOW (SplusExecutionContext __context__) 
            { 
            
            __context__.SourceCodeLine = 2676;
            Trace( "Preventing buffer overflow") ; 
            __context__.SourceCodeLine = 2677;
            Functions.ClearBuffer ( IP_RX__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 2678;
            Functions.ClearBuffer ( GIBUFFERIN__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 2679;
            DOCOMMAND (  __context__ , (CrestronString)( "GetStatus")) ; 
            
            }
            
        /// <summary>
        /// Dispatches on the current label text in GSCONTEXT1$: "Now Playing" flips to page 4 and
        /// "Actions" sends AckButton CONTEXT. Any other label does nothing. Like every push handler
        /// here, it creates its context first, routes exceptions to ObjectCatchHandler, always runs
        /// ObjectFinallyHandler and returns this.
        /// </summary>
        private object CONTEXTBUTTON1_OnPush_0 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2692;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT1__DOLLAR__ == "Now Playing" ) ))  ) 
                {
                __context__.SourceCodeLine = 2693;
                PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 2695;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT1__DOLLAR__ == "Actions" ) ))  ) 
                    {
                    __context__.SourceCodeLine = 2698;
                    DOCOMMAND (  __context__ , (CrestronString)( "AckButton CONTEXT")) ; 
                    }
                
                }
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Dispatches on GSCONTEXT2$. "Zones" sends BrowseInstances, the same as ZONES_OnPush_7.
    /// "Actions" sends AckButton CONTEXT. "Save Playlist" opens the same keyboard prompt as
    /// SAVEPLAYLIST_OnPush_8. Other labels do nothing.
    /// </summary>
    private object CONTEXTBUTTON2_OnPush_1 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2705;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT2__DOLLAR__ == "Zones" ) ))  ) 
                { 
                __context__.SourceCodeLine = 2708;
                DOCOMMAND (  __context__ , (CrestronString)( "BrowseInstances")) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2710;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT2__DOLLAR__ == "Actions" ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2713;
                    DOCOMMAND (  __context__ , (CrestronString)( "AckButton CONTEXT")) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2717;
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT2__DOLLAR__ == "Save Playlist" ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 2720;
                        // The prompt caption, text and a blank value are written before the
                        // keyboard page is pulsed, so the page shows the new text rather than the
                        // previous prompt's.
                        MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Save Playlist"  ) ; 
                        __context__.SourceCodeLine = 2721;
                        MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter a name to save the current queue as a playlist."  ) ; 
                        __context__.SourceCodeLine = 2722;
                        MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2724;
                        // A 10-unit pulse on PAGE_KB_FB; the search prompt pulses the same output.
                        Functions.Pulse ( 10, PAGE_KB_FB ) ; 
                        __context__.SourceCodeLine = 2725;
                        // Because both prompts share the MESSAGE fields and PAGE_KB_FB, this flag
                        // is what marks the pending entry as a playlist name. It stays 1 until
                        // other code clears it.
                        GISAVEPLAYLIST = (ushort) ( 1 ) ; 
                        } 
                    
                    } 
                
                } 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Dispatches on GSCONTEXT3$: "Clear Queue" clears and then rebrowses, "Search" opens the
    /// search prompt, and "Favorites" lists favorites from position 1 for GIMAXLISTITEMS items.
    /// </summary>
    private object CONTEXTBUTTON3_OnPush_2 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2736;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT3__DOLLAR__ == "Clear Queue" ) ))  ) 
                { 
                __context__.SourceCodeLine = 2738;
                DOCOMMAND (  __context__ , (CrestronString)( "ClearNowPlaying")) ; 
                __context__.SourceCodeLine = 2740;
                // GIUICAPABILITIES 0 falls back to BROWSEFILTERS "Music". Any nonzero value resets
                // a filter and lists albums.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GIUICAPABILITIES == 0 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2742;
                    BROWSEFILTERS (  __context__ , "Music") ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2746;
                    // The filter call comes before the album listing, so the albums are requested
                    // after SETFILTER runs. The listing length is GIMAXTHUMBNAILS.
                    // CLEARQUEUE_OnPush_9 sends BrowseTopMenu in this case instead.
                    SETFILTER (  __context__ , (ushort)( 1 ), (CrestronString)( "" ), (ushort)( 0 )) ; 
                    __context__.SourceCodeLine = 2747;
                    BROWSELIST (  __context__ , "Albums", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2751;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT3__DOLLAR__ == "Search" ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2753;
                    MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Search"  ) ; 
                    __context__.SourceCodeLine = 2754;
                    MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter text to search the current listing."  ) ; 
                    __context__.SourceCodeLine = 2755;
                    MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 2757;
                    Functions.Pulse ( 10, PAGE_KB_FB ) ; 
                    __context__.SourceCodeLine = 2759;
                    // Marks the keyboard entry as a search, in contrast to GISAVEPLAYLIST set by
                    // the save prompt.
                    GISEARCHACTIVE = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2761;
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT3__DOLLAR__ == "Favorites" ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 2763;
                        BROWSELIST (  __context__ , "Favorites", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                        } 
                    
                    } 
                
                } 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Acts only when GSCONTEXT4$ is exactly "Controls", flipping to page 0.
    /// </summary>
    private object CONTEXTBUTTON4_OnPush_3 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2772;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GSCONTEXT4__DOLLAR__ == "Controls" ) ))  ) 
                {
                __context__.SourceCodeLine = 2773;
                PAGEFLIP (  __context__ , (ushort)( 0 )) ; 
                }
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Starts only if SEEK_BACK is not held and GISEEKAVAILABLE is 1, so pressing both directions
    /// together does not start a second loop. While SEEK_FORWARD stays high, each pass sends "Seek
    /// N" with N from SEEKCALC(1).
    /// </summary>
    private object SEEK_FORWARD_OnPush_4 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2783;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( SEEK_BACK  .Value != 1 )) ) && (Functions.TestForTrue ( Functions.BoolToInt( GISEEKAVAILABLE == 1 )) )) ))  ) 
                { 
                __context__.SourceCodeLine = 2785;
                // The input is read again on every pass, so releasing the button ends the loop at
                // the next check.
                while ( Functions.TestForTrue  ( (Functions.BoolToInt ( SEEK_FORWARD  .Value == 1 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2786;
                    // SEEKCALC does not change GITRACKTIME, so successive commands move further
                    // only as GITRACKTIME is updated between passes. For example, time 100 and
                    // delta 15 send "Seek 115".
                    SEEKBUILDER  .UpdateValue ( "Seek " + Functions.ItoA (  (int) ( SEEKCALC( __context__ , (ushort)( 1 ) ) ) )  ) ; 
                    __context__.SourceCodeLine = 2787;
                    DOCOMMAND (  __context__ , (CrestronString)( SEEKBUILDER )) ; 
                    __context__.SourceCodeLine = 2788;
                    // A 50-unit delay spaces the repeated seek commands apart on each pass.
                    Functions.Delay (  (int) ( 50 ) ) ; 
                    __context__.SourceCodeLine = 2785;
                    } 
                
                } 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Mirror of SEEK_FORWARD_OnPush_4: it requires SEEK_FORWARD to be released and GISEEKAVAILABLE
    /// to be 1. It then sends "Seek N" from SEEKCALC(0) while SEEK_BACK is held, with the same
    /// 50-unit delay.
    /// </summary>
    private object SEEK_BACK_OnPush_5 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2798;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( SEEK_FORWARD  .Value != 1 )) ) && (Functions.TestForTrue ( Functions.BoolToInt( GISEEKAVAILABLE == 1 )) )) ))  ) 
                { 
                __context__.SourceCodeLine = 2800;
                while ( Functions.TestForTrue  ( (Functions.BoolToInt ( SEEK_BACK  .Value == 1 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2801;
                    // Near the start of a track the value bottoms out at 0, so holding the button
                    // keeps sending "Seek 0".
                    SEEKBUILDER  .UpdateValue ( "Seek " + Functions.ItoA (  (int) ( SEEKCALC( __context__ , (ushort)( 0 ) ) ) )  ) ; 
                    __context__.SourceCodeLine = 2802;
                    DOCOMMAND (  __context__ , (CrestronString)( SEEKBUILDER )) ; 
                    __context__.SourceCodeLine = 2803;
                    Functions.Delay (  (int) ( 50 ) ) ; 
                    __context__.SourceCodeLine = 2800;
                    } 
                
                } 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Sends the same AckButton CONTEXT command as the context buttons labelled "Actions".
    /// </summary>
    private object ACTIONS_OnPush_6 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2817;
            DOCOMMAND (  __context__ , (CrestronString)( "AckButton CONTEXT")) ; 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Sends BrowseInstances, the same as context button 2 when it is labelled "Zones".
    /// </summary>
    private object ZONES_OnPush_7 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2823;
            DOCOMMAND (  __context__ , (CrestronString)( "BrowseInstances")) ; 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Opens the same keyboard prompt as context button 2's "Save Playlist" branch: it fills the
    /// prompt fields, pulses PAGE_KB_FB and sets GISAVEPLAYLIST to 1.
    /// </summary>
    private object SAVEPLAYLIST_OnPush_8 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2829;
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Save Playlist"  ) ; 
            __context__.SourceCodeLine = 2830;
            MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter a name to save the current queue as a playlist."  ) ; 
            __context__.SourceCodeLine = 2831;
            MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2834;
            Functions.Pulse ( 10, PAGE_KB_FB ) ; 
            __context__.SourceCodeLine = 2836;
            GISAVEPLAYLIST = (ushort) ( 1 ) ; 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Sends ClearNowPlaying, then rebrowses. GIUICAPABILITIES 0 uses BROWSEFILTERS "Music"; any
    /// other value sends BrowseTopMenu starting at 1 for GIMAXLISTITEMS items. This else branch
    /// differs from context button 3's album listing.
    /// </summary>
    private object CLEARQUEUE_OnPush_9 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString COMMSTRING;
        COMMSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        
            
            __context__.SourceCodeLine = 2843;
            DOCOMMAND (  __context__ , (CrestronString)( "ClearNowPlaying")) ; 
            __context__.SourceCodeLine = 2845;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GIUICAPABILITIES == 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2847;
                BROWSEFILTERS (  __context__ , "Music") ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2851;
                // With GIMAXLISTITEMS 20, this builds "BrowseTopMenu 1 20" in the 64-character
                // buffer.
                COMMSTRING  .UpdateValue ( "BrowseTopMenu 1 " + Functions.ItoA (  (int) ( GIMAXLISTITEMS ) )  ) ; 
                __context__.SourceCodeLine = 2852;
                DOCOMMAND (  __context__ , (CrestronString)( COMMSTRING )) ; 
                } 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Opens the search prompt exactly as context button 3's "Search" branch does, ending with
    /// GISEARCHACTIVE set to 1.
    /// </summary>
    private object SEARCH_OnPush_10 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2858;
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Search"  ) ; 
            __context__.SourceCodeLine = 2859;
            MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter text to search the current listing."  ) ; 
            __context__.SourceCodeLine = 2860;
            MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2862;
            Functions.Pulse ( 10, PAGE_KB_FB ) ; 
            __context__.SourceCodeLine = 2864;
            GISEARCHACTIVE = (ushort) ( 1 ) ; 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Only a GIBACKAVAILABLE value of exactly 1 recalls history. Any other value, including 0,
    /// falls back to browsing the "Music" filters.
    /// </summary>
    private object GO_BACK_OnPush_11 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 2874;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( GIBACKAVAILABLE == 1 ) ))  ) 
                {
                __context__.SourceCodeLine = 2874;
                RECALLHISTORY (  __context__ ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 2874;
                BROWSEFILTERS (  __context__ , "Music") ; 
                }
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    /// <summary>
    /// Retries artwork for the list row whose ART_ERROR input changed. A change back to 0 does
    /// nothing. For a nonzero code, it rebuilds the URL from that row's GUID, clears LISTART$ for
    /// the row, waits, and writes the URL again.
    /// </summary>
    private object ART_ERROR_OnChange_12 ( Object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort J = 0;
        
        
        CrestronString SENDSTRING;
        SENDSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
            
            __context__.SourceCodeLine = 2882;
            // J identifies which element of the ART_ERROR array fired this event, and it indexes
            // ART_ERROR, GSGUID and LISTART$ alike.
            J = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 2884;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( ART_ERROR[ J ] .UshortValue != 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2886;
                SENDSTRING  .UpdateValue ( GETARTURL(  __context__ , (CrestronString)( GSGUID[ J ] ) )  ) ; 
                __context__.SourceCodeLine = 2887;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( DEBUG  .Value == 1 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 2887;
                    // Printed only when DEBUG is 1. J and the error code are cast to short, so
                    // values above 32767 print as negative.
                    Print( "List Item {0:d}, Error Code {1:d}, Retrying {2}\r\n", (short)J, (short)ART_ERROR[ J ] .UshortValue, SENDSTRING ) ; 
                    }
                
                __context__.SourceCodeLine = 2888;
                // Clearing the output first makes it pass through an empty value. Rewriting it
                // with the same URL would otherwise leave its value unchanged.
                LISTART__DOLLAR__ [ J]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2889;
                // A 5-unit delay separates the empty value from the rewritten URL.
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 2890;
                LISTART__DOLLAR__ [ J]  .UpdateValue ( SENDSTRING  ) ; 
                } 
            
            
        }
        catch(System.Exception e)  { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
        }
        
    
    }
    
}

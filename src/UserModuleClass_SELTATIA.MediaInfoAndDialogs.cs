/*
 * Turns fields from the media server into panel outputs, and drives the panel's dialogs, track
 * timing, list state and album-art URLs. PROCESSMOVIEPROPERTY reads a "Name=value" field and
 * routes the value to one of the MEDIAINFO outputs. SETTRACKLEN and SETTRACKTIME share GITRACKLEN
 * to work out a progress bar, and both format seconds with MAKETIMESTRING. SETTRACKTIME also
 * counts calls in GITICK, which DOCOMMAND resets each time a command goes out. Message boxes and
 * CLEARDIALOGS share the caption, text and button outputs, and the instant box closes itself
 * through a named wait that the other dialog paths cancel.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : SplusObject
    {
        /// <summary>
        /// Takes two fields from IN$: a command field that is stored but not used further, then a
        /// "Name=value" pair. The code relies on each GETFIELD call returning the next field. For
        /// example, "Year=1999" gives PROPNAME$ "Year" and value "1999". A name that matches none
        /// of the listed properties changes no output.
        /// </summary>
        private void PROCESSMOVIEPROPERTY (SplusExecutionContext __context__, CrestronString IN__DOLLAR__) 
            { 
            CrestronString CMD__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 25, this );
            CrestronString STEMP__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            CrestronString PROPNAME__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 12, this );
            CrestronString TEMP__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2048, this );
            ushort UITMP = 0;
             
            
            __context__.SourceCodeLine = 1101;
            CMD__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 1102;
            TEMP__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 1103;
            // Position of the first "="; the name is the text before it and the value is
            // everything after it. With "Year=1999", UITMP is 5, Left takes 4 characters and Mid
            // takes 9 - 5 = 4 characters starting at position 6.
            UITMP = (ushort) ( Functions.Find( "=" , TEMP__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 1104;
            PROPNAME__DOLLAR__  .UpdateValue ( Functions.Left ( TEMP__DOLLAR__ ,  (int) ( (UITMP - 1) ) )  ) ; 
            __context__.SourceCodeLine = 1105;
            TEMP__DOLLAR__  .UpdateValue ( Functions.Mid ( TEMP__DOLLAR__ ,  (int) ( (UITMP + 1) ) ,  (int) ( (Functions.Length( TEMP__DOLLAR__ ) - UITMP) ) )  ) ; 
            __context__.SourceCodeLine = 1107;
            // Each branch compares its own test result with 1, so this chain works as a switch on
            // the property name, and the first match wins.
            ushort __SPLS_TMPVAR__SWTCH_1__ = 1;
            
                { 
                if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_1__ == ( Functions.BoolToInt ( PROPNAME__DOLLAR__ == "Actors" ) ) ) )
                { 
                    __context__.SourceCodeLine = 1111;
                    // Cuts the actor list just before the last ";" found when searching backwards
                    // from position 128, so the separator is not shown. For example, "A;B;C;"
                    // becomes "A;B;C".
                    TEMP__DOLLAR__  .UpdateValue ( Functions.Left ( TEMP__DOLLAR__ ,  (int) ( (Functions.ReverseFind( ";" , TEMP__DOLLAR__ , 128) - 1) ) )  ) ; 
                    __context__.SourceCodeLine = 1112;
                    MEDIAINFO6__DOLLAR__  .UpdateValue ( TEMP__DOLLAR__  ) ; 
                    } 
                
                else if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_1__ == ( Functions.BoolToInt ( PROPNAME__DOLLAR__ == "Synopsis" ) ) ) )
                { 
                    __context__.SourceCodeLine = 1117;
                    // A synopsis longer than 600 characters is cut to 600 and then back to its
                    // last period. Left is given the period's own position, so the period is kept
                    // and the text ends on a whole sentence. Shorter text is kept whole, and only
                    // its length is printed.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Length( TEMP__DOLLAR__ ) > 600))  ))  ) 
                        { 
                        __context__.SourceCodeLine = 1119;
                        TEMP__DOLLAR__  .UpdateValue ( Functions.Left ( TEMP__DOLLAR__ ,  (int) ( 600 ) )  ) ; 
                        __context__.SourceCodeLine = 1120;
                        TEMP__DOLLAR__  .UpdateValue ( Functions.Left ( TEMP__DOLLAR__ ,  (int) ( Functions.ReverseFind( "." , TEMP__DOLLAR__ ) ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1124;
                        Print( "Value Length = {0:d}" , (short)Functions.Length( TEMP__DOLLAR__ ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1126;
                    // Blanked first, so the chunks that follow start from an empty output.
                    MEDIAINFO7__DOLLAR__  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1127;
                    // Sends the synopsis in pieces of at most 100 characters, each with the same
                    // two-character prefix, as successive updates of MEDIAINFO7$. Remove takes the
                    // first 100 characters out of TEMP$, so the loop ends once TEMP$ is empty. For
                    // example, 250 characters go out as 100, 100 and 50.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Length( TEMP__DOLLAR__ ) > 0))  ))  ) 
                        { 
                        __context__.SourceCodeLine = 1129;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Length( TEMP__DOLLAR__ ) > 100))  ))  ) 
                            { 
                            __context__.SourceCodeLine = 1131;
                            STEMP__DOLLAR__  .UpdateValue ( Functions.Remove ( (ushort)( 100 ) , TEMP__DOLLAR__ )  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1135;
                            STEMP__DOLLAR__  .UpdateValue ( TEMP__DOLLAR__  ) ; 
                            __context__.SourceCodeLine = 1136;
                            TEMP__DOLLAR__  .UpdateValue ( ""  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 1139;
                        MEDIAINFO7__DOLLAR__  .UpdateValue ( "\u00FE\u0002" + STEMP__DOLLAR__  ) ; 
                        __context__.SourceCodeLine = 1127;
                        } 
                    
                    } 
                
                else if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_1__ == ( Functions.BoolToInt ( PROPNAME__DOLLAR__ == "Name" ) ) ) )
                { 
                    __context__.SourceCodeLine = 1142;
                    MEDIAINFO1__DOLLAR__  .UpdateValue ( TEMP__DOLLAR__  ) ; 
                    } 
                
                else if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_1__ == ( Functions.BoolToInt ( PROPNAME__DOLLAR__ == "Genre" ) ) ) )
                { 
                    __context__.SourceCodeLine = 1143;
                    MEDIAINFO2__DOLLAR__  .UpdateValue ( TEMP__DOLLAR__  ) ; 
                    } 
                
                else if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_1__ == ( Functions.BoolToInt ( PROPNAME__DOLLAR__ == "Rating" ) ) ) )
                { 
                    __context__.SourceCodeLine = 1144;
                    MEDIAINFO3__DOLLAR__  .UpdateValue ( TEMP__DOLLAR__  ) ; 
                    } 
                
                else if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_1__ == ( Functions.BoolToInt ( PROPNAME__DOLLAR__ == "Minutes" ) ) ) )
                { 
                    __context__.SourceCodeLine = 1145;
                    // Only this property gets a unit suffix, so "120" is shown as "120 Minutes".
                    MEDIAINFO4__DOLLAR__  .UpdateValue ( TEMP__DOLLAR__ + " Minutes"  ) ; 
                    } 
                
                else if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_1__ == ( Functions.BoolToInt ( PROPNAME__DOLLAR__ == "Year" ) ) ) )
                { 
                    __context__.SourceCodeLine = 1146;
                    MEDIAINFO5__DOLLAR__  .UpdateValue ( TEMP__DOLLAR__  ) ; 
                    } 
                
                } 
                
            
            
            }
            
        /// <summary>
        /// Runs when a list fetch is finished. It updates the paging enables, hides the title rows
        /// that were not filled, and clears the fetch and busy flags so that new requests can be
        /// made.
        /// </summary>
        private void PROCESSLISTEND (  SplusExecutionContext __context__ ) 
            { 
            ushort IT = 0;
            
            
            __context__.SourceCodeLine = 1154;
            NEXT_ENABLE  .Value = (ushort) ( GIMOREITEMS ) ; 
            __context__.SourceCodeLine = 1155;
            // Scrolling is enabled if either direction is available. PREV_ENABLE is read as it
            // stands and is not changed here.
            SCROLL_ENABLE  .Value = (ushort) ( Functions.BoolToInt ( Functions.TestForTrue ( NEXT_ENABLE  .Value ) || Functions.TestForTrue ( PREV_ENABLE  .Value ) ) ) ; 
            __context__.SourceCodeLine = 1157;
            // Disables every title slot after the last one filled, up to the larger of the list
            // and thumbnail limits. With GILISTINDEX 7 and limits of 10 and 12, slots 8 to 12 are
            // cleared. If GILISTINDEX is already at the limit, the start is past the end and the
            // loop does not run.
            ushort __FN_FORSTART_VAL__1 = (ushort) ( (GILISTINDEX + 1) ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( Functions.Max( GIMAXLISTITEMS, GIMAXTHUMBNAILS ) ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;  
            for ( IT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IT  >= __FN_FORSTART_VAL__1) && (IT  <= __FN_FOREND_VAL__1) ) : ( (IT  <= __FN_FORSTART_VAL__1) && (IT  >= __FN_FOREND_VAL__1) ) ; IT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 1159;
                TITLE_ENABLED [ IT] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1157;
                } 
            
            __context__.SourceCodeLine = 1162;
            GBFETCHINGLIST = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1163;
            GIBUSY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1165;
            // Writing 0 before GISEARCH makes the output fall and then rise again when GISEARCH is
            // 1, even if it was already high.
            SEARCH_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1166;
            SEARCH_ENABLED_FB  .Value = (ushort) ( GISEARCH ) ; 
            __context__.SourceCodeLine = 1168;
            // Called after the busy flags are cleared, so the context buttons are worked out with
            // the list counted as idle.
            GETCONTEXTBUTTONSTATES (  __context__  ) ; 
            __context__.SourceCodeLine = 1170;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1))  ))  
                { 
                __context__.SourceCodeLine = 1170;
                Print( "List processed" ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Converts a text flag to 1 or 0. Only the exact strings "True", "T", "t" and "1" give 1.
        /// Anything else, including an empty string, gives 0.
        /// </summary>
        private ushort STOB (  SplusExecutionContext __context__, CrestronString BOOL__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 1175;
            ushort __SPLS_TMPVAR__SWTCH_2__ = 1;
            
                { 
                if ( Functions.TestForTrue ( __SPLS_TMPVAR__SWTCH_2__ == ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( BOOL__DOLLAR__ == "True" ) ) || Functions.TestForTrue ( Functions.BoolToInt ( BOOL__DOLLAR__ == "T" ) ) || Functions.TestForTrue ( Functions.BoolToInt ( BOOL__DOLLAR__ == "t" ) ) || Functions.TestForTrue ( Functions.BoolToInt ( BOOL__DOLLAR__ == "1" ) ) ) ) ) )
                { 
                    __context__.SourceCodeLine = 1177;
                    return (ushort)( 1 );
                    }
                
                } 
                
            __context__.SourceCodeLine = 1178;
            return (ushort)( 0 );
            
            }
            
        /// <summary>
        /// Formats a count of seconds as M:SS, or as H:MM:SS once it reaches an hour. The value is
        /// held in a ushort, so at most 65535 seconds can be shown. For example, 3725 gives 62
        /// minutes and 5 seconds, then 1 hour and 2 minutes, so "1:02:05"; 125 gives "2:05".
        /// </summary>
        private CrestronString MAKETIMESTRING (  SplusExecutionContext __context__, CrestronString SECS__DOLLAR__ ) 
            { 
            CrestronString TEMP__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            ushort HRS = 0;
            ushort MINS = 0;
            ushort SEC = 0;
            
            
            __context__.SourceCodeLine = 1188;
            SEC = (ushort) ( Functions.Atoi( SECS__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 1189;
            MINS = (ushort) ( (SEC / 60) ) ; 
            __context__.SourceCodeLine = 1190;
            SEC = (ushort) ( Mod( SEC, 60 ) ) ; 
            __context__.SourceCodeLine = 1191;
            HRS = (ushort) ( (MINS / 60) ) ; 
            __context__.SourceCodeLine = 1192;
            MINS = (ushort) ( Mod( MINS, 60 ) ) ; 
            __context__.SourceCodeLine = 1194;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (HRS > 0))  ))  ) 
                {
                __context__.SourceCodeLine = 1194;
                MakeString ( TEMP__DOLLAR__ , "{0:d}:{1:d2}:{2:d2}", (short)HRS, (short)MINS, (short)SEC ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1195;
                MakeString ( TEMP__DOLLAR__ , "{0:d}:{1:d2}", (short)MINS, (short)SEC ) ; 
                }
            
            __context__.SourceCodeLine = 1197;
            return ( TEMP__DOLLAR__ ) ; 
            
            }
            
        private void SETTRACKLEN (  SplusExecutionContext __context__, CrestronString SECS__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 1202;
            // Stored for SETTRACKTIME, which shows no progress while this value is 0. Until a
            // length has been set, the progress bar stays at 0.
            GITRACKLEN = (ushort) ( Functions.Atoi( SECS__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 1203;
            TRACKLEN_FB  .UpdateValue ( MAKETIMESTRING (  __context__ ,  SECS__DOLLAR__ )  ) ; 
            
            }
            
        private void SETTRACKTIME (  SplusExecutionContext __context__, CrestronString SECS__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 1208;
            GITRACKTIME = (ushort) ( Functions.Atoi( SECS__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 1209;
            TRACKTIME_SECONDS_FB  .UpdateValue ( SECS__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 1210;
            TRACKTIME_FB  .UpdateValue ( MAKETIMESTRING (  __context__ ,  SECS__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 1212;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(GITRACKLEN == 0)))  ))  
                { 
                __context__.SourceCodeLine = 1213;
                // Scales progress to 0–65535. The division is done first, in integers. With a
                // length of 300 and a time of 150, 65535 / 300 = 218, and 218 * 150 = 32700.
                CURRENT_TRACK_PROGRESS  .Value = (ushort) ( (65535 / GITRACKLEN * GITRACKTIME) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1215;
                CURRENT_TRACK_PROGRESS  .Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 1217;
            // Counts track-time updates since the last DOCOMMAND. After 600 of them, and while
            // GIKBUI is not 1, the panel is flipped to page 4, search is turned off and the count
            // starts again.
            GITICK = (ushort) ( (GITICK + 1) ) ; 
            __context__.SourceCodeLine = 1218;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (GITICK >= 600) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !(GIKBUI == 1) ) ) ))  ))  
                { 
                __context__.SourceCodeLine = 1220;
                PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
                __context__.SourceCodeLine = 1221;
                SEARCH_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1222;
                GITICK = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Opens a dialog from a field list in this order: guid, caption, message, timeout, then up
        /// to three triples of caption, action and affirm for the buttons. Each GETFIELD call is
        /// expected to use up the next field of PARMS. The guid and timeout are only printed in
        /// debug mode.
        /// </summary>
        private void SHOWMESSAGEBOX (  SplusExecutionContext __context__, CrestronString PARMS ) 
            { 
            CrestronString GUID__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
            CrestronString CAPTION__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            CrestronString MESSAGE__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            CrestronString TIMEOUT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            CrestronString BUTTONCAPTION__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            CrestronString BUTTONCLOSE__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
            CrestronString BUTTONAFFIRM__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 3, this );
            ushort IT = 0;
            ushort DBUTTONS = 0;
             
            
            __context__.SourceCodeLine = 1238;
            GUID__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            __context__.SourceCodeLine = 1239;
            CAPTION__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            __context__.SourceCodeLine = 1240;
            MESSAGE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            __context__.SourceCodeLine = 1241;
            TIMEOUT__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            __context__.SourceCodeLine = 1243;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1))  ))  
                { 
                __context__.SourceCodeLine = 1245;
                Print( "guid: {0}" , GUID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 1246;
                Print( "caption: {0}" , CAPTION__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 1247;
                Print( "message: {0}" , MESSAGE__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 1248;
                Print( "timeout: {0}" , TIMEOUT__DOLLAR__ ) ; 
                } 
            
            __context__.SourceCodeLine = 1251;
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( CAPTION__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 1252;
            // The text shown is cut to its first 250 characters, even though the local string can
            // hold up to 1024.
            MESSAGETEXT__DOLLAR__  .UpdateValue ( Functions.Left ( MESSAGE__DOLLAR__ ,  (int) ( 250 ) )  ) ; 
            __context__.SourceCodeLine = 1254;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 3 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;  
            // Reads up to three button triples while PARMS still has text. DBUTTONS ends as the
            // number of the last slot that was filled; if the fields run out after two triples,
            // two buttons are shown. Slots after that are not touched here and keep whatever they
            // held before, until CLEARDIALOGS blanks their text. The affirm field is read only so
            // that it is skipped.
            for ( IT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IT  >= __FN_FORSTART_VAL__1) && (IT  <= __FN_FOREND_VAL__1) ) : ( (IT  <= __FN_FORSTART_VAL__1) && (IT  >= __FN_FOREND_VAL__1) ) ; IT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 1256;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Length( PARMS ) > 0))  ))  ) 
                    { 
                    __context__.SourceCodeLine = 1258;
                    BUTTONCAPTION__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
                    __context__.SourceCodeLine = 1259;
                    BUTTONCLOSE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
                    __context__.SourceCodeLine = 1260;
                    BUTTONAFFIRM__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
                    __context__.SourceCodeLine = 1261;
                    GSMSGACTIONS [ IT]  .UpdateValue ( BUTTONCLOSE__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 1262;
                    BUTTONTEXT [ IT]  .UpdateValue ( BUTTONCAPTION__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 1263;
                    DBUTTONS = (ushort) ( IT ) ; 
                    } 
                
                __context__.SourceCodeLine = 1254;
                } 
            
            __context__.SourceCodeLine = 1266;
            // A box with buttons stays until it is answered, so the close timers of an earlier
            // instant box or status message are cancelled.
            CancelWait ( "MESSAGEBOXDISPLAY" ) ; 
            CancelWait ( "__SPLS_TMPVAR__WAITLABEL_0__" ) ; 
            __context__.SourceCodeLine = 1267;
            // The button count is set before the dialog is enabled, so the dialog opens already
            // showing the right buttons.
            DIALOG_BUTTONS  .Value = (ushort) ( DBUTTONS ) ; 
            __context__.SourceCodeLine = 1268;
            DIALOG_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
            
            }
            
        /// <summary>
        /// Starts a named wait of 500 hundredths of a second, that is 5 seconds, after which the
        /// dialog is hidden. Its name lets SHOWINSTANTMESSAGEBOX and SHOWMESSAGEBOX cancel it.
        /// </summary>
        private void SHOWINSTANTMESSAGEBOXWAIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 1273;
            CreateWait ( "MESSAGEBOXDISPLAY" , 500 , MESSAGEBOXDISPLAY_Callback ) ;
            
            }
        
        /// <summary>
        /// Runs when the wait ends. It takes the wait off the active list and then clears only the
        /// dialog enable, so the caption and text stay as they were until they are next written.
        /// </summary>
        public void MESSAGEBOXDISPLAY_CallbackFn(object stateInfo)
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 1275;
                DIALOG_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Shows a box without buttons that closes on its own. Any pending close timer is cancelled
        /// first, so an earlier instant box cannot close this one early; each call then starts a
        /// fresh 5-second timer.
        /// </summary>
        private void SHOWINSTANTMESSAGEBOX (  SplusExecutionContext __context__, CrestronString CAPTION , CrestronString MESSAGE ) 
            { 
            
            __context__.SourceCodeLine = 1282;
            CancelWait ( "MESSAGEBOXDISPLAY" ) ; 
            __context__.SourceCodeLine = 1284;
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( CAPTION  ) ; 
            __context__.SourceCodeLine = 1285;
            MESSAGETEXT__DOLLAR__  .UpdateValue ( MESSAGE  ) ; 
            __context__.SourceCodeLine = 1286;
            DIALOG_BUTTONS  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1287;
            DIALOG_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1289;
            SHOWINSTANTMESSAGEBOXWAIT (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Hides the dialog and blanks its caption, text and the three button captions.
        /// GSMSGACTIONS and DIALOG_BUTTONS are not changed here.
        /// </summary>
        private void CLEARDIALOGS (  SplusExecutionContext __context__ ) 
            { 
            ushort IT = 0;
            
            
            __context__.SourceCodeLine = 1295;
            DIALOG_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1296;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 3 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;  
            for ( IT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IT  >= __FN_FORSTART_VAL__1) && (IT  <= __FN_FOREND_VAL__1) ) : ( (IT  <= __FN_FORSTART_VAL__1) && (IT  >= __FN_FOREND_VAL__1) ) ; IT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 1297;
                BUTTONTEXT [ IT]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1296;
                } 
            
            __context__.SourceCodeLine = 1300;
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1301;
            MESSAGETEXT__DOLLAR__  .UpdateValue ( ""  ) ; 
            
            }
            
        /// <summary>
        /// Builds art request URLs for the item now playing, from GSARTSERVER and GSNOWPLAYINGGUID.
        /// Each URL also carries TIMESTAMP$, so the strings differ whenever the timestamp changes,
        /// and each ends in "&amp;.png".
        /// </summary>
        private void REFRESH_NOWPLAYING_ART (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 1308;
            // When ARTSTYLE is 0, the main image uses only size, format and timestamp. Any other
            // value adds a fixed set of extra parameters to the same request.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARTSTYLE  .Value == 0))  ))  
                { 
                __context__.SourceCodeLine = 1309;
                NOWPLAYING_ART__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&h=" + Functions.ItoA( (int)( NOWPLAYING_ART_HEIGHT.UshortValue ) ) + "&w=" + Functions.ItoA( (int)( NOWPLAYING_ART_WIDTH.UshortValue ) ) + "&c=1&fmt=png&tod=" + TIMESTAMP__DOLLAR__ + "&.png"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1311;
                NOWPLAYING_ART__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&h=" + Functions.ItoA( (int)( NOWPLAYING_ART_HEIGHT.UshortValue ) ) + "&w=" + Functions.ItoA( (int)( NOWPLAYING_ART_WIDTH.UshortValue ) ) + "&c=1&rfle=3&rflh=30&rflo=70&rz=15&fmt=png&tod=" + TIMESTAMP__DOLLAR__ + "&.png"  ) ; 
                } 
            
            __context__.SourceCodeLine = 1313;
            // The small and thumbnail images use fixed sizes (130 by 91 and 107 by 107) instead of
            // the configured height and width.
            NOWPLAYING_ART_SMALL__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&h=130&w=91&c=1&rfle=3&rflh=30&rflo=40&rz=15&fmt=png&tod=" + TIMESTAMP__DOLLAR__ + "&.png"  ) ; 
            __context__.SourceCodeLine = 1314;
            NOWPLAYING_THUMB__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&h=107&w=107&c=1&fmt=png&tod=" + TIMESTAMP__DOLLAR__ + "&.png"  ) ; 
            __context__.SourceCodeLine = 1315;
            // Matches the ARTSTYLE 0 form of the main URL, so a plain full-size image is always
            // available whatever the style.
            NOWPLAYING_THUMB_FULL__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&h=" + Functions.ItoA( (int)( NOWPLAYING_ART_HEIGHT.UshortValue ) ) + "&w=" + Functions.ItoA( (int)( NOWPLAYING_ART_WIDTH.UshortValue ) ) + "&c=1&fmt=png&tod=" + TIMESTAMP__DOLLAR__ + "&.png"  ) ; 
            
            }
            
        /// <summary>
        /// Takes the guid of the item being browsed as a parameter, not from shared state, and
        /// always asks for a fixed 200 by 156 image with the extra style parameters.
        /// </summary>
        private void REFRESH_BROWSING_ART (  SplusExecutionContext __context__, CrestronString SGUID ) 
            { 
            
            __context__.SourceCodeLine = 1321;
            BROWSE_ART__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + SGUID + "&h=200&w=156&c=1&rfle=3&rflh=30&rflo=40&rz=15&fmt=png&tod=" + TIMESTAMP__DOLLAR__ + "&.png"  ) ; 
            
            }
            
        /// <summary>
        /// Returns 1 only when music is supported and video, recorded TV, movies and pictures all
        /// are not. Any other combination gives 0.
        /// </summary>
        private ushort SUPPORTSMUSICONLY (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 1326;
            return (ushort)( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( SUPPORTSMUSIC ) && Functions.TestForTrue ( Functions.BoolToInt( SUPPORTSVIDEO == 0 ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( SUPPORTSRECORDEDTV == 0 ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( SUPPORTSMOVIES == 0 ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( SUPPORTSPICTURES == 0 ) ) ) ) ; 
            
            }
            
        /// <summary>
        /// Stores the result and copies it to CONFIGURAITON_FB. Both branches flip to page 4, so
        /// the only difference is that a music-only setup also sets GIBROWSINGMEDIA to 1.
        /// </summary>
        private void UPDATEUICAPABILITIES (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 1332;
            GIUICAPABILITIES = (ushort) ( SUPPORTSMUSICONLY( __context__ ) ) ; 
            __context__.SourceCodeLine = 1333;
            CONFIGURAITON_FB  .Value = (ushort) ( GIUICAPABILITIES ) ; 
            __context__.SourceCodeLine = 1334;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIUICAPABILITIES == 0))  ))  
                { 
                __context__.SourceCodeLine = 1336;
                PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1340;
                PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
                __context__.SourceCodeLine = 1341;
                GIBROWSINGMEDIA = (ushort) ( 1 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Sends one command line with "\r\n" added, but only while FROM_IP_CLIENT_STATUS is 2.
        /// Otherwise the command is dropped, since nothing here stores it for later. In both cases
        /// GITICK is reset, so any command sent starts the SETTRACKTIME count again.
        /// </summary>
        private void DOCOMMAND (  SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ ) 
            { 
            CrestronString IPCMD__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1351;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1))  ))  
                { 
                __context__.SourceCodeLine = 1351;
                Print( "{0}\r\n" , CMD__DOLLAR__ ) ; 
                }
            
            __context__.SourceCodeLine = 1354;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FROM_IP_CLIENT_STATUS  .UshortValue == 2))  ))  
                { 
                __context__.SourceCodeLine = 1355;
                IP_TX__DOLLAR__  .UpdateValue ( CMD__DOLLAR__ + "\r\n"  ) ; 
                } 
            
            __context__.SourceCodeLine = 1360;
            GITICK = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1363;
            // Lets other pending logic run before this call returns.
            Functions.ProcessLogic ( ) ; 
            
            }
            
        }
}

/*
 * Splits one incoming state line into a key and a value and routes it, by exact key match, to the
 * module's feedback outputs, string outputs and class fields. The fields it writes, such as
 * GIREPEATSTATE, GISHUFFLEAVAILABLE, GSNOWPLAYINGSOURCE, GITHUMBSUP and GBJUMP, outlive the call,
 * so one message can change how a later one is shown. Repeat and shuffle states wait on their
 * availability flags, and the thumbs outputs depend on the last source received. Several keys pass
 * the value on to other methods of the class (SETTRACKLEN, SETTRACKTIME, GETKBINPUTUI,
 * SHOWMESSAGEBOX), and others call methods such as REFRESH_NOWPLAYING_ART or UPDATEUICAPABILITIES
 * without passing it. A few branches send text back out through DOCOMMAND, and the UI status
 * message branch ends by starting a timed wait.
 */
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Handles one state line of the form "&lt;word&gt; &lt;word&gt;
        /// &lt;Key&gt;=&lt;value&gt;". The key is the text between the second space and the first
        /// '=' after it, and the value is everything after that '='. Keys are matched by exact
        /// equality, so "Repeat" never catches "RepeatAvailable". A key with no branch below
        /// changes nothing.
        /// </summary>
        private void PARSESTATECHANGE ( SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            // Routing below depends only on MIDPART and RIGHTPART. LEFTPART holds the text before
            // the first space, up to 128 characters.
            CrestronString LEFTPART;
            // MIDPART holds the key, up to 64 characters. That is ample for the longest key tested
            // below, "SupportsVolumeUpDown" at 20 characters.
            CrestronString MIDPART;
            CrestronString RIGHTPART;
            // STMPDATA is only used to build the jump command in the TotalTracks branch.
            // "JumpToNowPlayingItem " is 21 characters and a ushort count adds at most 5 digits,
            // so the longest command is 26 characters and fits within 64.
            CrestronString STMPDATA;
            // STMPRESP holds the verb taken off a UI value, together with its trailing space.
            CrestronString STMPRESP;
            // The buffers are locals created on every call, so nothing parsed from one line
            // carries into the next. Anything that must persist between messages is written to
            // class fields instead.
            LEFTPART  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII , 128, this );
            MIDPART  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII , 64, this );
            // RIGHTPART is the largest buffer at 1536 characters, because it carries metadata text
            // and dialog payloads whole.
            RIGHTPART  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII , 1536, this );
            STMPDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII , 64, this );
            STMPRESP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII , 16, this );
            
            
            // LSPACE, LSPACE2 and LEQUAL are positions into IN__DOLLAR__, and only the three Find
            // calls below write them.
            ushort LSPACE = 0;
            ushort LSPACE2 = 0;
            ushort LEQUAL = 0;
            
            
            __context__.SourceCodeLine = 1377;
            // Find positions are 1-based and 0 means not found. Each search starts one past the
            // previous hit, so the '=' is only looked for after the second space.
            LSPACE = (ushort) (Functions.Find( " ", IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 1378;
            // The second word, between LSPACE and LSPACE2, is skipped. No buffer receives it, and
            // the key starts at LSPACE2 + 1.
            LSPACE2 = (ushort) (Functions.Find( " ", IN__DOLLAR__, (int)( (LSPACE + 1) ) ) ) ; 
            __context__.SourceCodeLine = 1379;
            // An '=' inside the first two words is never taken as the split point. In "a=b cd
            // Key=1", LSPACE is 4 and LSPACE2 is 7, so the '=' at position 2 is passed over.
            // LEQUAL is 11 and the key is Mid(8, 3) = "Key".
            LEQUAL = (ushort) (Functions.Find( "=", IN__DOLLAR__, (int)( (LSPACE2 + 1) ) ) ) ; 
            // Example: "ab cd Volume=42" (length 15) gives LSPACE 3, LSPACE2 6 and LEQUAL 13.
            // MIDPART is then Mid(7, 13-6-1 = 6) = "Volume" and RIGHTPART is Right(15-13 = 2) =
            // "42". Only the first '=' splits the line, so a value may itself contain '=' or
            // spaces.
            __context__.SourceCodeLine = 1381;
            // Left takes LSPACE - 1 characters, so the first space itself is excluded. For "ab cd
            // Volume=42" that is Left(2) = "ab".
            LEFTPART  .UpdateValue ( Functions.Left ( IN__DOLLAR__ ,  (int) ( LSPACE - 1 ) )  ) ; 
            __context__.SourceCodeLine = 1382;
            // The length LEQUAL - LSPACE2 - 1 leaves out both the second space and the '='. The
            // key therefore carries neither delimiter and compares directly with names such as
            // "Volume".
            MIDPART  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( (LSPACE2 + 1) ) ,  (int) ( ((LEQUAL - LSPACE2) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 1383;
            // Right counts from the end, so the value length is the total length minus the
            // position of '='. A line ending in '=', such as "ab cd Back=" (length 11, LEQUAL 11),
            // takes Right(0), an empty value. In the Back branch an empty value is not "False" and
            // so reads as available.
            RIGHTPART  .UpdateValue ( Functions.Right ( IN__DOLLAR__ ,  (int) ( (Functions.Length( IN__DOLLAR__ ) - LEQUAL) ) )  ) ; 
            __context__.SourceCodeLine = 1385;
            
                {
                // Switch on true: each branch tests whether its key comparison yields 1, and only
                // the first matching branch runs. The nested PLAYSWITCHVALUE, TYPESWITCHVALUE and
                // SOURCESWITCHVALUE blocks work the same way on the value.
                int SWITCHVALUE = 1;
                
                    // Each test is an exact comparison with a distinct name, so at most one branch
                    // can match. Reordering the branches therefore does not change which one runs.
                    if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Back" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1390;
                        // Only the exact text "False" marks back as unavailable, and any other
                        // value counts as available. BACK_ENABLE is raised in both cases, so only
                        // GIBACKAVAILABLE follows the value.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  RIGHTPART  ==  "False" ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 1391;
                            // GIBACKAVAILABLE is a class field, so the latest Back value persists
                            // after this call returns.
                            GIBACKAVAILABLE = (ushort) (0) ; 
                            __context__.SourceCodeLine = 1392;
                            BACK_ENABLE.Value = (ushort) (1) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1394;
                            GIBACKAVAILABLE = (ushort) (1) ; 
                            __context__.SourceCodeLine = 1395;
                            BACK_ENABLE.Value = (ushort) (1) ; 
                            } 
                        
                        // Set on any Back message whatever its value, and never cleared here.
                        __context__.SourceCodeLine = 1398;
                        GISERVERHANDLESBACK = (ushort) (1) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "BaseWebUrl" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1403;
                        // The value is stored whole first, and the check below then works on the
                        // stored copy. GSARTSERVER ends up holding either the received URL or its
                        // trimmed form.
                        GSARTSERVER  .UpdateValue ( RIGHTPART  ) ; 
                        __context__.SourceCodeLine = 1406;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Right( GSARTSERVER , (int)( 4 ) ) == ":80/" ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 1406;
                            GSARTSERVER  .UpdateValue ( Functions.Left ( GSARTSERVER ,  (int) ( (Functions.Length( GSARTSERVER ) - 4) ) ) + "/"  ) ; 
                            } 
                        
                        }
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "ContextMenu" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1409;
                        // Mute and the Supports keys apply Abs before the cast, but this line does
                        // not. ACTIONS_ENABLED_FB receives STOB's result cast directly to ushort.
                        ACTIONS_ENABLED_FB.Value = (ushort) ( STOB( __context__ , RIGHTPART) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MediaArtChanged" ) ) ) ) ) 
                        { 
                        // The value is ignored; the key alone triggers the art refresh.
                        __context__.SourceCodeLine = 1411;
                        REFRESH_NOWPLAYING_ART ( __context__  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MediaControl" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1414;
                        
                            {
                            int PLAYSWITCHVALUE = 1;
                            
                                // Stop 0, Play 1, Pause 2, any FF speed 3, any Rewind speed 4.
                                // Other values leave CURRENT_PLAY_STATE as it was.
                                if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Stop" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1415;
                                    CURRENT_PLAY_STATE.Value = (ushort) (0) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Play" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1416;
                                    CURRENT_PLAY_STATE.Value = (ushort) (1) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Pause" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1417;
                                    CURRENT_PLAY_STATE.Value = (ushort) (2) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "FF1" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1418;
                                    // FF1, FF2 and FF3 all map to 3, so the speed step is not
                                    // passed on. Anything reading CURRENT_PLAY_STATE sees only
                                    // that fast-forward is active.
                                    CURRENT_PLAY_STATE.Value = (ushort) (3) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "FF2" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1419;
                                    CURRENT_PLAY_STATE.Value = (ushort) (3) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "FF3" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1420;
                                    CURRENT_PLAY_STATE.Value = (ushort) (3) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Rewind1" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1421;
                                    // Rewind1, Rewind2 and Rewind3 likewise all map to 4, so the
                                    // rewind speed is lost.
                                    CURRENT_PLAY_STATE.Value = (ushort) (4) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Rewind2" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1422;
                                    CURRENT_PLAY_STATE.Value = (ushort) (4) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( PLAYSWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Rewind3" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1423;
                                    CURRENT_PLAY_STATE.Value = (ushort) (4) ; 
                                    }
                                
                            }
                        
                        // Runs after the play state is written, for every MediaControl message,
                        // including unrecognised values.
                        __context__.SourceCodeLine = 1426;
                        GETCONTEXTBUTTONSTATES ( __context__  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaData1" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1429;
                        // The four MetaData keys and the four MetaLabel keys copy the value whole
                        // into their string outputs. Text containing spaces or '=' survives
                        // intact, and an empty value blanks the output.
                        METADATA1__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaData2" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1430;
                        METADATA2__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaData3" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1431;
                        METADATA3__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaData4" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1432;
                        METADATA4__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaLabel1" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1434;
                        // Labels and data lines are independent outputs, so updating a label
                        // leaves the matching MetaData text as it was.
                        METALABEL1__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaLabel2" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1435;
                        METALABEL2__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaLabel3" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1436;
                        METALABEL3__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "MetaLabel4" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1437;
                        METALABEL4__DOLLAR__  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Mute" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1439;
                        // Abs is applied before the ushort cast, so a negative STOB result becomes
                        // its magnitude instead of wrapping to a large value.
                        MUTE_FB.Value = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "NowPlayingType" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1443;
                        
                            {
                            int TYPESWITCHVALUE = 1;
                            
                                // Codes: Music 1, Movie 2, Dvr 3, Video 4, Pictures 5, LiveTv 8.
                                // Unrecognised types also give 8, so 8 does not tell LiveTv apart
                                // from an unknown type.
                                if  ( Functions.TestForTrue  ( ( TYPESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Music" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1447;
                                    // CURRENT_MEDIA_TYPE is set before the navigate check, so the
                                    // code already reads 1 when DOCOMMAND runs. Music is the only
                                    // type whose branch does more than set the code.
                                    CURRENT_MEDIA_TYPE.Value = (ushort) (1) ; 
                                    __context__.SourceCodeLine = 1448;
                                    // The navigate command goes out on every Music message while
                                    // CONFIGURAITON_FB is 0, not only when the type changes.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CONFIGURAITON_FB.Value == 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 1448;
                                        DOCOMMAND (  __context__ , "navigate nowplaying") ; 
                                        } 
                                    
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( TYPESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Movie" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1450;
                                    CURRENT_MEDIA_TYPE.Value = (ushort) (2) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( TYPESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Dvr" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1451;
                                    CURRENT_MEDIA_TYPE.Value = (ushort) (3) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( TYPESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Pictures" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1452;
                                    CURRENT_MEDIA_TYPE.Value = (ushort) (5) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( TYPESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Video" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1453;
                                    // Video maps to 4 although it is tested after Pictures (5).
                                    // The numeric codes do not follow the order of the tests.
                                    CURRENT_MEDIA_TYPE.Value = (ushort) (4) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( TYPESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "LiveTv" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1454;
                                    CURRENT_MEDIA_TYPE.Value = (ushort) (8) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1455;
                                    CURRENT_MEDIA_TYPE.Value = (ushort) (8) ; 
                                    }
                                
                            }
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "NowPlayingGuid" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1461;
                        // When the first character is '{', the first and last characters are both
                        // dropped: "{ab12}" (6 characters) becomes Mid(2, 4) = "ab12". Only the
                        // opening brace is tested. A value without it is stored unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  Functions.Left( RIGHTPART, (int)( 1 ) ) == "{" ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 1461;
                            RIGHTPART  .UpdateValue ( Functions.Mid ( RIGHTPART ,  (int) ( (2) ) ,  (int) ( (Functions.Length( RIGHTPART ) - 2) ) )  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 1462;
                        // The GUID is stored with its braces removed when it arrived with an
                        // opening brace. This branch writes no output, only the GSNOWPLAYINGGUID
                        // field.
                        GSNOWPLAYINGGUID  .UpdateValue ( RIGHTPART  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "NowPlayingSrce" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1467;
                        // Later ThumbsUp and ThumbsDown messages read this stored source again. A
                        // source change therefore also changes the offset those later messages
                        // apply.
                        GSNOWPLAYINGSOURCE  .UpdateValue ( RIGHTPART  ) ; 
                        __context__.SourceCodeLine = 1470;
                        
                            {
                            // The logo code is chosen from RIGHTPART, which at this point holds
                            // the same text just stored in GSNOWPLAYINGSOURCE.
                            int SOURCESWITCHVALUE = 1;
                            
                                // Logo codes: LastFM 1, Pandora 2, Sirius 3, Rhapsody 4, Spotify
                                // 5, RadioTime 6. Any other source gives 0.
                                if  ( Functions.TestForTrue  ( ( SOURCESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "LastFM" ) ) ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 1472;
                                    SERVICE_LOGO_FB.Value = (ushort) (1) ; 
                                    } 
                                
                                else if  ( Functions.TestForTrue  ( ( SOURCESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Pandora" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1473;
                                    SERVICE_LOGO_FB.Value = (ushort) (2) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( SOURCESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Sirius" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1474;
                                    SERVICE_LOGO_FB.Value = (ushort) (3) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( SOURCESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Rhapsody" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1475;
                                    SERVICE_LOGO_FB.Value = (ushort) (4) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( SOURCESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "Spotify" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1476;
                                    SERVICE_LOGO_FB.Value = (ushort) (5) ; 
                                    }
                                
                                else if  ( Functions.TestForTrue  ( ( SOURCESWITCHVALUE == ( Functions.BoolToInt (  RIGHTPART  ==  "RadioTime" ) ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 1477;
                                    SERVICE_LOGO_FB.Value = (ushort) (6) ; 
                                    }
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 1478;
                                    SERVICE_LOGO_FB.Value = (ushort) (0) ; 
                                    }
                                
                            }
                        
                        // The thumbs outputs fold the source into the value: thumbs + 1, plus 3
                        // for LastFM or 6 for Rhapsody. With GITHUMBSUP 1 and LastFM that is 1 + 1
                        // + 3 = 5; with 0 and any other source it is 1. Both outputs are
                        // recomputed here because the offset changes with the source even when no
                        // new thumbs message arrives. They read GSNOWPLAYINGSOURCE, so it must be
                        // updated before these lines.
                        __context__.SourceCodeLine = 1482;
                        THUMBSUP_ENABLED_FB.Value = (ushort) ( (GITHUMBSUP + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ))) ) ; 
                        __context__.SourceCodeLine = 1483;
                        THUMBSDOWN_ENABLED_FB.Value = (ushort) ( (GITHUMBSDOWN + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ))) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Recording" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1486;
                        // Recording uses the same Abs conversion as Mute, so RECORD_FB receives
                        // the magnitude of STOB's result.
                        RECORD_FB.Value = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Repeat" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1490;
                        // The state is always stored but only shown while repeat is available. A
                        // state received while repeat is unavailable therefore appears once
                        // RepeatAvailable turns on, so the two messages may arrive in either
                        // order.
                        GIREPEATSTATE = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        __context__.SourceCodeLine = 1491;
                        if ( Functions.TestForTrue  ( ( GIREPEATAVAILABLE)  ) ) 
                            { 
                            __context__.SourceCodeLine = 1491;
                            // RepeatAvailable stores only 0 or 1. For values it wrote, this truth
                            // test and the == 1 test in that branch agree.
                            REPEAT_FB.Value = (ushort) (GIREPEATSTATE) ; 
                            } 
                        
                        }
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "RepeatAvailable" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1496;
                        // Only a magnitude of exactly 1 counts as available.
                        GIREPEATAVAILABLE = (ushort) ( Functions.BoolToInt( Functions.Abs( STOB( __context__ , RIGHTPART ) ) == 1 ) ) ; 
                        __context__.SourceCodeLine = 1497;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GIREPEATAVAILABLE == 1 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1500;
                            // Turning availability on replays the stored state at once. A Repeat
                            // state received while repeat was unavailable shows here without a new
                            // Repeat message.
                            REPEAT_FB.Value = (ushort) (GIREPEATSTATE) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1504;
                            // 2 on REPEAT_FB stands for unavailable. The stored state is kept for
                            // when availability returns.
                            REPEAT_FB.Value = (ushort) (2) ; 
                            }
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Scrobbling" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1511;
                        // "-1" is matched as text before any conversion and is shown as 0. Other
                        // values are shifted up by one, so "0" shows as 1 and "3" as 4. A 0 on
                        // SCROBBLE_FB therefore means -1 was received.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  RIGHTPART  ==  "-1" ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 1511;
                            SCROBBLE_FB.Value = (ushort) (0) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1511;
                            SCROBBLE_FB.Value = (ushort) ( (Functions.Atoi( RIGHTPART ) + 1) ) ; 
                            } 
                        
                        }
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Shuffle" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1525;
                        // Same scheme as repeat: the state is always stored, and it is shown only
                        // while GISHUFFLEAVAILABLE is 1.
                        GISHUFFLESTATE = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        __context__.SourceCodeLine = 1526;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GISHUFFLEAVAILABLE == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1526;
                            SHUFFLE_FB.Value = (ushort) (GISHUFFLESTATE) ; 
                            } 
                        
                        }
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "ShuffleAvailable" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1531;
                        // Unlike repeat, the raw magnitude is stored here, so any value other than
                        // 1 shows as unavailable (2).
                        GISHUFFLEAVAILABLE = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        __context__.SourceCodeLine = 1532;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GISHUFFLEAVAILABLE == 1 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1534;
                            // Turning shuffle availability on shows the stored GISHUFFLESTATE at
                            // once, the same replay as for repeat.
                            SHUFFLE_FB.Value = (ushort) (GISHUFFLESTATE) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1538;
                            // As on REPEAT_FB, 2 stands for unavailable. GISHUFFLESTATE itself is
                            // left as it was, so it can be shown again later.
                            SHUFFLE_FB.Value = (ushort) (2) ; 
                            }
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SeekAvailable" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1544;
                        // SeekAvailable only records its flag in GISEEKAVAILABLE, and no output
                        // changes in this branch.
                        GISEEKAVAILABLE = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsMusic" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1547;
                        // Keys and field names differ in places: SupportsVideos sets SUPPORTSVIDEO
                        // and SupportsVolumeUpDown sets SUPPORTSVOLUME. Search by the key text
                        // when tracing a message.
                        SUPPORTSMUSIC = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsVideos" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1548;
                        SUPPORTSVIDEO = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsLiveTv" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1549;
                        SUPPORTSLIVETV = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsRecordedTv" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1550;
                        SUPPORTSRECORDEDTV = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsEpg" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1551;
                        SUPPORTSEPG = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsMovies" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1552;
                        SUPPORTSMOVIES = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsPictures" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1553;
                        SUPPORTSPICTURES = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsRadio" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1554;
                        SUPPORTSRADIO = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsVolumeUpDown" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1555;
                        SUPPORTSVOLUME = (ushort) ( Functions.Abs( STOB( __context__ , RIGHTPART ) ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "SupportsStatus" ) ) ) ) ) 
                        { 
                        // The value is ignored and this key only triggers UPDATEUICAPABILITIES.
                        // The other Supports keys just store their flag without touching any
                        // output here.
                        __context__.SourceCodeLine = 1556;
                        UPDATEUICAPABILITIES ( __context__  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Stars" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1561;
                        // Same offset as Scrobbling: "-1" gives 0 and "4" gives 5.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  RIGHTPART  ==  "-1" ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 1561;
                            STARS_FB.Value = (ushort) (0) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1561;
                            STARS_FB.Value = (ushort) ( (Functions.Atoi( RIGHTPART ) + 1) ) ; 
                            } 
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "ThumbsDown" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1566;
                        // A real thumbs value is stored and shown with the source offset. "-1"
                        // stores -1 and forces the output to 0 whatever the source is.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  RIGHTPART  !=  "-1" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 1568;
                            // A value other than "-1" is parsed, stored, and shown with the source
                            // offset. "1" with source Rhapsody gives 1 + 1 + 6 = 8. The stored
                            // GITHUMBSDOWN is what a later NowPlayingSrce message reuses when it
                            // recomputes this output.
                            GITHUMBSDOWN = (ushort)Functions.Atoi( RIGHTPART ) ; 
                            __context__.SourceCodeLine = 1569;
                            THUMBSDOWN_ENABLED_FB.Value = (ushort) ( (GITHUMBSDOWN + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ))) ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1573;
                            GITHUMBSDOWN = Functions.ToInteger( -( 1 ) ) ; 
                            __context__.SourceCodeLine = 1574;
                            THUMBSDOWN_ENABLED_FB.Value = (ushort) (0) ; 
                            }
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "ThumbsUp" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1580;
                        // Mirrors ThumbsDown for the up button.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  RIGHTPART  !=  "-1" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 1582;
                            // As for thumbs down, "0" with a source such as Pandora gives 0 + 1 =
                            // 1, and "0" with LastFM gives 0 + 1 + 3 = 4.
                            GITHUMBSUP = (ushort)Functions.Atoi( RIGHTPART ) ; 
                            __context__.SourceCodeLine = 1583;
                            THUMBSUP_ENABLED_FB.Value = (ushort) ( (GITHUMBSUP + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ))) ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1587;
                            GITHUMBSUP = Functions.ToInteger( -( 1 ) ) ; 
                            __context__.SourceCodeLine = 1588;
                            THUMBSUP_ENABLED_FB.Value = (ushort) (0) ; 
                            }
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "TotalTracks" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1594;
                        // The count is stored whether or not a jump is pending, so GITOTALTRACKS
                        // always holds the latest total.
                        GITOTALTRACKS = (ushort)Functions.Atoi( RIGHTPART ) ; 
                        __context__.SourceCodeLine = 1595;
                        // GBJUMP makes this one-shot. The first TotalTracks message after the flag
                        // is set jumps to the item numbered GITOTALTRACKS, sends the unmute after
                        // the jump, then clears the flag. Later counts only update GITOTALTRACKS.
                        // A total of 12 sends "JumpToNowPlayingItem 12".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GBJUMP == 1 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1597;
                            STMPDATA  .UpdateValue ( "JumpToNowPlayingItem " + Functions.ItoA (  (int) ( GITOTALTRACKS ) )  ) ; 
                            __context__.SourceCodeLine = 1598;
                            DOCOMMAND (  __context__ , STMPDATA ) ; 
                            __context__.SourceCodeLine = 1599;
                            DOCOMMAND (  __context__ , "Mute False") ; 
                            __context__.SourceCodeLine = 1600;
                            GBJUMP = (ushort) (0) ; 
                            }
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "TrackDuration" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1604;
                        // SETTRACKLEN receives the value text unchanged, with no conversion here.
                        SETTRACKLEN ( __context__ , RIGHTPART) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "TrackTime" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1606;
                        // SETTRACKTIME likewise receives the raw value text.
                        SETTRACKTIME ( __context__ , RIGHTPART) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "TrackNumber" ) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1611;
                        // Only positive numbers are shown, and they are shown as the received text
                        // rather than the parsed number. A 0, or anything Atoi reads as 0, blanks
                        // the label.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Atoi( RIGHTPART ) > 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1613;
                            PLAYING_TRACK_NUMBER  .UpdateValue ( RIGHTPART  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1617;
                            PLAYING_TRACK_NUMBER  .UpdateValue ( ""  ) ; 
                            } 
                        
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "Volume" ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1621;
                        // Passed through unscaled.
                        VOLUME_FB.Value = (ushort) ( Functions.Atoi( RIGHTPART ) ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( SWITCHVALUE == ( Functions.BoolToInt (  MIDPART  ==  "UI" ) ) ) ) ) 
                        {
                        // Remove takes the text up to and including the first space out of
                        // RIGHTPART and returns it. That is why each verb below is compared with
                        // its trailing space, and why the dialog handlers receive only the rest of
                        // the value. The longest verb, "StatusMessage " at 14 characters, fits in
                        // STMPRESP's 16, and any new verb must fit as well.
                        __context__.SourceCodeLine = 1625;
                        STMPRESP  .UpdateValue ( Functions.Remove ( " " , RIGHTPART ,  (int) ( 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1627;
                        // A verb that matches none of the five tests leaves every output
                        // unchanged. "Clear " and "Navigate " both call CLEARDIALOGS, and only
                        // Navigate goes on to PAGEFLIP.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  STMPRESP  ==  "Clear " ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 1629;
                            // Clear only calls CLEARDIALOGS and does not read the text after the
                            // verb.
                            CLEARDIALOGS ( __context__ ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1632;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  STMPRESP  ==  "InputBox " ) ))  ) 
                                { 
                                __context__.SourceCodeLine = 1634;
                                // After Remove, RIGHTPART holds only the text after the verb. For
                                // the value "InputBox Name?", STMPRESP is "InputBox " and
                                // GETKBINPUTUI receives "Name?".
                                GETKBINPUTUI ( __context__ , RIGHTPART) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1637;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  STMPRESP  ==  "MessageBox " ) ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 1639;
                                    // SHOWMESSAGEBOX likewise receives only the text after
                                    // "MessageBox ".
                                    SHOWMESSAGEBOX ( __context__ , RIGHTPART) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1642;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  STMPRESP  ==  "Navigate " ) ))  ) 
                                        {
                                        __context__.SourceCodeLine = 1644;
                                        CLEARDIALOGS ( __context__ ) ; 
                                        __context__.SourceCodeLine = 1645;
                                        // PAGEFLIP is called with 4 only after CLEARDIALOGS has
                                        // run, so dialogs are cleared before the page call.
                                        PAGEFLIP ( __context__ , 4) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1648;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  STMPRESP  ==  "StatusMessage " ) ))  ) 
                                            {
                                            // The caption comes from GSFILTERSDESC, not from the
                                            // message. The text drops the first and last
                                            // characters of what follows the verb, so a
                                            // 7-character rest keeps characters 2 to 6. No dialog
                                            // buttons are offered.
                                            __context__.SourceCodeLine = 1650;
                                            MESSAGECAPTION__DOLLAR__  .UpdateValue ( GSFILTERSDESC  ) ; 
                                            __context__.SourceCodeLine = 1651;
                                            MESSAGETEXT__DOLLAR__  .UpdateValue ( Functions.Mid ( RIGHTPART ,  (int) ( (2) ) ,  (int) ( (Functions.Length( RIGHTPART ) - 2) ) )  ) ; 
                                            __context__.SourceCodeLine = 1652;
                                            // DIALOG_BUTTONS is written 0 for every status
                                            // message, replacing any count an earlier dialog set.
                                            DIALOG_BUTTONS.Value = (ushort) (0) ; 
                                            __context__.SourceCodeLine = 1653;
                                            // DIALOG_ENABLED_FB is raised only after the caption,
                                            // text and button count have been written.
                                            DIALOG_ENABLED_FB.Value = (ushort) (1) ; 
                                            // The wait runs its callback after 500 hundredths of a
                                            // second, which is 5 s.
                                            __context__.SourceCodeLine = 1655;
                                            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , 500 , __SPLS_TMPVAR__WAITLABEL_0___Callback) ;
                                            } 
                                        
                                        }
                                    
                                    }
                                
                                } 
                            
                            } 
                        
                        }
                    
                }
            
            } 
            
    }
}

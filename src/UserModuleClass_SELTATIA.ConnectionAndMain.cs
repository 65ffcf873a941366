/*
 * Routes panel presses to title selection and on-screen-display handling, tracks the TCP/IP
 * client's status, and runs the module's startup and reconnect loop. Each event handler gets its
 * own execution context from SplusThreadStartCode and sends exceptions to ObjectCatchHandler, with
 * ObjectFinallyHandler always run afterwards. The status handler writes a message through
 * DOSTATUSLINE, and on any ending or failed state it lowers TO_IP_CONNECT and clears
 * GBIP_ISRUNNING. FunctionMain reads that flag in an endless loop together with CONNECT, and
 * raises TO_IP_CONNECT again whenever the flag is 0 and a connection is requested, so a dropped
 * link is retried without any other input.
 */
using Crestron.Logos.SplusLibrary;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Uses only which element of the TITLE_SELECT array fired, not its value, and passes that
        /// index unchanged to SELECT_TITLE.
        /// </summary>
        private object TITLE_SELECT_OnPush_34 (object __EventInfo__)
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort ICHOSENITEM = 0;
                
                                                        
                __context__.SourceCodeLine = 3197;
                // GetLastModifiedArrayIndex reads the fired element from this event's own
                // arguments, so a press on one element cannot pick up the index of another.
                ICHOSENITEM = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 3200;
                SELECT_TITLE (  __context__ , (ushort)( ICHOSENITEM )) ; 
                
                
            }
            catch (System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Ignores the signal's value and only calls PREVENTOVERFLOW, so every push on SETOSD has the
    /// same effect.
    /// </summary>
    private object SETOSD_OnPush_35 (object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 3212;
            PREVENTOVERFLOW (  __context__  ) ; 
            
            
        }
        catch (System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Maps each status value from the IP client to a status-line message and, for states that end or
/// abort a connection, resets the connect output and the running flag so the main loop will retry.
/// </summary>
private object FROM_IP_CLIENT_STATUS_OnChange_36 (object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        Crestron.Logos.SplusObjects.CrestronString PAGEMESSAGETEXT;
        // Holds up to 64 ASCII characters and is filled only in the fallback branch, where the
        // text is built at run time instead of being a fixed literal.
        PAGEMESSAGETEXT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        
        
        __context__.SourceCodeLine = 3223;
        // The status is read once into a local, so every comparison below tests the same value
        // even if the input changes during the handler.
        int __SPLS_TMPVAR__SWTCH_35__ = ((int)Functions.ToDecimal( FROM_IP_CLIENT_STATUS  .UshortValue ));
        
            {
            // Status 0 raises the message feedback and resets the connection, but writes no
            // status-line text, unlike the other reset cases.
            if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3227;
                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3228;
                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3229;
                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                } 
            
            else if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 1 ))  ) ) 
                { 
                // Status 1 only reports progress, leaving TO_IP_CONNECT and GBIP_ISRUNNING as they
                // are so the pending attempt is not cut short.
                __context__.SourceCodeLine = 3234;
                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3235;
                DOSTATUSLINE (  __context__ , "Waiting for TCP/IP connection") ; 
                } 
            
            else if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 2 ))  ) ) 
                { 
                // Status 2 is the only case that calls ONCONNECT, and it does so after the status
                // line is written. PAGE_MESSAGE_FB is not raised here. Both trace messages appear
                // only when DEBUG is exactly 1.
                __context__.SourceCodeLine = 3240;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DEBUG  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3240;
                    Trace( "Switch 2:  TCP/IP Connected\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 3241;
                DOSTATUSLINE (  __context__ , "Connected to Server") ; 
                __context__.SourceCodeLine = 3242;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DEBUG  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3242;
                    Trace( "invoke onConnect function\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 3243;
                ONCONNECT (  __context__  ) ; 
                } 
            
            else if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 3 ))  ) ) 
                { 
                // Status 3 resets the connection like the other failure cases but leaves
                // PAGE_MESSAGE_FB unchanged.
                __context__.SourceCodeLine = 3248;
                DOSTATUSLINE (  __context__ , "TCP/IP connection failed") ; 
                __context__.SourceCodeLine = 3249;
                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3250;
                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                } 
            
            else if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 4 ))  ) ) 
                { 
                // Statuses 4 and 5 differ only in the message text. Both reset the connection so
                // the main loop can reconnect.
                __context__.SourceCodeLine = 3255;
                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3256;
                DOSTATUSLINE (  __context__ , "TCP/IP connection broken remotely") ; 
                __context__.SourceCodeLine = 3257;
                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3258;
                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                } 
            
            else if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 5 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3263;
                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3264;
                DOSTATUSLINE (  __context__ , "TCP/IP connection broken locally") ; 
                __context__.SourceCodeLine = 3265;
                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3266;
                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                } 
            
            else if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 6 ))  ) ) 
                { 
                // Status 6 is an intermediate state: it shows a message and leaves the connection
                // outputs alone.
                __context__.SourceCodeLine = 3271;
                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3272;
                DOSTATUSLINE (  __context__ , "Doing DNS lookup") ; 
                } 
            
            else if (Functions.TestForTrue  ( (Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_35__ == 7 ))  ) ) 
                { 
                // Status 7 ends the attempt and resets the connection, so the main loop starts a
                // fresh one, lookup included, on a later pass.
                __context__.SourceCodeLine = 3277;
                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3278;
                DOSTATUSLINE (  __context__ , "DNS lookup failed - aborting") ; 
                __context__.SourceCodeLine = 3279;
                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3280;
                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                // Any value not matched above lands here and is treated as a failure. For example,
                // a status of 9 shows "Unknown TCP/IP status: 9" and resets the connection.
                __context__.SourceCodeLine = 3285;
                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3286;
                PAGEMESSAGETEXT  .UpdateValue ( "Unknown TCP/IP status: "+ Functions.ItoA (  (int) ( FROM_IP_CLIENT_STATUS  .UshortValue ) ) + "")  ; 
                __context__.SourceCodeLine = 3287;
                DOSTATUSLINE (  __context__ , PAGEMESSAGETEXT) ; 
                __context__.SourceCodeLine = 3288;
                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3289;
                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                } 
            
            
        }
        
        
    }
    catch (System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sets the initial button, buffer, paging and debug state, then never returns. It waits for
/// initialization to finish and then checks the connection on each pass of its loop.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 3302;
        GIBUTTONSTATE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3303;
        GIBUFFERACTIVE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3304;
        BACK_ENABLE  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3305;
        // The first paging value equals the maximum thumbnail count.
        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
        __context__.SourceCodeLine = 3306;
        GICURRENTPAGE = (ushort) ( 99 ) ; 
        __context__.SourceCodeLine = 3307;
        SUPERDEBUG = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3309;
        // The filter context and the context button states are set before
        // WaitForInitializationComplete, so they run before initialization is confirmed.
        SETFILTERCONTEXT (  __context__  ) ; 
        __context__.SourceCodeLine = 3310;
        GETCONTEXTBUTTONSTATES (  __context__  ) ; 
        __context__.SourceCodeLine = 3312;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 3314;
        // The condition is constant, so this loop is the module's background supervisor for as
        // long as it runs. The Delay at the end of each pass sets how often reconnection is tried.
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 3315;
            // A connection is attempted only when nothing is marked as running and CONNECT is held
            // at 1. Once CONNECT goes to 0, the loop keeps passing but does nothing.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( GBIP_ISRUNNING == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( CONNECT  .Value == 1 ) ) ) )  ) ) 
                { 
                __context__.SourceCodeLine = 3317;
                // If TO_IP_CONNECT is already 1, it is dropped and held low for a short Delay
                // first. Raising it again then gives the client a new low-to-high change instead
                // of a level that never moved.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TO_IP_CONNECT  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3319;
                    TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3320;
                    Functions.Delay (  (int) ( 200 ) ) ; 
                    }
                
                __context__.SourceCodeLine = 3322;
                // This output is lowered again by the status handler on any failure, which lets
                // the next pass repeat this step.
                TO_IP_CONNECT  .Value = (ushort) ( 1 ) ; 
                }
            
            __context__.SourceCodeLine = 3324;
            // This wait keeps a failing connection from being retried back to back.
            Functions.Delay (  (int) ( 2000 ) ) ; 
            }
        
        
    }
    catch (System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
}
}

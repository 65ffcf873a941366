/*
 * Drives the panel's page and text feedback. PAGEFLIP pulses a page-feedback output when the page
 * changes, stores the page in GICURRENTPAGE and then recomputes the four context-button labels
 * from that page, the browse mode, the list count, the search flag and the play state. The clear
 * helpers blank the list rows, the transport metadata and the media info outputs, and CLEARALL
 * runs the list and transport clears together. Small parsers read numeric fields from a list
 * header string, and other helpers build an art request URL and a display label from a server
 * name.
 */
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : SplusObject
    {
        /// <summary>
        /// Works out all four labels into the GSCONTEXT strings first and copies them to the
        /// outputs only at the end. It reads GICURRENTPAGE, so the page must be stored before this
        /// runs, as PAGEFLIP does.
        /// </summary>
        private void GETCONTEXTBUTTONSTATES ( SplusExecutionContext __context__ )
        {
            //Button 1
            if( Functions.TestForTrue( Functions.BoolToInt (  GICURRENTPAGE != 4 ) ) ) 
            { 
                // Button 1 gets "Now Playing" in every branch below, so its label does not depend
                // on the page or the play state.
                GSCONTEXT1__DOLLAR__.UpdateValue( "Now Playing" );
            } 
            else 
            { 
                if( Functions.TestForTrue( Functions.BoolToInt (  Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 4 )) && Functions.TestForTrue( Functions.BoolToInt (CURRENT_PLAY_STATE.Value != 0 )) ) ) ) 
                { 
                    GSCONTEXT1__DOLLAR__.UpdateValue( "Now Playing" );
                } 
                else 
                { 
                    GSCONTEXT1__DOLLAR__.UpdateValue( "Now Playing" );
                }
            }
            

            //Button 2
            if( Functions.TestForTrue( Functions.BoolToInt (  Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 3 )) && Functions.TestForTrue( Functions.BoolToInt (GSBROWSE == "NowPlaying" )) ) ) ) 
            { 
                // On the list page (3) showing the queue, "Save Playlist" is offered only when
                // GILISTCOUNT is above zero; with an empty queue the button is blank.
                if( Functions.TestForTrue( Functions.BoolToInt (  GILISTCOUNT > 0  ) ) ) 
                { 
                    GSCONTEXT2__DOLLAR__.UpdateValue( "Save Playlist" );
                } 
                else 
                { 
                    GSCONTEXT2__DOLLAR__.UpdateValue( "" );
                }
            } 
            else 
            { 
                // Outside the queue view, "Actions" appears only while CURRENT_PLAY_STATE is
                // nonzero, that is, while something is playing or paused.
                if( Functions.TestForTrue( Functions.BoolToInt (  CURRENT_PLAY_STATE.Value != 0  ) ) ) 
                { 
                    GSCONTEXT2__DOLLAR__.UpdateValue( "Actions" );
                } 
                else 
                { 
                    GSCONTEXT2__DOLLAR__.UpdateValue( "" );
                }
            }
            
            //Button 3
            if( Functions.TestForTrue( Functions.BoolToInt (  Functions.TestForTrue( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 3 )) || Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 1 )) )) && Functions.TestForTrue( Functions.BoolToInt (GISEARCH == 1 )) ) ) ) 
            { 
                // Search wins on the thumbnail (1) or list (3) page when GISEARCH is 1. Otherwise
                // the queue view gets "Clear Queue" and every other case gets "Favorites".
                GSCONTEXT3__DOLLAR__.UpdateValue( "Search" );
            } 
            else 
            { 
                if( Functions.TestForTrue( Functions.BoolToInt (  Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 3 )) && Functions.TestForTrue( Functions.BoolToInt (GSBROWSE == "NowPlaying" )) ) ) ) 
                { 
                    GSCONTEXT3__DOLLAR__.UpdateValue( "Clear Queue" );
                } 
                else 
                { 
                    GSCONTEXT3__DOLLAR__.UpdateValue( "Favorites" );
                }
            }
            

            //Button 4
            if( Functions.TestForTrue( Functions.BoolToInt (  GICURRENTPAGE != 0 ) ) ) 
            { 
                // Blank on the home page (0) and "Controls" on every other page value.
                GSCONTEXT4__DOLLAR__.UpdateValue( "Controls" );
            } 
            else 
            { 
                GSCONTEXT4__DOLLAR__.UpdateValue( "" );
            }
            
            //Update outputs
            CONTEXT_BUTTON_1__DOLLAR__.UpdateValue( GSCONTEXT1__DOLLAR__ );
            // The outputs are written only after all four labels are decided, so the panel never
            // shows a mix of old and new labels.
            CONTEXT_BUTTON_2__DOLLAR__.UpdateValue( GSCONTEXT2__DOLLAR__ );
            CONTEXT_BUTTON_3__DOLLAR__.UpdateValue( GSCONTEXT3__DOLLAR__ );
            CONTEXT_BUTTON_4__DOLLAR__.UpdateValue( GSCONTEXT4__DOLLAR__ );
        }
        
        private void SHOWHISTORY ( SplusExecutionContext __context__ )
        {
            // Prints nothing unless DEBUG is exactly 1.
            int loopvar = 0;
               if( Functions.TestForTrue( Functions.BoolToInt (  DEBUG.Value == 1 ) ) ) 
               { 
                        Print( "************************************************************************\r\n" );
                        // Walks indexes 0 to 5, six entries, so HISTORY must hold at least six
                        // elements.
                        for( loopvar = 0; loopvar <= 5; loopvar += 1 )
                        { 
                            Print( "History-{0:d} cmd:{1} desc:{2}\r\n" , (short)(loopvar ) , HISTORY [ loopvar ].COMMAND , HISTORY [ loopvar ].DESCRIPTION ); 
                        }
                        Print( "************************************************************************\r\n" );
               }
        }
        
        /// <summary>
        /// Blanks every transport text output, including track length, track time and artwork, so
        /// no stale track details stay on screen.
        /// </summary>
        private void CLEARTRANSPORT ( SplusExecutionContext __context__ )
        {
            METADATA1__DOLLAR__.UpdateValue( "" );
            METADATA2__DOLLAR__.UpdateValue( "" );
            METADATA3__DOLLAR__.UpdateValue( "" );
            METADATA4__DOLLAR__.UpdateValue( "" );
            
            TRACKLEN_FB.UpdateValue( "" );
            TRACKTIME_FB.UpdateValue( "" );
            NOWPLAYING_ART__DOLLAR__.UpdateValue( "" );
          
        }

        private void CLEARLIST ( SplusExecutionContext __context__ )
        {
            
            int loopvar = 0;
            // Uses the larger of the list and thumbnail capacities so rows from both views are
            // cleared. For example, 10 list items and 24 thumbnails clear rows 1 to 24. Rows start
            // at index 1, so each array must reach index lastitem.
            int lastitem = Functions.Max( (int)GIMAXLISTITEMS , (int)GIMAXTHUMBNAILS );
            {
                for( loopvar = 1; loopvar <= lastitem; loopvar += 1 )
                { 
                    // Disables the row as well as blanking its art, text, subtext and both action
                    // strings.
                    TITLE_ENABLED [ loopvar ].Value = 0;
                    LISTART__DOLLAR__[ loopvar ].UpdateValue( "" );
                    LISTITEM__DOLLAR__ [ loopvar ].UpdateValue( "" );
                    LISTSUBTEXT__DOLLAR__ [ loopvar ].UpdateValue( "" );
                    GSACTIONS[ loopvar ].UpdateValue( "" );
                    GSLISTACTIONS[ loopvar ].UpdateValue( "" );
                }
            }
            
        }
        
        private void CLEARALL ( SplusExecutionContext __context__ )
        {
            
            // Clears the list rows first, then the transport fields.
            CLEARLIST( __context__ );
            CLEARTRANSPORT( __context__ );
            
        }
        
        private void CLEARINFO ( SplusExecutionContext __context__ )
        {
            
            MEDIAINFO1__DOLLAR__.UpdateValue( "" );
            MEDIAINFO2__DOLLAR__.UpdateValue( "" );
            MEDIAINFO3__DOLLAR__.UpdateValue( "" );
            MEDIAINFO4__DOLLAR__.UpdateValue( "" );
            MEDIAINFO5__DOLLAR__.UpdateValue( "" );
            MEDIAINFO6__DOLLAR__.UpdateValue( "" );
            MEDIAINFO7__DOLLAR__.UpdateValue( "" );
            
        }
        
        private CrestronString GETARTURL  ( SplusExecutionContext __context__ , CrestronString SGUID  )
        {
              CrestronString artUrl = new CrestronString( CrestronStringEncoding.eEncodingASCII , 256 , this );
            
              // Asks the art server for a 112 by 112 PNG of the given GUID. The current tick count
              // is appended, so calls made at different ticks produce different URLs even for the
              // same GUID.
              artUrl.UpdateValue( GSARTSERVER + "getart?guid="+ SGUID + "&h=112&w=112&c=2&fmt=png&nolabel=1&ticks=" + Functions.ItoA(Functions.GetTicks()) + "&.png" ); 
              
              return artUrl;
              
        }
        
        private CrestronString PARSESERVERNAME( SplusExecutionContext __context__ , CrestronString SNAME  )
        {
           CrestronString SLABEL = new CrestronString( CrestronStringEncoding.eEncodingASCII , 128 , this ); 
              ushort inetsep = 0;
               ushort inetsep2 = 0;
           
              // Find and ReverseFind return 1-based positions, or 0 when there is no '@'. For
              // "Den@Zone@Host" they give 4 and 9.
              inetsep =  (ushort) ( Functions.Find( "@" , SNAME ) ) ;
              inetsep2 =  (ushort) ( Functions.ReverseFind( "@" , SNAME ) ) ;
            
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( inetsep  >  0 ) )  ) 
            {
                // Continuing the example, Left takes the 3 characters "Den" and Mid takes 13 - 9 =
                // 4 characters from position 10, "Host", giving "Den on Host". Text between the
                // first and last '@' is dropped.
                SLABEL.UpdateValue( Functions.Left( SNAME, inetsep - 1 ) ) ;
                SLABEL.UpdateValue( SLABEL  +  " on " ) ; 
                SLABEL.UpdateValue( SLABEL  +  Functions.Mid( SNAME, inetsep2 + 1 , Functions.Length( SNAME ) - inetsep2 ) ) ; 
 
            } 
            else 
            {
                // A name with no '@' is returned unchanged.
                SLABEL.UpdateValue( SNAME ) ; 
                
            }
            return SLABEL ;
        }
        
        
        
        private ushort GETLISTITEMSCOUNT( SplusExecutionContext __context__ , CrestronString IN__DOLLAR__ )
        {
            ushort pos;
            CrestronString val = new CrestronString( CrestronStringEncoding.eEncodingASCII , 5 , this );
            // The length check requires at least one character after the 6-character key. Up to 4
            // characters after it are read into a 5-character buffer and converted. For
            // "Start=20;Total=135" the key is at 10, so Mid from 16 gives "135" and the result is
            // 135. A missing key returns 0, the same as a real total of zero.
            pos = (ushort)Functions.Find("Total=" , IN__DOLLAR__);
            if(pos != 0 && Functions.Length(IN__DOLLAR__) > (pos+5))
            {
                val.UpdateValue( Functions.Mid(IN__DOLLAR__ , pos+6 , 4) );
                return (ushort)Functions.Atoi(val);
            }
            return 0;
        }
        
        private ushort GETLISTSTART( SplusExecutionContext __context__ , CrestronString IN__DOLLAR__ )
        {
            ushort pos;
            CrestronString val = new CrestronString( CrestronStringEncoding.eEncodingASCII , 5 , this );
            // Same scheme as the total, with "Start=". In "Start=20;Total=135" the key is at 1, so
            // Mid from 7 reads "20;T" and the result is 20.
            pos = (ushort)Functions.Find("Start=" , IN__DOLLAR__);
            if(pos != 0 && Functions.Length(IN__DOLLAR__) > (pos+5))
            {
                val.UpdateValue( Functions.Mid(IN__DOLLAR__ , pos+6 , 4) );
                return (ushort)Functions.Atoi(val);
            }
            return 0;
        }
        
        
        private ushort GETALPHAENABLE( SplusExecutionContext __context__ , CrestronString IN__DOLLAR__ )
        {
            ushort pos;
            CrestronString val = new CrestronString( CrestronStringEncoding.eEncodingASCII , 5 , this );
            // Reads exactly one character after "Alpha=", so "Alpha=1" gives 1. A missing key
            // gives 0.
            pos = (ushort)Functions.Find("Alpha=" , IN__DOLLAR__);
            if(pos != 0 && Functions.Length(IN__DOLLAR__) > (pos+5))
            {
                val.UpdateValue( Functions.Mid(IN__DOLLAR__ , pos+6 , 1) );
                return (ushort)Functions.Atoi(val);
            }
            return 0;
        }
        
        private void PAGEFLIP ( SplusExecutionContext __context__ , ushort PAGE )
        {
            // Pulses only on an actual page change. A page value outside 0 to 5 matches no case
            // and pulses nothing.
            if(Functions.TestForTrue(Functions.BoolToInt(GICURRENTPAGE != PAGE)))
            {
                switch(PAGE)
                {
                    case 1: 
                        Functions.Pulse(10, PAGE_THUMBNAILS_FB);
                        break;
                    case 3: 
                        Functions.Pulse(10, PAGE_LIST_FB);
                        break;
                    case 0: 
                       Functions.Pulse(10 , PAGE_HOME_FB);
                        break;
                    case 2: 
                        Functions.Pulse(10, PAGE_DETAILS_FB);
                        break;
                    case 4: 
                        Functions.Pulse(10, PAGE_NOWPLAYING_FB);
                        break;
                    case 5: 
                        Functions.Pulse(10, PAGE_MOVIE_FB);
                        break;
                }
            }
            
            // Stored even when the page is unchanged or unrecognised, and the context buttons are
            // recomputed either way, so calling with the current page just refreshes the labels.
            GICURRENTPAGE = PAGE;  
            
            GETCONTEXTBUTTONSTATES( __context__ );
            
        }
        
    }
}

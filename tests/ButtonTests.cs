/*
 * Checks how the panel's buttons act, either by sending commands to the media server or by
 * changing the local pages and labels. Context button labels change with the current list and with
 * PAGE_FB, and a button's action follows its current label, not its number. The tests also cover
 * Zones, Clear Queue, and Go Back, which replays the local history with its filters until the
 * server reports that it handles Back itself.
 */
namespace Tests
{
    public class ButtonTests
    {
        [Fact]
        public void ContextButtonsActOnTheirLabels()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int list = panel.Command( "BrowseTitles" );
            // Touching the row's add-to-playlist control sends PlayTitle with that row's id, t5.
            panel.ExpectSent( panel.Touch( "Blue Hour", list, "TITLE_ADDTOPLAYLIST" ), "PlayTitle t5" );
            panel.WaitFor( "CONTEXT_BUTTON_2$", "Actions", list );
            int mark = panel.Mark;
            // On a title list button 2 reads Actions and only acknowledges the press to the
            // server.
            panel.Press( "CONTEXTBUTTON2" );
            panel.ExpectSent( mark, "AckButton CONTEXT" );

            list = panel.Command( "BrowseNowPlaying" );
            panel.WaitFor( "CONTEXT_BUTTON_3$", "Clear Queue", list );
            Assert.Equal( "Save Playlist", panel.Last( "CONTEXT_BUTTON_2$" ) );
            mark = panel.Mark;
            // On Now Playing the same button 2 reads Save Playlist and opens the keyboard; the
            // text typed there becomes the quoted playlist name.
            panel.Press( "CONTEXTBUTTON2" );
            panel.WaitKeyboard( mark );
            Assert.Equal( "Save Playlist", panel.Last( "MESSAGECAPTION$" ) );
            panel.ExpectSent( panel.Command( "KB Mix" ), "SavePlaylist \"Mix\"" );
            mark = panel.Mark;
            // Clear Queue sends ClearNowPlaying and goes back to the Music menu, where button 3
            // turns into Favorites and so now browses favorites.
            panel.Press( "CONTEXTBUTTON3" );
            panel.ExpectSent( mark, "ClearNowPlaying" );
            panel.WaitFor( "CAPTION", "Music", mark );
            panel.WaitFor( "CONTEXT_BUTTON_3$", "Favorites", mark );
            mark = panel.Mark;
            panel.Press( "CONTEXTBUTTON3" );
            panel.ExpectSent( mark, "BrowseFavorites 1 10" );

            // One mark covers both presses: button 4 pulses the home page and clears its label,
            // and button 1 pulses the now playing page and sets label 4 to Controls.
            mark = panel.Mark;
            panel.Press( "CONTEXTBUTTON4" );
            panel.WaitValues( "PAGE_HOME_FB", mark, "1", "0" );
            panel.WaitFor( "CONTEXT_BUTTON_4$", "", mark );
            panel.Press( "CONTEXTBUTTON1" );
            panel.WaitValues( "PAGE_NOWPLAYING_FB", mark, "1", "0" );
            panel.WaitFor( "CONTEXT_BUTTON_4$", "Controls", mark );
        }

        [Fact]
        public void TheSearchLabelOpensTheKeyboardAndThePageFollowsPageFeedback()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Command( "BrowseArtists" );
            panel.WaitFor( "CONTEXT_BUTTON_3$", "Search", mark );
            mark = panel.Mark;
            // PAGE_FB 0 swaps the labels to Favorites and a blank button 4, and 1 puts Search
            // back.
            panel.Set( "PAGE_FB", "0" );
            panel.WaitFor( "CONTEXT_BUTTON_3$", "Favorites", mark );
            panel.WaitFor( "CONTEXT_BUTTON_4$", "", mark );
            panel.Set( "PAGE_FB", "1" );
            panel.WaitFor( "CONTEXT_BUTTON_3$", "Search", mark );
            mark = panel.Mark;
            panel.Press( "CONTEXTBUTTON3" );
            panel.WaitKeyboard( mark );
            Assert.Equal( "Search", panel.Last( "MESSAGECAPTION$" ) );
        }

        [Fact]
        public void ZonesListsTheInstancesAndClearQueueReturnsToTheMusicMenu()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            panel.Press( "ZONES" );
            // Zones lists the instances with no paging arguments and captions them Available Media
            // Sources.
            panel.ExpectSent( mark, "BrowseInstances" );
            panel.WaitFor( "LISTITEM$[1]", "Kitchen", mark );
            Assert.Equal( "Available Media Sources", panel.Last( "CAPTION" ) );
            mark = panel.Mark;
            panel.Press( "CLEARQUEUE" );
            panel.ExpectSent( mark, "ClearNowPlaying" );
            panel.WaitFor( "LISTITEM$[1]", "Albums", mark );
        }

        [Fact]
        public void AMusicOnlyServerSetsTheConfigurationAndClearQueueOpensTheTopMenu()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            // These states leave music as the only media type, which sets CONFIGURAITON_FB.
            foreach ( string state in new[] { "SupportsVideos=False", "SupportsRecordedTv=False", "SupportsMovies=False", "SupportsPictures=False", "SupportsStatus=True", "NowPlayingType=Music" } )
                panel.Receive( "ReportState Kitchen " + state );
            panel.WaitFor( "CONFIGURAITON_FB", "1", mark );
            panel.Press( "CLEARQUEUE" );
            // Here Clear Queue opens the server's top menu instead of the local Music menu, and
            // nothing navigates to now playing.
            panel.ExpectSent( mark, "ClearNowPlaying", "BrowseTopMenu 1 10" );
            panel.Flush();
            Assert.DoesNotContain( "navigate nowplaying", panel.Sent( mark ) );
        }

        [Fact]
        public void GoBackRecallsTheLocalHistoryWithItsFilters()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.Row( "Streetlamp", panel.Open( "BrowseArtists/The Lanterns/Night Lights" ) );
            int mark = panel.Mark;
            panel.Press( "GO_BACK" );
            // The first Go Back redoes the artist's album list: the filter is cleared and ar1 is
            // pushed again before browsing.
            panel.ExpectSent( mark, "SetMusicFilter Clear", "PushMusicFilter Artist=ar1", "BrowseAlbums 1 10" );
            panel.WaitList( "1-2 of 2", mark );
            mark = panel.Mark;
            // HOME pages the current list without changing the history.
            panel.Press( "HOME" );
            panel.WaitList( "1-2 of 2", mark );
            panel.Set( "PAGE_FB", "4" );
            mark = panel.Mark;
            // With PAGE_FB at 4, Go Back still reloads the same album list rather than stepping
            // further back.
            panel.Press( "GO_BACK" );
            panel.ExpectSent( mark, "SetMusicFilter Clear", "PushMusicFilter Artist=ar1", "BrowseAlbums 1 10" );
            panel.WaitList( "1-2 of 2", mark );
            mark = panel.Mark;
            panel.Press( "GO_BACK" );
            panel.ExpectSent( mark, "SetMusicFilter Clear", "BrowseArtists 1 10" );
            panel.WaitList( "1-3 of 3", mark );
            // Back at the first browsed list, BACK_ENABLE drops to 0.
            Assert.Equal( "0", panel.Last( "BACK_ENABLE" ) );
            mark = panel.Mark;
            panel.Press( "GO_BACK" );
            // One more Go Back shows the local Music menu and sends no browse.
            panel.WaitFor( "LISTITEM$[1]", "Albums", mark );
            Assert.DoesNotContain( panel.Sent( mark ), c => c.StartsWith( "Browse" ) );
        }

        [Fact]
        public void GoBackAsksTheServerOnceItHandlesBack()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.Receive( "StateChanged Kitchen Back=True" );
            int mark = panel.Mark;
            // This wait has no mark, so it accepts a BACK_ENABLE of 1 written at any time.
            panel.WaitFor( "BACK_ENABLE", "1" );
            panel.Press( "GO_BACK" );
            // Once the server handles Back, Go Back only sends Back; the argument is 0 before any
            // list has been browsed and 1 after.
            panel.ExpectSent( mark, "Back 0" );
            panel.Row( "Ada Quinn", panel.Command( "BrowseArtists" ) );
            mark = panel.Mark;
            panel.Press( "GO_BACK" );
            panel.ExpectSent( mark, "Back 1" );
        }
    }
}

/*
 * Checks how keyboard text is routed: to a server input box first, then to a pending save-playlist
 * prompt, then to letter jumps in the list. Also checks how server dialogs and message boxes show
 * their buttons, acknowledge presses and close.
 */
namespace Tests
{
    public class DialogTests
    {
        [Fact]
        public void TheKeyboardSearchesTheList()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.Row( "Ada Quinn", panel.Command( "BrowseArtists" ) );
            int mark = panel.Mark;
            panel.Press( "SEARCH" );
            panel.WaitKeyboard( mark );
            Assert.Equal( "Search", panel.Last( "MESSAGECAPTION$" ) );
            // Typed text becomes a search filter wrapped in asterisks, followed by a fresh browse
            // of the first page.
            mark = panel.Command( "KB lan" );
            panel.ExpectSent( mark, "PushMusicFilter Search=\"*lan*\"", "BrowseArtists 1 10" );
            panel.WaitList( "1-1 of 1", mark );
            Assert.Equal( "The Lanterns", panel.Last( "LISTITEM$[1]" ) );
            Assert.Equal( "Search: lan", panel.Last( "CAPTION" ) );
        }

        [Fact]
        public void KeyboardTextGoesToTheDialogThenThePlaylistThenTheLetterJump()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.Row( "Ada Quinn", panel.Command( "BrowseArtists" ) );
            int mark = panel.Mark;
            panel.Press( "SAVEPLAYLIST" );
            panel.WaitKeyboard( mark );
            mark = panel.Mark;
            // A server InputBox that arrives after the save-playlist prompt is expected to take
            // the next text first.
            panel.Receive( "StateChanged Kitchen UI=InputBox Rename \"Name\" \"Rename the zone\" \"Kitchen\" text \"AckInput z1\"" );
            panel.WaitKeyboard( mark );
            Assert.Equal( "Kitchen", panel.Last( "MESSAGEVALUE$" ) );
            // The first text answers the input box with OK and the text, and the second goes to
            // the still-pending save-playlist prompt.
            panel.ExpectSent( panel.Command( "KB Den" ), "AckInput z1 OK \"Den\"" );
            panel.ExpectSent( panel.Command( "KB Road Trip" ), "SavePlaylist \"Road Trip\"" );
            mark = panel.Command( "KB B" );
            // With no prompt left, a single letter becomes a list jump, sent as BrowseArtists with
            // that letter.
            panel.ExpectSent( mark, "BrowseArtists \"B\" 10" );
            panel.WaitFor( "LISTITEM$[1]", "Bruno Sax", mark );
            mark = panel.Command( "KB words" );
            // Multi-letter text with nothing waiting for it is expected to send no command.
            panel.Flush();
            Assert.Empty( panel.Sent( mark ) );
        }

        [Fact]
        public void KbCancelCancelsTheDialog()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            panel.Receive( "StateChanged Kitchen UI=InputBox Rename \"Name\" \"Rename the zone\" \"Kitchen\" text \"AckInput z1\"" );
            panel.WaitKeyboard( mark );
            // After KBCANCEL answers the box with CANCEL, later text must no longer reach it.
            panel.ExpectSent( panel.Command( "KBCANCEL" ), "AckInput z1 CANCEL" );
            panel.Command( "KB Den" );
            panel.Flush();
            Assert.DoesNotContain( panel.Sent( mark ), c => c.Contains( "Den" ) );
        }

        [Fact]
        public void ServerDialogsShowButtonsAskForTextAndCloseThemselves()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.ExpectSent( panel.Open( "BrowseTitles/Blue Hour" ), "PlayTitle t5 false" );
            int mark = panel.Mark;
            panel.Press( "ACTIONS" );
            panel.ExpectSent( mark, "AckButton CONTEXT" );
            // ACTIONS sends AckButton CONTEXT, and the three-button Actions dialog for Blue Hour
            // is what the test then waits for.
            panel.WaitFor( "DIALOG_ENABLED_FB", "1", mark );
            Assert.Equal( "Actions", panel.Last( "MESSAGECAPTION$" ) );
            Assert.Equal( "Blue Hour", panel.Last( "MESSAGETEXT$" ) );
            Assert.Equal( "3", panel.Last( "DIALOG_BUTTONS" ) );
            Assert.Equal( new[] { "Add to Favorites", "Save Queue", "Close" }, new[] { 1, 2, 3 }.Select( i => panel.Last( $"BUTTONTEXT[{i}]" ) ) );
            mark = panel.Mark;
            panel.Press( "DIALOG_BUTTON[2]" );
            panel.ExpectSent( mark, "AckButton dlg1 SAVE" );
            panel.WaitKeyboard( mark );
            Assert.Equal( "Save Queue", panel.Last( "MESSAGECAPTION$" ) );
            mark = panel.Command( "KB Road Trip" );
            // The typed name is sent back with the dialog id and a SAVEAS OK reply.
            panel.ExpectSent( mark, "AckButton dlg1 SAVEAS OK \"Road Trip\"" );
            panel.WaitFor( "MESSAGETEXT$", "Saved the queue as playlist Road Trip.", mark );
            // From the button press onward, the enabled feedback is expected to go off, come on
            // for the result message, and go off again once that message closes itself.
            panel.WaitValues( "DIALOG_ENABLED_FB", mark, "0", "1", "0" );
        }

        [Fact]
        public void AMessageBoxButtonSendsItsActionAndClearAndNavigateCloseIt()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Touch( "Blue Hour", panel.Command( "BrowseTitles" ), "TITLE_ADDTOPLAYLIST" );
            panel.WaitFor( "MESSAGECAPTION$", "Queue", mark );
            panel.Receive( "StateChanged Kitchen UI=StatusMessage \"Saved.\"" );
            panel.Set( "PAGE_FB", "3" );
            mark = panel.Mark;
            panel.Receive( "StateChanged Kitchen UI=MessageBox m1 \"Update\" \"Install now?\" 30 \"Yes\" \"Install m1\" 1 \"No\" \"Later m1\" 0" );
            panel.WaitFor( "DIALOG_BUTTONS", "2", mark );
            // No 0 may reach DIALOG_ENABLED_FB within six seconds, even though the queue message
            // opened just before would close itself in that span, so the message box must stay
            // open past it.
            Assert.ThrowsAny<Xunit.Sdk.XunitException>( () => panel.WaitFor( "DIALOG_ENABLED_FB", "0", mark, limit: 6000 ) );
            Assert.Equal( "No", panel.Last( "BUTTONTEXT[2]" ) );
            panel.Press( "DIALOG_BUTTON[2]" );
            panel.ExpectSent( mark, "Later m1" );
            // The Clear for m1 empties the buttons and closes the dialog, and Navigate NowPlaying
            // then switches the page.
            panel.Receive( "StateChanged Kitchen UI=Clear m1" );
            panel.WaitFor( "BUTTONTEXT[2]", "", mark );
            panel.WaitFor( "DIALOG_ENABLED_FB", "0", mark );
            panel.Receive( "StateChanged Kitchen UI=Navigate NowPlaying" );
            panel.WaitFor( "PAGE_NOWPLAYING_FB", "1", mark );
        }
    }
}

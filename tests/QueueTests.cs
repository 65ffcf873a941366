/*
 * Checks what the queue buttons send: play-now and add-to-queue on title rows, on the now-playing
 * list, on favourites and stations, and on a whole album. Also covers plain commands, clearing the
 * queue and direct volume.
 */
using System.Diagnostics;

namespace Tests
{
    public class QueueTests
    {
        [Fact]
        public void PlayNowPlaysTheRowAndJumpsToItOnceSomethingPlays()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int list = panel.Command( "BrowseTitles" );
            int mark = panel.Touch( "Blue Hour", list, "TITLE_PLAYNOW" );
            // With nothing playing, play-now on a row sends a plain PlayTitle, and the caption
            // names the title.
            panel.ExpectSent( mark, "PlayTitle t5" );
            panel.WaitFor( "CAPTION", "Now Playing Blue Hour", mark );
            panel.WaitFor( "METADATA1$", "Blue Hour", mark );
            panel.WaitFor( "CURRENT_PLAY_STATE", "1", mark );
            mark = panel.Touch( "Late Set", list, "TITLE_PLAYNOW" );
            // Once something plays, play-now mutes, queues the title, jumps to its queue position
            // 2 and unmutes.
            panel.ExpectSent( mark, "Mute True", "PlayTitle t6 True", "JumpToNowPlayingItem 2", "Mute False" );
            panel.WaitFor( "METADATA1$", "Late Set", mark );
        }

        [Fact]
        public void AddToQueueQueuesAndShowsAMessageThatClosesItself()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Touch( "Blue Hour", panel.Command( "BrowseTitles" ), "TITLE_ADDTOPLAYLIST" );
            panel.ExpectSent( mark, "PlayTitle t5" );
            panel.WaitFor( "MESSAGECAPTION$", "Queue", mark );
            panel.WaitFor( "MESSAGETEXT$", "Blue Hour added to the queue.", mark );
            panel.WaitFor( "DIALOG_ENABLED_FB", "1", mark );
            // The stopwatch starts once the message is up, so the 4.5 to 7 second range measures
            // how long it stays before closing itself.
            Stopwatch shown = Stopwatch.StartNew();
            panel.WaitFor( "DIALOG_ENABLED_FB", "0", mark );
            Assert.InRange( shown.ElapsedMilliseconds, 4500, 7000 );
        }

        [Fact]
        public void TheQueueListJumpsAndRemovesByRow()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int list = panel.Command( "BrowseTitles" );
            panel.ExpectSent( panel.Touch( "Blue Hour", list, "TITLE_ADDTOPLAYLIST" ), "PlayTitle t5" );
            panel.ExpectSent( panel.Touch( "Late Set", list, "TITLE_ADDTOPLAYLIST" ), "PlayTitle t6" );
            list = panel.Command( "BrowseNowPlaying" );
            panel.WaitFor( "CAPTION", "Now Playing List", list );
            // On the now-playing list, play-now jumps by row number and a plain touch by the row's
            // id, while add removes the row by number and then refreshes the list.
            panel.ExpectSent( panel.Touch( "Late Set", list, "TITLE_PLAYNOW" ), "JumpToNowPlayingItem 2" );
            panel.ExpectSent( panel.Touch( "Blue Hour", list ), "JumpToNowPlayingItem t5" );
            int mark = panel.Touch( "Blue Hour", list, "TITLE_ADDTOPLAYLIST" );
            panel.ExpectSent( mark, "RemoveNowPlayingItem 1", "BrowseNowPlaying 1 10" );
            panel.WaitFor( "LISTITEM$[1]", "Late Set", mark );
        }

        [Fact]
        public void AddOnAFavouriteRemovesItAndOnAStationSendsTheRowAction()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Touch( "Smooth Nights", panel.Command( "BrowseFavorites" ), "TITLE_ADDTOPLAYLIST" );
            // On a favourite, add deletes it and refreshes, so the next favourite moves to the
            // first row.
            panel.ExpectSent( mark, "DeleteFavorite fav1", "BrowseFavorites 1 10" );
            panel.WaitFor( "LISTITEM$[1]", "Paper Boats", mark );
            mark = panel.Touch( "Indie Mix", panel.Command( "BrowseRadioStations" ), "TITLE_ADDTOPLAYLIST" );
            // On a station, add sends AddFavorite with the station id and confirms in a message.
            panel.ExpectSent( mark, "AddFavorite st3" );
            panel.WaitFor( "MESSAGETEXT$", "Added Indie Mix to the favorites.", mark );
        }

        [Fact]
        public void TheWholeListIsQueuedOrPlayedNow()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.Row( "Streetlamp", panel.Open( "BrowseAlbums/Night Lights" ) );
            int mark = panel.Mark;
            panel.Press( "LIST_ADDTOQUEUE" );
            // The whole-list add queues the album by id. Play-now after it uses the same mute,
            // queue, jump and unmute steps as a single title, jumping to entry 4.
            panel.ExpectSent( mark, "PlayAlbum al1" );
            panel.WaitFor( "CURRENT_PLAY_STATE", "1", mark );
            mark = panel.Mark;
            panel.Press( "LIST_PLAYNOW" );
            panel.ExpectSent( mark, "Mute True", "PlayAlbum al1 True", "JumpToNowPlayingItem 4", "Mute False" );
            mark = panel.Mark;
            panel.Press( "LIST_ADDTOQUEUE" );
            panel.ExpectSent( mark, "PlayAlbum al1" );
        }

        [Fact]
        public void OtherCommandsGoAsTheyAreAndClearNowPlayingClearsTheList()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int list = panel.Command( "BrowseTitles" );
            panel.ExpectSent( panel.Touch( "Blue Hour", list, "TITLE_ADDTOPLAYLIST" ), "PlayTitle t5" );
            panel.WaitFor( "CURRENT_PLAY_STATE", "1", list );
            // Commands with no special handling go out as given.
            panel.ExpectSent( panel.Command( "Pause" ), "Pause" );
            panel.WaitFor( "CURRENT_PLAY_STATE", "2", list );
            list = panel.Command( "BrowseNowPlaying" );
            panel.Row( "Blue Hour", list );
            int mark = panel.Command( "ClearNowPlaying" );
            // ClearNowPlaying is expected to empty the shown list and set the caption, as well as
            // send the command and stop the play state.
            panel.WaitFor( "LISTITEM$[1]", "", mark );
            panel.WaitFor( "CAPTION", "Play Queue Cleared.", mark );
            panel.ExpectSent( mark, "ClearNowPlaying" );
            panel.WaitFor( "CURRENT_PLAY_STATE", "0", mark );
        }

        [Fact]
        public void DirectVolumeSetsTheVolume()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            panel.Set( "DIRECT_VOLUME", "100" );
            // A DIRECT_VOLUME signal of 100 becomes SetVolume 100 and comes back as VOLUME_FB.
            panel.ExpectSent( mark, "SetVolume 100" );
            panel.WaitFor( "VOLUME_FB", "100", mark );
        }
    }
}

/*
 * Checks how incoming text is split into lines and how an overfull or half-read buffer is
 * recovered.
 */
namespace Tests
{
    public class ReceiveTests
    {
        [Fact]
        public void LinesAreGatheredAcrossReadsAndTestEncodingIsShown()
        {
            using Panel panel = new Panel( withServer: false );
            // The second line is split across two reads, so its start must wait in the buffer
            // until the line end arrives.
            panel.Host.Receive( "TestEncoding one\r\nTestEnc" );
            panel.WaitFor( "CAPTION", "TestEncoding one" );
            panel.Host.Receive( "oding two\r\n" );
            panel.WaitFor( "CAPTION", "TestEncoding two" );
        }

        [Fact]
        public void AnOverfullBufferIsTrimmedAndStatusAskedAgain()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            // 16000 characters with no line end overfill the buffer, which is expected to be
            // trimmed and followed by GetStatus.
            panel.Host.Receive( new string( 'x', 16000 ) );
            panel.WaitSent( "GetStatus", mark );
            // A line that arrives while the trimming handler still runs waits in IP_RX$ for the
            // next read (the handler's re-entry guard), so the line is sent until it shows.
            for ( int read = 0; !panel.Values( "CAPTION", mark ).Contains( "TestEncoding clean" ); read++ )
            {
                Assert.True( read < 10 );
                panel.Receive( "TestEncoding clean" );
                Thread.Sleep( 500 );
            }
            // None of the trimmed x characters may ever show as a caption.
            Assert.DoesNotContain( panel.Values( "CAPTION", mark ), c => c.Contains( 'x' ) );
        }

        [Fact]
        public void SetOsdDropsAPartialLineAndAsksForStatus()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            // SETOSD is expected to drop this unfinished line, so the next full line shows
            // cleanly.
            panel.Host.Receive( "TestEnc" );
            panel.Press( "SETOSD" );
            panel.WaitSent( "GetStatus", mark );
            panel.Receive( "TestEncoding clean" );
            panel.WaitFor( "CAPTION", "TestEncoding clean", mark );
        }
    }
}

/*
 * Checks connecting and disconnecting: the fixed setup commands sent in order after CONNECT, the
 * IP_STATUS text for each client status code, retries while the link is down, and switching event
 * subscriptions.
 */
namespace Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectSendsTheSetupCommandsAndDisconnectEmptiesTheReceiveBuffer()
        {
            using Panel panel = new Panel();
            panel.Set( "CONNECT", "1" );
            panel.WaitFor( "TO_IP_CONNECT", "1" );
            panel.WaitSent( "GetStatus" );
            // The first nine sends must come in exactly this order, with GetStatus last.
            Assert.Equal( new[] { "SetInstance \"Kitchen\"", "SubscribeEvents True", "SetClientType Crestron", "SetClientVersion 3.2.6",
                "SetEncoding 20105", "StartMCE", "SetPicklistCount 10", "SetOption supports_playnow=true", "GetStatus" }, panel.Sent().Take( 9 ) );
            Assert.Equal( new[] { "Waiting for TCP/IP connection", "Connected to Server", "Media Server Connected" }, panel.Values( "IP_STATUS" ) );

            // If this fragment were still buffered after the disconnect it would be joined to the
            // next line; the caption showing exactly TestEncoding after shows the receive buffer
            // was emptied.
            panel.Host.Receive( "TestEnc" );
            int mark = panel.Mark;
            panel.Set( "CONNECT", "0" );
            panel.WaitFor( "TO_IP_CONNECT", "0", mark );
            panel.WaitFor( "IP_STATUS", "TCP/IP connection broken locally", mark );
            panel.Receive( "TestEncoding after" );
            panel.WaitFor( "CAPTION", "TestEncoding after", mark );
        }

        [Fact]
        public void InstanceStarSendsNoSetInstance()
        {
            using Panel panel = new Panel( instance: "*" );
            panel.Connect();
            Assert.DoesNotContain( panel.Sent(), c => c.StartsWith( "SetInstance" ) );
        }

        [Fact]
        public void FunctionMainRetriesWhileTheLinkIsDown()
        {
            using Panel panel = new Panel( withServer: false );
            panel.Set( "CONNECT", "1" );
            panel.WaitFor( "IP_STATUS", "TCP/IP connection failed" );
            int mark = panel.Mark;
            // With no server the connect fails, and TO_IP_CONNECT must be raised again after the
            // failure within 30 seconds.
            panel.WaitFor( "TO_IP_CONNECT", "1", mark, limit: 30000 );
        }

        [Fact]
        public void EachClientStatusCodeShowsItsText()
        {
            using Panel panel = new Panel( withServer: false );
            // Code 3 writes the failure text without raising PAGE_MESSAGE_FB, and code 0 raises
            // it.
            panel.Set( "FROM_IP_CLIENT_STATUS", "3" );
            panel.WaitFor( "IP_STATUS", "TCP/IP connection failed" );
            Assert.Empty( panel.Values( "PAGE_MESSAGE_FB" ) );
            panel.Set( "FROM_IP_CLIENT_STATUS", "0" );
            panel.WaitFor( "PAGE_MESSAGE_FB", "1" );
            var codes = new[] { ( "1", "Waiting for TCP/IP connection" ), ( "2", "Media Server Connected" ), ( "4", "TCP/IP connection broken remotely" ),
                ( "5", "TCP/IP connection broken locally" ), ( "6", "Doing DNS lookup" ), ( "7", "DNS lookup failed - aborting" ), ( "9", "Unknown TCP/IP status: 9" ) };
            foreach ( var (code, text) in codes )
            {
                int mark = panel.Mark;
                panel.Set( "FROM_IP_CLIENT_STATUS", code );
                panel.WaitFor( "IP_STATUS", text, mark );
            }
        }

        [Fact]
        public void EventsEnabledSubscribesAndUnsubscribes()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            panel.Set( "EVENTS_ENABLED", "0" );
            // Both sends are checked from the same mark, so each toggle of EVENTS_ENABLED must
            // produce its own SubscribeEvents.
            panel.WaitSent( "SubscribeEvents False", mark );
            panel.Set( "EVENTS_ENABLED", "1" );
            panel.WaitSent( "SubscribeEvents True", mark );
        }
    }
}

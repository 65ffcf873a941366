// A stand-in media server for the module's tests and example: runs it on 127.0.0.1 until killed.
int port = args.Length > 0 ? int.Parse(args[0]) : 5004;
var server = new MediaServer.Server();
port = server.Start(port);
Console.WriteLine($"Media server stand-in listening on 127.0.0.1:{port}");
Thread.Sleep(Timeout.Infinite);

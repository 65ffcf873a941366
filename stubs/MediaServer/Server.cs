// A stand-in media server for the module's tests and example: the loopback listener and the commands it answers.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace MediaServer;

/// <summary>
/// Listens on 127.0.0.1 and answers the module's line protocol from a small library file and
/// its own state. Each client runs on its own thread; one lock keeps the work in order.
/// </summary>
public class Server
{
    /// <summary>A list the module can browse: its row types, filter context, sorting, caption and whether the top menu offers it.</summary>
    record ListDef(string Name, string Types, string Context, bool Alpha, bool Top, string Caption, string RootKey = null);

    record Filter(string Context, string Key, string Value);

    record Visit(string Key, string Line, List<Filter> Filters);

    class Client
    {
        public TcpClient Tcp;
        public NetworkStream Stream;
        public Player Player;
        public bool Subscribed;
        public int PageSize = 10;
        public List<Filter> Filters = new();
        public List<Visit> History = new();
    }

    static readonly ListDef[] Lists =
    [
        new("Artists", "Artist", "Music", true, true, "Artists"),
        new("Albums", "Album", "Music", true, true, "Albums"),
        new("Genres", "Genre", "Music", true, true, "Genres"),
        new("Composers", "Composer", "Music", true, true, "Composers"),
        new("Titles", "Title", "Music", true, true, "Titles"),
        new("Playlists", "Playlist", "Music", false, true, "Playlists"),
        new("Audiobooks", "Audiobook", "Music", false, true, "Audiobooks"),
        new("AudiobookTitles", "AudiobookTitle", "Music", false, false, "Audiobook Chapters"),
        new("Podcasts", "Podcast", "Music", false, true, "Podcasts"),
        new("PodcastTitles", "PodcastTitle", "Music", false, false, "Podcast Episodes"),
        new("RadioSources", "RadioSource", "Radio", false, true, "Radio Sources"),
        new("RadioGenres", "RadioGenre", "Radio", false, false, "Radio Genres"),
        new("RadioStations", "RadioStation", "Radio", false, false, "Radio Stations"),
        new("MovieTitles", "MovieTitle", "Movie", true, true, "Movies"),
        new("MovieChapters", "MovieChapter", "Movie", false, false, "Chapters"),
        new("MovieGenres", "MovieGenre", "Movie", false, false, "Movie Genres"),
        new("MoviePeople", "MoviePerson", "Movie", false, false, "Movie People"),
        new("MovieRatings", "MovieRating", "Movie", false, false, "Movie Ratings"),
        new("MovieYears", "MovieYear", "Movie", false, false, "Movie Years"),
        new("DvrTitles", "DvrTitle", "Dvr", false, true, "Recorded TV"),
        new("DvrGenres", "DvrGenre", "Dvr", false, false, "Recorded TV Genres"),
        new("DvrRatings", "DvrRating", "Dvr", false, false, "Recorded TV Ratings"),
        new("DvrRecordDates", "DvrRecordDate", "Dvr", false, false, "Recorded Dates"),
        new("DvrStations", "DvrStation", "Dvr", false, false, "Recorded TV Stations"),
        new("Pictures", "PictureFolder,PictureFile", "Picture", false, true, "Pictures", "PictureFolder"),
        new("Videos", "VideoFolder,VideoFile", "Video", false, true, "Videos", "VideoFolder"),
        new("EpgGenres", "EpgGenre", "", false, true, "Guide Genres"),
        new("EpgStations", "EpgStation", "", false, false, "Guide Stations"),
        new("Favorites", "Favorite", "Favorites", false, true, "Favorites"),
    ];

    static readonly StringComparison Ignore = StringComparison.OrdinalIgnoreCase;

    public readonly object Gate = new();
    public readonly Library Library;
    public int Port { get; private set; }

    readonly List<Client> clients = new();
    readonly List<Player> players = new();
    TcpListener listener;
    int dialogs;

    public Server(string libraryPath = null)
    {
        Library = new Library(libraryPath ?? Path.Combine(AppContext.BaseDirectory, "library.txt"));
    }

    /// <summary>Listens on 127.0.0.1:port (0 for any free port) and returns the port.</summary>
    public int Start(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        foreach (var instance in Library.OfType("Instance"))
            players.Add(new Player(this, instance.Name));
        new Thread(Accept) { IsBackground = true }.Start();
        return Port;
    }

    public void Stop()
    {
        listener?.Stop();
        lock (Gate)
        {
            foreach (var client in clients)
                client.Tcp.Close();
            foreach (var player in players)
                player.Dispose();
        }
    }

    void Accept()
    {
        try
        {
            while (true)
            {
                var tcp = listener.AcceptTcpClient();
                var client = new Client { Tcp = tcp, Stream = tcp.GetStream(), Player = players[0] };
                lock (Gate)
                    clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
    }

    void Serve(Client client)
    {
        try
        {
            var reader = new StreamReader(client.Stream, Encoding.Latin1);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lock (Gate)
                {
                    try
                    {
                        Handle(client, line);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine($"Command '{line}' failed: {e.Message}");
                    }
                }
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        lock (Gate)
            clients.Remove(client);
        client.Tcp.Close();
    }

    static void Send(Client client, IEnumerable<string> lines)
    {
        var text = string.Concat(lines.Select(line => line + "\r\n"));
        if (text == "")
            return;
        try
        {
            client.Stream.Write(Encoding.Latin1.GetBytes(text));
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
    }

    /// <summary>Sends state changes to every client of the player that subscribed to events.</summary>
    public void Broadcast(Player player, List<string> changes)
    {
        foreach (var client in clients.Where(c => c.Player == player && c.Subscribed))
            Send(client, changes.Select(change => $"StateChanged {player.Name} {change}"));
    }

    static void SendUi(Client client, string value) => Send(client, [$"StateChanged {client.Player.Name} UI={value}"]);

    static bool IsTrue(string value) => value.Equals("True", Ignore) || value == "1" || value.Equals("T", Ignore);

    static int Number(List<string> args, int index, int fallback) =>
        index < args.Count && int.TryParse(args[index], out var value) ? value : fallback;

    static string Q(string value) => Library.Quote(value);

    void Handle(Client client, string line)
    {
        var fields = Library.Split(line);
        if (fields.Count == 0)
            return;
        string verb = fields[0];
        var args = fields.Skip(1).ToList();
        string arg = args.Count > 0 ? args[0] : "";
        var player = client.Player;
        switch (verb.ToLowerInvariant())
        {
            case "setinstance":
                client.Player = players.FirstOrDefault(p => p.Name.Equals(arg, Ignore)) ?? client.Player;
                break;
            case "subscribeevents":
                client.Subscribed = IsTrue(arg);
                break;
            case "setpicklistcount":
                client.PageSize = Number(args, 0, client.PageSize);
                break;
            case "getstatus":
                Send(client, player.State().Select(s => $"ReportState {player.Name} {s.Key}={s.Value}"));
                break;
            case "navigate":
                SendUi(client, "Navigate " + arg);
                break;
            case "play": player.Play(); break;
            case "pause": player.Pause(); break;
            case "stop": player.Stop(); break;
            case "skip": player.Next(); break;
            case "skipback": player.Previous(); break;
            case "setvolume": player.Volume = Math.Clamp(Number(args, 0, player.Volume), 0, 100); break;
            case "mute": player.Mute = IsTrue(arg); break;
            case "seek": player.Seek(Number(args, 0, player.Time)); break;
            case "thumbsup": player.Thumbs(true); break;
            case "thumbsdown": player.Thumbs(false); break;
            case "jumptonowplayingitem": player.Jump(QueueIndex(player, arg)); break;
            case "removenowplayingitem": player.Remove(QueueIndex(player, arg)); break;
            case "clearnowplaying": player.Clear(); break;
            case "saveplaylist":
                SendUi(client, "StatusMessage " + Q(SavePlaylist(player, arg)));
                break;
            case "addfavorite":
                SendUi(client, "StatusMessage " + Q(AddFavorite(Library.Find(arg))));
                break;
            case "deletefavorite":
                Library.Nodes.RemoveAll(n => n.Type == "Favorite" && n.Guid.Equals(arg, Ignore));
                break;
            case "getmovieproperties":
                SendMovie(client, Library.Find(arg));
                break;
            case "ackbutton":
                AckButton(client, args);
                break;
            case "back":
                Back(client, arg == "1");
                break;
            default:
                var filter = Regex.Match(verb, "^(set|push)(.*)filter$", RegexOptions.IgnoreCase);
                if (filter.Success)
                    SetFilter(client, verb, filter.Groups[2].Value, filter.Groups[1].Value.Equals("push", Ignore), arg);
                else if (verb.StartsWith("Browse", Ignore))
                    Browse(client, verb, args, line.TrimStart()[verb.Length..].TrimStart().StartsWith('"'), line);
                else if (verb.StartsWith("Play", Ignore))
                    Play(player, args, verb.Equals("PlayFavorite", Ignore));
                break;
        }
        player.Publish();
    }

    static int QueueIndex(Player player, string arg) =>
        int.TryParse(arg, out var number) ? number - 1 : player.Queue.FindIndex(n => n.Guid.Equals(arg, Ignore));

    /// <summary>
    /// Plays the items a guid means. "false" after the guid replaces the queue and starts at the
    /// item named next; otherwise music is appended. Other media always replace the queue.
    /// </summary>
    void Play(Player player, List<string> args, bool now)
    {
        var node = args.Count > 0 ? Library.Find(args[0]) : null;
        var items = node == null ? [] : Library.Playable(node);
        if (items.Count == 0)
            return;
        bool replace = args.Count > 1 && args[1].Equals("false", Ignore);
        if (!Library.QueueTypes.Contains(items[0].Type) || now || replace)
        {
            string start = args.Count > 2 ? args[2] : "";
            player.Load(items, Math.Max(0, items.FindIndex(n => n.Guid.Equals(start, Ignore))));
        }
        else
            player.Add(items);
    }

    void SetFilter(Client client, string verb, string context, bool push, string value)
    {
        if (!push)
        {
            if (value.Equals("Clear", Ignore))
                client.Filters.RemoveAll(f => f.Context.Equals(context, Ignore)
                    || context.Equals("Media", Ignore) && f.Context is "Movie" or "Dvr" or "Video" or "Picture");
            return;
        }
        int equals = value.IndexOf('=');
        if (equals <= 0)
            return;
        string key = value[..equals], target = value[(equals + 1)..];
        client.Filters.Add(new Filter(context, key, target));
        string name = key.Equals("Search", Ignore) ? "Search: " + target.Trim('*') : Library.NameOf(target);
        Send(client, [$"{verb} Ok {Q(name)}"]);
    }

    /// <summary>Answers Browse&lt;List&gt; [start|"letter"] [count] and BrowseList &lt;List&gt;, and records it for Back.</summary>
    void Browse(Client client, string verb, List<string> args, bool byLetter, string line)
    {
        string name = verb[6..];
        if (name.Equals("List", Ignore))
        {
            name = args.Count > 0 ? args[0] : "";
            var top = Lists.FirstOrDefault(d => d.Name.Equals(name, Ignore));
            if (top != null)
                client.Filters.RemoveAll(f => f.Context.Equals(top.Context, Ignore));
            args = [];
        }
        string key = name.ToLowerInvariant();
        if (client.History.Count > 0 && client.History[^1].Key == key)
            client.History.RemoveAt(client.History.Count - 1);
        client.History.Add(new Visit(key, line, client.Filters.ToList()));

        var rows = new List<(string Name, string Row)>();
        bool alpha = false;
        string caption = null;
        var def = Lists.FirstOrDefault(d => d.Name.Equals(name, Ignore));
        if (def != null)
        {
            name = def.Name;
            alpha = def.Alpha;
            var filters = client.Filters.Where(f => f.Context.Equals(def.Context, Ignore)).ToList();
            var types = def.Types.Split(',');
            var items = Library.Nodes.Where(n => types.Contains(n.Type) && filters.All(f => Library.Matches(n, f.Key, f.Value)));
            if (def.RootKey != null && !filters.Any(f => f.Key.Equals(def.RootKey, Ignore)))
                items = items.Where(n => !n.Has(def.RootKey));
            if (alpha)
                items = items.OrderBy(n => n.Name, StringComparer.OrdinalIgnoreCase);
            rows.AddRange(items.Select(n => (n.Name, Row(n, n.Type))));
            caption = filters.Count == 0 ? def.Caption : null;
        }
        else if (name.Equals("NowPlaying", Ignore))
        {
            name = "NowPlaying";
            rows.AddRange(client.Player.Queue.Select(n => (n.Name, Row(n, "Title"))));
            caption = "Now Playing";
        }
        else if (name.Equals("Instances", Ignore) || name.Equals("InstancesEx", Ignore))
        {
            bool ex = name.Equals("InstancesEx", Ignore);
            name = ex ? "InstancesEx" : "Instances";
            var server = Library.OfType("Server").FirstOrDefault();
            foreach (var instance in Library.OfType("Instance"))
                rows.Add((instance.Name, ex
                    ? $"  InstanceInfoEx {instance.Guid} {Q(instance.Name + "@" + server?.Name)} {Port} {server?.Get("Year", "0") ?? "0"} 127.0.0.1"
                    : $"  {Q(instance.Name)} \"\" \"\""));
            caption = "Zones";
        }
        else if (name.Equals("TopMenu", Ignore))
        {
            name = "TopMenu";
            foreach (var list in Lists.Where(d => d.Top && Library.Nodes.Any(n => d.Types.Split(',').Contains(n.Type))))
                rows.Add((list.Caption, $"  MediaFilter {list.Name} {Q(list.Caption)} 0 \"\" \"BrowseList\""));
            caption = "Top Menu";
        }
        SendPage(client, name, rows, alpha, caption, args, byLetter);
    }

    /// <summary>Sends one page: the Begin line, the rows from the start position (or from a letter), and the End line.</summary>
    static void SendPage(Client client, string name, List<(string Name, string Row)> rows, bool alpha, string caption, List<string> args, bool byLetter)
    {
        int count = Number(args, 1, client.PageSize);
        int start = Number(args, 0, 1);
        if (byLetter && args.Count > 0)
        {
            int index = rows.FindIndex(r => string.Compare(r.Name, args[0], StringComparison.OrdinalIgnoreCase) >= 0);
            start = index < 0 ? rows.Count : index + 1;
        }
        start = Math.Max(1, Math.Min(start, rows.Count));
        var lines = new List<string>
        {
            $"Begin{name} Total={rows.Count} Start={start} Alpha={(alpha && rows.Count > 0 ? 1 : 0)}" + (caption == null ? "" : $" Caption=\"{caption}\""),
        };
        lines.AddRange(rows.Skip(start - 1).Take(count).Select(r => r.Row));
        lines.Add($"End{name} {(start - 1 + count < rows.Count ? "More" : "NoMore")}");
        Send(client, lines);
    }

    /// <summary>One list row in the field order the module reads for its type.</summary>
    string Row(Node n, string type)
    {
        string item = Q(n.Name), fields = "";
        switch (type)
        {
            case "Title":
            case "AudiobookTitle":
            case "PodcastTitle":
                fields = $"{TimeSpan.FromSeconds(n.Seconds):hh\\:mm\\:ss} {n.Get("Rating", "0")} {Q(Library.NameOf(Library.ArtistOf(n)))} "
                    + $"{Q(Library.ContainerOf(n)?.Name ?? "")} 0 \"\" \"\"";
                break;
            case "Album":
                item = Q($"{n.Name} ({Library.NameOf(n.Get("Artist"))})");
                fields = "0 \"\" \"\"";
                break;
            case "RadioStation":
                fields = $"{Q(n.Get("Url"))} 0 \"AddFavorite\" \"\"";
                break;
            case "Favorite":
                fields = $"{Q(Library.Find(n.Get("Item"))?.Get("Url") ?? "")} 0 \"\" \"\"";
                break;
            case "EpgStation":
                fields = $"{n.Get("Channel", "0")} 0 {Q(n.Get("Programme"))}";
                break;
            case "PictureFile":
            case "PictureFolder":
            case "VideoFile":
            case "VideoFolder":
                item = n.Guid;
                fields = $"{Q(n.Name)} 0 \"\" \"\"";
                break;
            case "RadioSource":
                fields = "0 \"\" \"\"";
                break;
        }
        return $"  {type} {n.Guid} {item} {fields}".TrimEnd();
    }

    /// <summary>Back 0 answers the client's current browse again; Back 1 the one before it, with its filters.</summary>
    void Back(Client client, bool previous)
    {
        if (previous && client.History.Count > 1)
            client.History.RemoveAt(client.History.Count - 1);
        if (client.History.Count == 0)
            return;
        var visit = client.History[^1];
        client.Filters = visit.Filters.ToList();
        Handle(client, visit.Line);
    }

    string SavePlaylist(Player player, string name)
    {
        var titles = player.Queue.Where(n => Library.QueueTypes.Contains(n.Type)).Select(n => n.Guid).ToList();
        if (titles.Count == 0)
            return "The queue holds no titles to save.";
        var playlist = new Node { Type = "Playlist", Guid = Library.NewGuid("pl"), Name = name };
        playlist.Props["Title"] = string.Join(",", titles);
        Library.Nodes.Add(playlist);
        return $"Saved the queue as playlist {name}.";
    }

    string AddFavorite(Node target)
    {
        if (target == null)
            return "Nothing to add to the favorites.";
        var favorite = new Node { Type = "Favorite", Guid = Library.NewGuid("fav"), Name = target.Name };
        favorite.Props["Item"] = target.Guid;
        Library.Nodes.Add(favorite);
        return $"Added {target.Name} to the favorites.";
    }

    void SendMovie(Client client, Node movie)
    {
        if (movie?.Type != "MovieTitle")
            return;
        var properties = new[]
        {
            ("Name", movie.Name),
            ("Genre", Library.NameOf(movie.Get("MovieGenre"))),
            ("Rating", Library.NameOf(movie.Get("MovieRating"))),
            ("Minutes", movie.Get("Minutes")),
            ("Year", Library.NameOf(movie.Get("MovieYear"))),
            ("Actors", string.Concat(movie.Values("MoviePerson").Select(g => Library.NameOf(g) + ";"))),
            ("Synopsis", movie.Get("Synopsis")),
        };
        Send(client, properties.Select(p => $"MovieProperty {Q(p.Item1 + "=" + p.Item2)}"));
    }

    /// <summary>
    /// AckButton CONTEXT opens the actions dialog; its buttons come back as AckButton &lt;dialog&gt;
    /// FAVORITE, SAVE or CLOSE, and the save prompt as AckButton &lt;dialog&gt; SAVEAS OK "name" or CANCEL.
    /// </summary>
    void AckButton(Client client, List<string> args)
    {
        var item = client.Player.Item;
        if (args.Count == 1 && args[0].Equals("CONTEXT", Ignore))
        {
            string dialog = "dlg" + ++dialogs;
            SendUi(client, $"MessageBox {dialog} \"Actions\" {Q(item?.Name ?? "Nothing is playing")} 30 "
                + $"\"Add to Favorites\" \"AckButton {dialog} FAVORITE\" 0 "
                + $"\"Save Queue\" \"AckButton {dialog} SAVE\" 0 "
                + $"\"Close\" \"AckButton {dialog} CLOSE\" 1");
            return;
        }
        if (args.Count < 2)
            return;
        string guid = args[0];
        switch (args[1].ToUpperInvariant())
        {
            case "FAVORITE":
                SendUi(client, "StatusMessage " + Q(AddFavorite(item)));
                break;
            case "SAVE":
                string suggestion = $"Playlist {Library.OfType("Playlist").Count() + 1}";
                SendUi(client, $"InputBox SavePlaylist \"Save Queue\" \"Enter a name for the new playlist.\" {Q(suggestion)} text \"AckButton {guid} SAVEAS\"");
                break;
            case "SAVEAS":
                SendUi(client, "Clear " + guid);
                if (args.Count > 3 && args[2].Equals("OK", Ignore))
                    SendUi(client, "StatusMessage " + Q(SavePlaylist(client.Player, args[3])));
                break;
            case "CLOSE":
                SendUi(client, "Clear " + guid);
                break;
        }
    }
}

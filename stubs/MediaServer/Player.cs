// A stand-in media server for the module's tests and example: one instance's queue, transport and state.
namespace MediaServer;

/// <summary>
/// The player of one server instance. Its state is a list of Key=Value pairs; Publish sends the
/// ones that changed since the last call to the subscribed clients of this instance.
/// </summary>
public class Player : IDisposable
{
    public readonly string Name;
    public readonly List<Node> Queue = new();
    public int Current = -1;
    public string Control = "Stop";
    public int Time;
    public int Volume = 50;
    public bool Mute;

    readonly Server server;
    readonly Timer timer;
    Dictionary<string, string> last = new();
    bool started;

    public Player(Server server, string name)
    {
        this.server = server;
        Name = name;
        foreach (var (key, value) in State())
            last[key] = value;
        timer = new Timer(_ => Tick(), null, 1000, 1000);
    }

    public Node Item => Current >= 0 && Current < Queue.Count ? Queue[Current] : null;

    /// <summary>Replaces the queue and plays it from the given position.</summary>
    public void Load(List<Node> items, int start)
    {
        Queue.Clear();
        Queue.AddRange(items);
        Begin(start, "Play");
    }

    /// <summary>Appends to the queue; play starts at the first new item only when nothing plays.</summary>
    public void Add(List<Node> items)
    {
        Queue.AddRange(items);
        if (Control == "Stop")
            Begin(Queue.Count - items.Count, "Play");
    }

    public void Jump(int index)
    {
        if (index >= 0 && index < Queue.Count)
            Begin(index, "Play");
    }

    public void Remove(int index)
    {
        if (index < 0 || index >= Queue.Count)
            return;
        Queue.RemoveAt(index);
        if (index < Current)
            Current--;
        else if (index == Current && Queue.Count == 0)
            Clear();
        else if (index == Current)
            Begin(Math.Min(Current, Queue.Count - 1), Control);
    }

    public void Clear()
    {
        Queue.Clear();
        Current = -1;
        Time = 0;
        Control = "Stop";
    }

    public void Play()
    {
        if (Queue.Count > 0 && Item == null)
            Begin(0, "Play");
        else if (Item != null)
            Control = "Play";
    }

    public void Pause()
    {
        if (Control == "Play")
            Control = "Pause";
    }

    public void Stop()
    {
        Control = "Stop";
        Time = 0;
    }

    /// <summary>Moves to the next item, or stops after the last one.</summary>
    public void Next()
    {
        if (Current + 1 < Queue.Count)
            Begin(Current + 1, Control);
        else
            Stop();
    }

    public void Previous()
    {
        if (Item != null)
            Begin(Math.Max(0, Current - 1), Control);
    }

    public void Seek(int seconds)
    {
        if (SeekAvailable)
            Time = Math.Clamp(seconds, 0, Item.Seconds);
    }

    /// <summary>Rates the playing station: the chosen thumb becomes 1 and the other 0.</summary>
    public void Thumbs(bool up)
    {
        if (Item?.Type != "RadioStation")
            return;
        Item.Props["ThumbsUp"] = up ? "1" : "0";
        Item.Props["ThumbsDown"] = up ? "0" : "1";
    }

    void Begin(int index, string control)
    {
        Current = index;
        Time = 0;
        Control = control;
        started = true;
    }

    bool SeekAvailable => Control != "Stop" && Item != null && Item.Seconds > 0;

    /// <summary>Counts the playing item's time once a second and moves on at its end.</summary>
    void Tick()
    {
        lock (server.Gate)
        {
            if (Control != "Play" || Item == null)
                return;
            Time++;
            if (Item.Seconds > 0 && Time >= Item.Seconds)
                Next();
            Publish();
        }
    }

    /// <summary>Every state key and its value, in the order GetStatus reports them.</summary>
    public List<(string Key, string Value)> State()
    {
        var library = server.Library;
        var item = Item;
        var box = item == null ? null : library.ContainerOf(item);
        bool playing = Control != "Stop" && item != null;
        string station = item?.Type == "RadioStation" ? "0" : "-1";
        var state = new List<(string, string)>();
        foreach (var (key, type) in new[] { ("SupportsMusic", "Title"), ("SupportsVideos", "VideoFile"), ("SupportsLiveTv", "EpgStation"),
            ("SupportsRecordedTv", "DvrTitle"), ("SupportsEpg", "EpgGenre"), ("SupportsMovies", "MovieTitle"),
            ("SupportsPictures", "PictureFile"), ("SupportsRadio", "RadioStation") })
            state.Add((key, Bool(library.OfType(type).Any())));
        state.Add(("SupportsVolumeUpDown", "True"));
        state.Add(("SupportsStatus", "True"));
        state.Add(("BaseWebUrl", $"http://127.0.0.1:{server.Port}/"));
        state.Add(("NowPlayingSrce", item == null ? "" : item.Type == "RadioStation" ? library.NameOf(item.Get("RadioSource")) : "Library"));
        state.Add(("NowPlayingType", item == null ? "Music" : MediaType(item.Type)));
        state.Add(("NowPlayingGuid", item == null ? "" : "{" + item.Guid + "}"));
        string[] labels = ["Title", "Artist", BoxLabel(box), "Genre"];
        string[] data = item == null ? ["", "", "", ""] : [item.Name, library.NameOf(library.ArtistOf(item)), box?.Name ?? "", library.GenreOf(item)];
        for (int i = 0; i < 4; i++)
            state.Add(($"MetaLabel{i + 1}", item == null ? "" : labels[i]));
        for (int i = 0; i < 4; i++)
            state.Add(($"MetaData{i + 1}", data[i]));
        state.Add(("TrackDuration", (item?.Seconds ?? 0).ToString()));
        state.Add(("TrackTime", Time.ToString()));
        state.Add(("TrackNumber", (Current + 1).ToString()));
        state.Add(("TotalTracks", Queue.Count.ToString()));
        state.Add(("MediaControl", Control));
        state.Add(("Volume", Volume.ToString()));
        state.Add(("Mute", Bool(Mute)));
        state.Add(("Shuffle", "False"));
        state.Add(("ShuffleAvailable", "True"));
        state.Add(("Repeat", "False"));
        state.Add(("RepeatAvailable", "True"));
        state.Add(("SeekAvailable", Bool(SeekAvailable)));
        state.Add(("Recording", "False"));
        state.Add(("Stars", item?.Get("Rating", "-1") ?? "-1"));
        state.Add(("Scrobbling", "-1"));
        state.Add(("ThumbsUp", item?.Get("ThumbsUp", station) ?? "-1"));
        state.Add(("ThumbsDown", item?.Get("ThumbsDown", station) ?? "-1"));
        state.Add(("ContextMenu", Bool(playing)));
        return state;
    }

    /// <summary>Sends StateChanged for each key whose value changed, then MediaArtChanged when a new item started.</summary>
    public void Publish()
    {
        var changes = new List<string>();
        foreach (var (key, value) in State())
        {
            if (!last.TryGetValue(key, out var old) || old != value)
                changes.Add($"{key}={value}");
            last[key] = value;
        }
        if (started && Item != null)
            changes.Add("MediaArtChanged=True");
        started = false;
        server.Broadcast(this, changes);
    }

    public void Dispose() => timer.Dispose();

    static string Bool(bool value) => value ? "True" : "False";

    static string MediaType(string type) => type switch
    {
        "MovieChapter" => "Movie",
        "DvrTitle" => "Dvr",
        "VideoFile" => "Video",
        "PictureFile" => "Pictures",
        "EpgStation" => "LiveTv",
        _ => "Music",
    };

    static string BoxLabel(Node box) => box?.Type switch
    {
        null => "Album",
        "MovieTitle" => "Movie",
        "PictureFolder" or "VideoFolder" => "Folder",
        "RadioSource" => "Source",
        _ => box.Type,
    };
}

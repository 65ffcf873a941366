// A stand-in media server for the module's tests and example: the library it serves, read from library.txt.
using System.Text;

namespace MediaServer;

/// <summary>One library entry: a type word, a guid, a name and its other fields.</summary>
public class Node
{
    public string Type;
    public string Guid;
    public string Name;
    public Dictionary<string, string> Props = new(StringComparer.OrdinalIgnoreCase);

    public bool Has(string key) => Props.ContainsKey(key);

    public string Get(string key, string fallback = "") => Props.TryGetValue(key, out var value) ? value : fallback;

    public string[] Values(string key) => Has(key) ? Props[key].Split(',') : [];

    public int Seconds => int.TryParse(Get("Duration"), out var seconds) ? seconds : 0;
}

/// <summary>The entries of library.txt and the relations between them.</summary>
public class Library
{
    static readonly StringComparison Ignore = StringComparison.OrdinalIgnoreCase;

    /// <summary>Types that play by themselves; every other entry plays as the items it holds.</summary>
    public static readonly string[] PlayableTypes =
        ["Title", "AudiobookTitle", "PodcastTitle", "RadioStation", "MovieChapter", "DvrTitle", "VideoFile", "PictureFile", "EpgStation"];

    /// <summary>Types that queue up like music rather than replace the queue.</summary>
    public static readonly string[] QueueTypes = ["Title", "AudiobookTitle", "PodcastTitle"];

    static readonly string[] ContainerKeys = ["Album", "Audiobook", "Podcast", "MovieTitle", "PictureFolder", "VideoFolder", "RadioSource"];

    public readonly List<Node> Nodes = new();

    public Library(string path)
    {
        foreach (var line in File.ReadAllLines(path, Encoding.Latin1))
        {
            var fields = Split(line);
            if (fields.Count < 3 || fields[0].StartsWith('#'))
                continue;
            var node = new Node { Type = fields[0], Guid = fields[1], Name = fields[2] };
            foreach (var field in fields.Skip(3))
            {
                int equals = field.IndexOf('=');
                if (equals > 0)
                    node.Props[field[..equals]] = field[(equals + 1)..];
            }
            Nodes.Add(node);
        }
    }

    public Node Find(string guid) => Nodes.FirstOrDefault(n => n.Guid.Equals(guid, Ignore));

    public IEnumerable<Node> OfType(string type) => Nodes.Where(n => n.Type == type);

    /// <summary>The names of the entries a comma-separated guid list names; unknown guids stay as they are.</summary>
    public string NameOf(string guids) =>
        guids == "" ? "" : string.Join(", ", guids.Split(',').Select(g => Find(g)?.Name ?? g));

    public static bool Refers(Node node, string key, string guid) => node.Values(key).Contains(guid, StringComparer.OrdinalIgnoreCase);

    /// <summary>The entry an item belongs to: its album, audiobook, podcast, movie, folder or radio source.</summary>
    public Node ContainerOf(Node item) =>
        ContainerKeys.Where(item.Has).Select(k => Find(item.Values(k)[0])).FirstOrDefault(n => n != null);

    public string ArtistOf(Node item) => item.Has("Artist") ? item.Get("Artist") : ContainerOf(item)?.Get("Artist") ?? "";

    public string GenreOf(Node item)
    {
        foreach (var node in new[] { item, ContainerOf(item) }.Where(n => n != null))
        {
            var key = new[] { "Genre", "RadioGenre", "MovieGenre", "DvrGenre" }.FirstOrDefault(node.Has);
            if (key != null)
                return NameOf(node.Get(key));
        }
        return "";
    }

    /// <summary>
    /// The items a play command means: a playable entry itself, a favourite's target, or the
    /// playable entries a container names (a playlist, in its order) or that name it.
    /// </summary>
    public List<Node> Playable(Node node)
    {
        if (PlayableTypes.Contains(node.Type))
            return [node];
        if (node.Type == "Favorite")
        {
            var target = Find(node.Get("Item"));
            return target == null ? [] : Playable(target);
        }
        var items = node.Props.Values.SelectMany(v => v.Split(',')).Select(Find)
            .Where(n => n != null && PlayableTypes.Contains(n.Type)).ToList();
        items.AddRange(Nodes.Where(n => PlayableTypes.Contains(n.Type) && !items.Contains(n)
            && n.Props.Values.Any(v => v.Split(',').Contains(node.Guid, StringComparer.OrdinalIgnoreCase))));
        return items;
    }

    /// <summary>
    /// Whether an item passes the filter Key=value: by its name for Search, by its own field, by
    /// the filter entry naming it (a playlist its titles), or through entries that name both
    /// (albums by genre through their titles).
    /// </summary>
    public bool Matches(Node item, string key, string value)
    {
        if (key.Equals("Search", Ignore))
            return item.Name.Contains(value.Trim('*'), Ignore);
        if (item.Has(key))
            return Refers(item, key, value);
        var target = Find(value);
        if (target != null && target.Has(item.Type))
            return Refers(target, item.Type, item.Guid);
        return !key.Equals(item.Type, Ignore) && Nodes.Any(n => Refers(n, item.Type, item.Guid) && Refers(n, key, value));
    }

    public string NewGuid(string prefix)
    {
        int number = 1;
        while (Find(prefix + number) != null)
            number++;
        return prefix + number;
    }

    /// <summary>
    /// Splits a line into fields the way the module reads them: words, or quoted texts in which
    /// \" and \\ stand for " and \. A quote inside a word opens a quoted part (Key="a b").
    /// </summary>
    public static List<string> Split(string text)
    {
        var fields = new List<string>();
        int i = 0;
        while (true)
        {
            while (i < text.Length && text[i] == ' ')
                i++;
            if (i >= text.Length)
                return fields;
            var field = new StringBuilder();
            bool quoted = false;
            for (; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted && ch == '\\' && i + 1 < text.Length)
                    field.Append(text[++i]);
                else if (ch == '"' && quoted)
                {
                    i++;
                    break;
                }
                else if (ch == '"')
                    quoted = true;
                else if (ch == ' ' && !quoted)
                    break;
                else
                    field.Append(ch);
            }
            fields.Add(field.ToString());
        }
    }

    /// <summary>Quotes a value for a reply, escaping quotes and backslashes.</summary>
    public static string Quote(string value) => "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
}

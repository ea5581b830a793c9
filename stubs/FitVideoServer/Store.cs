// Replacement of the app's back end (FitVideo.svc) and the video cloud's media host, for runs and tests on this machine.
// The kept state: one JSON file, started from seed.json, saved whole after every change; media and images in a folder beside it.
using System.Text.Json;

public class User { public int Id; public string username, openid, unionid, iconurl; }
public class Member { public int UserId; public string InviteCode; }
public class Gym { public int Id; public string Name, Logo, InviteCode; public List<Member> Members = new(); }
public class AdminToken { public string Token; public int GymId; }
public class Controller { public int Id, GymId; public string DeviceID, Name, Description; }
public class Tv { public int Id, Status, ControllerId; public string Name, Description; }
public class Video
{
    public int id, GymId, OwnerId, ControllerId;
    public string title, filename, author, description, url, Thumbnail_URL, ScreenShot_URL;
    public bool deleted, ready;
    public double duration;
    public DateTime lastupdate;
}
public class Playlist { public int ID, ControllerID, DeviceID; public DateTime CreateTime; public bool SyncWithClient; public string playOrder = "0"; }
public class MediaFile
{
    public string fileName, fileKey, url;
    public int status, serviceType, fileType;
    public long total, duration;
    public List<long[]> Ranges = new();   // received [start, end) blocks, merged
}

public class State
{
    public List<User> Users = new();
    public List<Gym> Gyms = new();
    public List<AdminToken> Tokens = new();
    public List<Controller> Controllers = new();
    public List<Tv> Tvs = new();
    public List<Video> Videos = new();
    public List<Playlist> Playlists = new();
    public List<MediaFile> Files = new();
}

public class Store
{
    static readonly JsonSerializerOptions Options = new() { IncludeFields = true, WriteIndented = true, ReadCommentHandling = JsonCommentHandling.Skip };
    public readonly object Gate = new();
    public readonly string Path, MediaDir, ImageDir;
    public State S;

    public Store(string path, string seedPath)
    {
        Path = System.IO.Path.GetFullPath(path);
        var files = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Path), System.IO.Path.GetFileNameWithoutExtension(Path) + "-files");
        MediaDir = Directory.CreateDirectory(System.IO.Path.Combine(files, "media")).FullName;
        ImageDir = Directory.CreateDirectory(System.IO.Path.Combine(files, "images")).FullName;
        if (!File.Exists(Path)) File.Copy(seedPath, Path);
        S = JsonSerializer.Deserialize<State>(File.ReadAllText(Path), Options);
    }

    /// <summary>Writes the whole state; call it under Gate.</summary>
    public void Save()
    {
        var tmp = Path + ".tmp";
        File.WriteAllText(tmp, JsonSerializer.Serialize(S, Options));
        File.Move(tmp, Path, true);
    }

    public static int NextId<T>(List<T> list, Func<T, int> id) => list.Count == 0 ? 1 : list.Max(id) + 1;

    /// <summary>Adds [start, end) to the merged ranges and answers the bytes held so far.</summary>
    public static long AddRange(List<long[]> ranges, long start, long end)
    {
        if (end > start) ranges.Add(new[] { start, end });
        var merged = new List<long[]>();
        foreach (var r in ranges.OrderBy(r => r[0]))
        {
            if (merged.Count > 0 && r[0] <= merged[^1][1]) merged[^1][1] = Math.Max(merged[^1][1], r[1]);
            else merged.Add(new[] { r[0], r[1] });
        }
        ranges.Clear();
        ranges.AddRange(merged);
        return merged.Sum(r => r[1] - r[0]);
    }
}

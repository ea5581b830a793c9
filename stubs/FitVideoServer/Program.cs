// Replacement of the app's back end (FitVideo.svc) and the video cloud's media host, for runs and tests on this machine.
// Routes match on the path only: the app reaches this server through HTTP_PROXY, so requests arrive in absolute form
// for www.fitvideo.example:8088 (/FitVideo.svc/...), access.mediahost.example (/upload, /query, /delete) and the image
// and media hosts (/images/..., /media/...), and Kestrel routes them on their path whatever the host.
using System.Text.Json;
using Microsoft.AspNetCore.StaticFiles;

var builder = WebApplication.CreateBuilder(args);
// Bound to 127.0.0.1 only: --urls gives the port (default 5088).
var firstUrl = (builder.Configuration["urls"] ?? "http://127.0.0.1:5088").Split(';')[0].Replace("://*", "://localhost").Replace("://+", "://localhost");
builder.WebHost.UseUrls("http://127.0.0.1:" + new Uri(firstUrl).Port);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Services.ConfigureHttpJsonOptions(o => { o.SerializerOptions.PropertyNamingPolicy = null; o.SerializerOptions.IncludeFields = true; });

var statePath = builder.Configuration["state"] ?? Environment.GetEnvironmentVariable("FITVIDEO_STATE") ?? "fitvideo-state.json";
var store = new Store(statePath, Path.Combine(AppContext.BaseDirectory, "seed.json"));
var S = store.S;
var J = new JsonSerializerOptions { PropertyNamingPolicy = null, IncludeFields = true };
const string Svc = "/FitVideo.svc";
const int Ready = 0;   // the app's VideoStatus.Success: an assembled file is ready for viewing (no transcoding)
const int Publishing = 200;   // the app's VideoStatus.Publishing: the platform has part of the file (102 and below are the phone's own codes)
var app = builder.Build();

IResult Err(int status) => Results.StatusCode(status);
IResult Ok(object value) => value == null ? Results.Text("null", "application/json") : Results.Json(value, J);
IResult Saved(object value) { store.Save(); return Results.Json(value, J); }
IResult Locked(Func<IResult> f) { lock (store.Gate) return f(); }

User FindUser(int id) => S.Users.FirstOrDefault(u => u.Id == id);
Gym FindGym(int id) => S.Gyms.FirstOrDefault(g => g.Id == id);
Controller FindController(int id) => S.Controllers.FirstOrDefault(c => c.Id == id);
Video LiveVideo(int id) => S.Videos.FirstOrDefault(v => v.id == id && !v.deleted);
// A gym's list holds a video once its file has arrived, as the app's SaveSyncedItem expects.
IEnumerable<Video> GymVideos(int gid) => S.Videos.Where(v => v.GymId == gid && !v.deleted && v.ready).OrderByDescending(v => v.id);
bool Same(string a, string b) => !string.IsNullOrEmpty(a) && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

// Answer shapes, named as the app's classes name them.
object UserOf(User u, bool full = true) => u == null ? null : new { u.username, openid = full ? u.openid : null, unionid = full ? u.unionid : null, u.iconurl, ExerciserID = u.Id };
object VideoOf(Video v) => new { v.deleted, v.id, v.duration, v.lastupdate, v.ready, v.url, v.Thumbnail_URL, v.ScreenShot_URL, v.title, v.filename, v.author, v.description, thumbnail = (byte[])null };
object MonitorOf(Tv t) => new { DeviceDescription = t.Description, DeviceName = t.Name, t.Id, t.Status };
object PlaylistOf(Playlist p) => new { p.ControllerID, p.CreateTime, p.DeviceID, p.ID, S.Tvs.FirstOrDefault(t => t.Id == p.DeviceID)?.Name, p.SyncWithClient, p.playOrder };

void DeleteVideo(Video v)
{
    v.deleted = true;
    v.lastupdate = DateTime.Now;
    foreach (var p in S.Playlists)
    {
        var ids = p.playOrder.Split(',').Where(s => s != v.id.ToString()).ToList();
        p.playOrder = ids.Count == 0 ? "0" : string.Join(",", ids);
    }
}

// 1-9: members and gyms
app.MapPost(Svc + "/Exerciser/Add", (AddUserRequest r) => Locked(() =>
{
    if (string.IsNullOrEmpty(r?.openid)) return Err(400);
    var u = S.Users.FirstOrDefault(x => x.openid == r.openid);
    if (u == null) S.Users.Add(u = new User { Id = Store.NextId(S.Users, x => x.Id), openid = r.openid });
    u.username = r.username ?? u.username; u.unionid = r.unionid ?? u.unionid; u.iconurl = r.iconurl ?? u.iconurl;
    return Saved(u.Id);
}));

app.MapGet(Svc + "/Exerciser", (string wxOpenID) => Locked(() => Ok(UserOf(S.Users.FirstOrDefault(u => u.openid == wxOpenID)))));

app.MapGet(Svc + "/Community/list", (int eid) => Locked(() => FindUser(eid) == null ? Err(404) :
    Ok(S.Gyms.Where(g => g.Members.Any(m => m.UserId == eid)).Select(g => new { CommunityID = g.Id, CommunityName = g.Name, ComunityLogo = g.Logo, InitCode = g.InviteCode, UserID = eid }))));

app.MapGet(Svc + "/Community/Join", (int eid, string inviteCode) => Locked(() =>
{
    var code = inviteCode?.Trim();
    var g = S.Gyms.FirstOrDefault(x => Same(x.InviteCode, code) || x.Members.Any(m => Same(m.InviteCode, code)));
    if (FindUser(eid) == null || g == null) return Err(404);   // the app alerts "wrong invitation code" on an error status
    if (!g.Members.Any(m => m.UserId == eid)) g.Members.Add(new Member { UserId = eid });
    return Saved(g.Id);
}));

app.MapGet(Svc + "/Community/Content", (int gid, int pagesize, int pageindex) => Locked(() =>
{
    if (FindGym(gid) == null) return Err(404);
    if (pagesize <= 0 || pageindex < 0) return Err(400);
    return Ok(GymVideos(gid).Skip(pageindex * pagesize).Take(pagesize).Select(v => new { uploader = UserOf(FindUser(v.OwnerId), false), video = VideoOf(v) }));
}));

app.MapGet(Svc + "/Exerciser/InviteCode", (int eid, int gid) => Locked(() =>
{
    var m = FindGym(gid)?.Members.FirstOrDefault(x => x.UserId == eid);
    if (m == null) return Err(404);
    if (m.InviteCode != null) return Ok(m.InviteCode);
    const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
    do m.InviteCode = new string(Enumerable.Range(0, 6).Select(_ => chars[Random.Shared.Next(chars.Length)]).ToArray());
    while (S.Gyms.Any(g => Same(g.InviteCode, m.InviteCode) || g.Members.Any(x => x != m && Same(x.InviteCode, m.InviteCode))));
    return Saved(m.InviteCode);
}));

app.MapGet(Svc + "/Community/Video", (int eid, string vid) => Locked(() => FindUser(eid) == null ? Err(404) :
    Ok(S.Videos.Where(v => v.OwnerId == eid && !v.deleted && (string.IsNullOrEmpty(vid) || v.id.ToString() == vid)).OrderByDescending(v => v.id).Select(VideoOf))));

app.MapPost(Svc + "/Community/Video/Update", (UpdateUserVideoRequest r) => Locked(() =>
{
    var v = LiveVideo(r?.vid ?? 0);
    if (v == null) return Err(404);
    if (v.OwnerId != r.eid) return Err(403);
    v.title = r.Title; v.description = r.Description; v.lastupdate = DateTime.Now;
    return Saved(v.id.ToString());
}));

app.MapGet(Svc + "/Community/Video/Delete", (int eid, int vid) => Locked(() =>
{
    var v = LiveVideo(vid);
    if (v == null) return Err(404);
    if (v.OwnerId != eid) return Err(403);
    DeleteVideo(v);
    return Saved(vid.ToString());
}));

// 10-13: controllers (admin phones) and TVs
app.MapGet(Svc + "/Device/Player/{cid:int}", (int cid) => Locked(() => FindController(cid) == null ? Err(404) :
    Ok(S.Tvs.Where(t => t.ControllerId == cid).Select(MonitorOf))));

app.MapGet(Svc + "/Device/Pair/{cid:int}/{deviceid:int}", (int cid, int deviceid) => Locked(() =>
{
    var tv = S.Tvs.FirstOrDefault(t => t.Id == deviceid);
    if (FindController(cid) == null || tv == null) return Err(404);
    if (tv.ControllerId != 0 && tv.ControllerId != cid) return Err(409);
    tv.ControllerId = cid;
    var p = S.Playlists.FirstOrDefault(x => x.DeviceID == deviceid);
    if (p == null) S.Playlists.Add(new Playlist { ID = Store.NextId(S.Playlists, x => x.ID), ControllerID = cid, DeviceID = deviceid, CreateTime = DateTime.Now });
    else p.ControllerID = cid;
    return Saved(deviceid.ToString());
}));

app.MapPost(Svc + "/Device/Player/Update", (UpdateMonitorRequest r) => Locked(() =>
{
    int.TryParse(r?.cid, out var cid); int.TryParse(r?.pid, out var pid);
    var tv = S.Tvs.FirstOrDefault(t => t.Id == pid && t.ControllerId == cid && cid > 0);
    if (tv == null) return Err(404);
    if (!string.IsNullOrEmpty(r.name)) tv.Name = r.name;
    tv.Description = r.description ?? "";
    return Saved(MonitorOf(tv));
}));

app.MapPost(Svc + "/Device/Controller/Add", (AddControllerRequest r) => Locked(() =>
{
    var token = S.Tokens.FirstOrDefault(t => t.Token == r?.token);
    if (token == null) return Ok("0");   // AddController reads "0" as "not a valid code"
    if (string.IsNullOrEmpty(r.deviceID)) return Err(400);
    var c = S.Controllers.FirstOrDefault(x => x.GymId == token.GymId && x.DeviceID == r.deviceID);
    if (c == null) S.Controllers.Add(c = new Controller { Id = Store.NextId(S.Controllers, x => x.Id), GymId = token.GymId, DeviceID = r.deviceID });
    c.Name = r.name; c.Description = r.description;
    return Saved(c.Id.ToString());
}));

// 14-17 and 20: videos seen by a controller, and the record the IVideoUploader creates
Video ControllerVideo(int cid, int id) { var c = FindController(cid); var v = LiveVideo(id); return c != null && v != null && v.GymId == c.GymId ? v : null; }

app.MapGet(Svc + "/Video/{cid:int}/{playId:int}", (int cid, int playId) => Locked(() =>
    ControllerVideo(cid, playId) is Video v ? Ok(VideoOf(v)) : Err(404)));

app.MapGet(Svc + "/Video/Remove/{cid:int}/{id:int}", (int cid, int id) => Locked(() =>
{
    var v = ControllerVideo(cid, id);
    if (v == null) return Err(404);
    DeleteVideo(v);
    return Saved(id.ToString());
}));

app.MapPost(Svc + "/Video/Update", (UpdateVideoRequest r) => Locked(() =>
{
    int.TryParse(r?.ControllerID, out var cid);
    var v = ControllerVideo(cid, r?.id ?? 0);
    if (v == null) return Err(404);
    v.title = r.title; v.description = r.description; v.lastupdate = DateTime.Now;
    return Saved(v.id.ToString());
}));

app.MapGet(Svc + "/Video/All/{cid:int}", (int cid) => Locked(() => FindController(cid) is Controller c ?
    Ok(GymVideos(c.GymId).Select(VideoOf)) : Err(404)));

app.MapPost(Svc + "/Video/Add", (AddVideoRequest r, int? eid, int? gid) => Locked(() =>
{
    if (string.IsNullOrEmpty(r?.filename)) return Err(400);
    var u = eid > 0 ? FindUser(eid.Value) : null;
    int.TryParse(r.ControllerID, out var cid);
    var c = cid > 0 ? FindController(cid) : null;
    if ((eid > 0 && u == null) || (cid > 0 && c == null)) return Err(404);
    var g = FindGym((gid > 0 ? gid : null) ?? c?.GymId ?? S.Gyms.FirstOrDefault(x => x.Members.Any(m => m.UserId == u?.Id))?.Id ?? 0);
    if (g == null) return Err(400);
    if (u != null && !g.Members.Any(m => m.UserId == u.Id) && c?.GymId != g.Id) return Err(403);
    var v = new Video { id = Store.NextId(S.Videos, x => x.id), GymId = g.Id, OwnerId = u?.Id ?? 0, ControllerId = c?.Id ?? 0, title = r.title,
        filename = r.filename, author = r.author ?? u?.username, description = r.description, lastupdate = DateTime.Now };
    if (r.thumbnail?.Length > 0)
    {
        File.WriteAllBytes(Path.Combine(store.ImageDir, v.id + ".jpg"), r.thumbnail);
        v.Thumbnail_URL = v.ScreenShot_URL = "/images/" + v.id + ".jpg";
    }
    var f = S.Files.FirstOrDefault(x => x.fileName == v.filename && x.status == Ready);
    if (f != null) { v.url = f.url; v.ready = true; v.duration = f.duration; }
    S.Videos.Add(v);
    return Saved(v.id.ToString());
}));

// 18-19: playlists, one per paired TV
app.MapGet(Svc + "/PlayList/{cid:int}/{deviceid:int}/{orders}", (int cid, int deviceid, string orders) => Locked(() =>
{
    var c = FindController(cid);
    var p = S.Playlists.FirstOrDefault(x => x.DeviceID == deviceid && x.ControllerID == cid);
    if (c == null || p == null || !S.Tvs.Any(t => t.Id == deviceid && t.ControllerId == cid)) return Err(404);
    var ids = new List<int>();
    foreach (var s in orders.Split(','))
    {
        if (!int.TryParse(s.Trim(), out var id)) return Err(400);
        if (id > 0 && !ids.Contains(id) && LiveVideo(id)?.GymId == c.GymId) ids.Add(id);
    }
    p.playOrder = ids.Count == 0 ? "0" : string.Join(",", ids);
    return Saved(PlaylistOf(p));
}));

app.MapGet(Svc + "/PlayList/All/{cid:int}", (int cid) => Locked(() => FindController(cid) == null ? Err(404) :
    Ok(S.Playlists.Where(p => p.ControllerID == cid && S.Tvs.Any(t => t.Id == p.DeviceID && t.ControllerId == cid)).Select(PlaylistOf))));

// The media host: block upload, query, delete; and the files it serves.
bool ValidName(string n) => !string.IsNullOrWhiteSpace(n) && n != "." && n != ".." && !n.EndsWith(".part") && n.IndexOfAny(new[] { '/', '\\', '\0' }) < 0;
string MediaPath(string n) => Path.Combine(store.MediaDir, n);
object FileInfoOf(MediaFile f) => new { f.status, f.fileName, f.fileKey, fileSize = f.total, f.duration, f.serviceType, f.fileType, f.url };
void RemoveFile(MediaFile f)
{
    S.Files.Remove(f);
    File.Delete(MediaPath(f.fileName)); File.Delete(MediaPath(f.fileName) + ".part");
    foreach (var v in S.Videos.Where(v => v.filename == f.fileName)) { v.url = null; v.ready = false; }
}

app.MapPost("/upload", async (HttpRequest req) =>
{
    var q = req.Query;
    string name = q["fileName"];
    if (!ValidName(name) || !long.TryParse(q["offset"], out var offset) || !long.TryParse(q["total"], out var total) || total < 0 || offset < 0 || offset > total)
        return Err(400);
    using var body = new MemoryStream();
    await req.Body.CopyToAsync(body);
    var data = body.ToArray();
    if (offset + data.Length > total) return Err(400);
    return Locked(() =>
    {
        var f = S.Files.FirstOrDefault(x => x.fileName == name);
        if (f != null && f.total != total) { RemoveFile(f); f = null; }
        if (f == null) S.Files.Add(f = new MediaFile { fileName = name, total = total, status = Publishing });
        f.fileKey = q["fileKey"];
        if (int.TryParse(q["serviceType"], out var st)) f.serviceType = st;
        if (int.TryParse(q["fileType"], out var ft)) f.fileType = ft;
        if (f.status != Ready)
        {
            using (var fs = new FileStream(MediaPath(name) + ".part", FileMode.OpenOrCreate, FileAccess.Write))
            {
                if (fs.Length != total) fs.SetLength(total);
                fs.Position = offset;
                fs.Write(data);
            }
            if (Store.AddRange(f.Ranges, offset, offset + data.Length) == total)
            {
                File.Move(MediaPath(name) + ".part", MediaPath(name), true);
                f.status = Ready;
                f.url = "http://www.videoservice.example:8088/media/" + Uri.EscapeDataString(name);
                foreach (var v in S.Videos.Where(v => v.filename == name && !v.deleted)) { v.url = f.url; v.ready = true; v.duration = f.duration; v.lastupdate = DateTime.Now; }
            }
        }
        return Saved(new { received = f.status == Ready ? f.total : f.Ranges.Sum(r => r[1] - r[0]) });
    });
});

app.MapGet("/query", (string fileName) => Locked(() =>
    S.Files.FirstOrDefault(f => f.fileName == fileName) is MediaFile f ? Ok(FileInfoOf(f)) : Err(404)));

app.MapGet("/delete", (string fileName) => Locked(() =>
{
    var f = S.Files.FirstOrDefault(x => x.fileName == fileName);
    if (f == null) return Err(404);
    RemoveFile(f);
    return Saved(true);
}));

var types = new FileExtensionContentTypeProvider();
string TypeOf(string n) => types.TryGetContentType(n, out var t) ? t : "application/octet-stream";

app.MapGet("/media/{name}", (string name) => Locked(() =>
    S.Files.Any(f => f.fileName == name && f.status == Ready) ? Results.File(MediaPath(name), TypeOf(name), enableRangeProcessing: true) : Err(404)));

app.MapGet("/images/{name}", (string name) =>
{
    var path = Path.Combine(store.ImageDir, name);
    return ValidName(name) && File.Exists(path) ? Results.File(path, TypeOf(name)) : Err(404);
});

app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"FitVideoServer on {string.Join(", ", app.Urls)}, state {store.Path}"));
app.Run();

// Request bodies, named as the app's classes name them.
public class AddUserRequest { public string username, openid, unionid, iconurl; }
public class UpdateUserVideoRequest { public int eid, vid; public string Title, Description; }
public class UpdateMonitorRequest { public string cid, pid, name, description; }
public class AddControllerRequest { public string token, deviceID, name, description; }
public class UpdateVideoRequest { public string ControllerID; public int id; public string title, description; }
public class AddVideoRequest { public string title, filename, author, description, ControllerID; public byte[] thumbnail; }

/*
 * Tests SmartSocket's binary protocol, the HTTP server-list and step-report requests, WebRequest's
 * retry dialog and remote text fetching, all against servers on loopback ports. The constructor
 * installs a bare LuaState as LuaSvrManager's state, defines a Connection.Instance:OnMsg handler
 * that stores each incoming table in the global got, and loads the Meta protocol for command 1.
 * Run advances host frames with a short sleep until a condition holds or RunUntil's limit is
 * reached. Dispose restores the platform, disposes the socket before the state, and removes the
 * temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Game.Logic;
using Servers;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Reflect;

[Collection("Engine")]
public class NetworkTests : IDisposable
{
    /// <summary>
    /// The same field list describes command 1 in both directions; it covers every scalar type and
    /// a list whose items hold a nested list.
    /// </summary>
    const string Meta = @"
        local fields = { { name = 'b', type = 'Bool' }, { name = 'y', type = 'Byte' }, { name = 's', type = 'Short' },
            { name = 'i', type = 'Int' }, { name = 'l', type = 'Long' }, { name = 'f', type = 'Float' },
            { name = 'd', type = 'Double' }, { name = 'str', type = 'String' },
            { name = 'items', type = 'List', fields = { { name = 'k', type = 'Int' },
                { name = 'tags', type = 'List', fields = { { name = 't', type = 'String' } } } } } }
        socket:LoadProtocalMatedata({ { cmd = 1, fields = fields } }, { { cmd = 1, fields = fields } }) ";
    /// <summary>
    /// Saved so Dispose can restore it, because some tests change Host.platform.
    /// </summary>
    readonly RuntimePlatform platform = Host.platform;
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "net" + Guid.NewGuid())).FullName;
    readonly LuaState lua = new LuaState();
    readonly SmartSocket socket;
    GameContext Ctx { get { return GameContext.GetInstance(); } }

    public NetworkTests()
    {
        Host.Reset();
        SetField(typeof(GameContext), null, "instance", null);
        SetField(typeof(LuaSvrManager), null, "instance", null);
        // The new manager is handed this test's state, so code that asks LuaSvrManager for a state
        // gets this one.
        SetField(typeof(LuaSvrManager), LuaSvrManager.GetInstance(), "luaState", lua);
        SetField(typeof(GameContext), Ctx, "loaderManager", new GameObject("root").AddComponent<LoaderManager>());
        Host.android["GetPlatformChanleId"] = "0";
        Zenvivio_Lua_Game_Logic_SmartSocket.reg(lua.L);
        lua.doString("Connection = { Instance = {} } function Connection.Instance:OnMsg(t) got = t end");
        // The socket delivers messages by handler name to methods of the Connection global's
        // Instance.
        socket = new SmartSocket(lua, new LuaTableProxy("Connection"));
        lua["socket"] = socket;
        lua.doString(Meta);
    }

    public void Dispose()
    {
        socket.Dispose();
        Host.Reset();
        Host.platform = platform;
        SetField(typeof(LuaSvrManager), null, "instance", null);
        lua.Dispose();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Binding to port 0 lets the OS pick a free port, which is released at once; it is free at
    /// that moment but not reserved.
    /// </summary>
    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    static bool Run(Func<bool> done)
    {
        // The 2 ms sleep per step gives background network threads time to make progress.
        return Host.RunUntil(() => { Thread.Sleep(2); return done(); }, 3000);
    }

    // A local HTTP endpoint that records each request's path and query and answers with answer.
    static HttpListener Listen(int port, string answer, List<string> requests)
    {
        var l = new HttpListener();
        l.Prefixes.Add("http://127.0.0.1:" + port + "/");
        l.Start();
        // The loop runs on a pool thread; once the listener is disposed, GetContextAsync throws,
        // and the empty catch ends the loop.
        Task.Run(async () =>
        {
            try
            {
                while (true)
                {
                    var c = await l.GetContextAsync();
                    // Locked because the test thread reads the list while this thread appends to
                    // it.
                    lock (requests) requests.Add(c.Request.RawUrl);
                    byte[] b = Encoding.UTF8.GetBytes(answer);
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        });
        return l;
    }

    [Fact]
    public void SentTableComesBackFromTheServerToTheLuaHandlerOnATick()
    {
        // A dispatcher is set on the context so that Ctx.Tick can hand received messages to the
        // Lua handler.
        SetField(typeof(GameContext), Ctx, "protocolDispatcher", new ProtocolDispatcher(socket, lua, null));
        using (var server = new GameServer(0))
        {
            lua.doString("socket:Connect('127.0.0.1', " + server.Port + ") socket:AddHandler(1, 'OnMsg')" +
                " socket:Send(1, { i = 7, str = 'hi', items = { { k = 1 } } })");
            Assert.True(socket.IsConnected);
            // Nothing is delivered during Send or on the network thread; got changes only when the
            // test thread calls Ctx.Tick.
            Assert.Null(lua["got"]);
            Assert.True(SpinWait.SpinUntil(() => { Ctx.Tick(); return lua["got"] != null; }, 5000));
            Assert.Equal("7 hi 1", lua.doString("return got.i .. ' ' .. got.str .. ' ' .. got.items[1].k"));
        }
    }

    [Fact]
    public void EachFieldTypeAndNestedListsSurviveTheRoundTrip()
    {
        // RecvMatedata[1] is the receive field list loaded from Meta for command 1.
        var fields = socket.RecvMatedata[1];
        var w = new BinaryWriter(new MemoryStream());
        // The values test each type's range: 200 does not fit a signed byte, s and i are negative,
        // l is beyond 32 bits, and str has a non-ASCII letter.
        socket.LuaTableToBytes(fields, (LuaTable)lua.doString("return { b = true, y = 200, s = -300, i = -70000, l = 1099511627776," +
            " f = 1.5, d = 0.25, str = 'héllo', items = { { k = 1 }, { k = 5, tags = { { t = 'x' }, { t = 'y' } } } } }"), ref w);
        var r = new BinaryReader(new MemoryStream(((MemoryStream)w.BaseStream).ToArray()));
        socket.BytesToLuaTable("OnMsg", fields, ref r);
        // The reader ends exactly at the stream's end, so writing and reading agree on every
        // length.
        Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
        // The first item has no tags and reads back as an empty list, so its count is 0.
        Assert.Equal("true,200,-300,-70000,1099511627776,1.5,0.25,héllo,2,0,5,y", lua.doString(@"local t = got
            return table.concat({ tostring(t.b), t.y, t.s, t.i, t.l, t.f, t.d, t.str, #t.items, #t.items[1].tags,
                t.items[2].k, t.items[2].tags[2].t }, ',')"));
    }

    [Fact]
    public void ConnectToAClosedPortReportsFailedWithoutThrowing()
    {
        int port = FreePort();
        // Sending after a failed connect must not throw either.
        lua.doString("socket:Connect('127.0.0.1', " + port + ") socket:Send(1, { i = 1 })");
        Assert.Equal(ConnectStatusEnum.Failed, socket.ConnectStatus);
    }

    [Fact]
    public void ServerListQueryCarriesTheDateAndItsSign()
    {
        var requests = new List<string>();
        int port = FreePort(), port2 = FreePort();
        string got = null, got2 = null;
        using (Listen(port, "servers", requests))
        using (Listen(port2, "other", new List<string>()))
        {
            var client = new HttpClient();
            client.GetServerList("http://127.0.0.1:" + port + "/list", "ch1", "a c&d", "x=y", s => got = s, e => got = "fail:" + e);
            // A second request on the same client before the first answers.
            client.SendRequest("http://127.0.0.1:" + port2 + "/other", s => got2 = s, e => got2 = "fail:" + e);
            Assert.True(Run(() => got != null && got2 != null));
        }
        Assert.Equal("servers", got);
        Assert.Equal("other", got2);
        // RawUrl holds only the path and query, so a placeholder host is added to parse it as a
        // Uri.
        var q = HttpUtility.ParseQueryString(new Uri("http://h" + requests[0]).Query);
        Assert.InRange(int.Parse(q["random"]), 0, 999);
        // date_time is the clock's time in seconds.
        Assert.InRange(int.Parse(q["date_time"]) - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), -5, 0);
        // The sign is the lowercase hex MD5 of channelId, date_time, the account and the salt,
        // joined in that order; ext is not part of it.
        byte[] md5 = MD5.HashData(Encoding.UTF8.GetBytes("ch1" + q["date_time"] + "a c&d" + "SIGN_SALT_PLACEHOLDER"));
        Assert.Equal(Convert.ToHexString(md5).ToLower(), q["sign"]);
        // ParseQueryString decodes the parameters, so the space and ampersand in the account, and
        // the equals sign in ext, must have been escaped when sent.
        Assert.Equal(new[] { "ch1", "a c&d", "x=y" }, new[] { q["channelId"], q["account"], q["ext"] });
    }

    [Fact]
    public void UserEntryIsSentOncePerStepAndOnlyOnPhones()
    {
        var requests = new List<string>();
        int port = FreePort();
        DataCollector dc = DataCollector.GetInstance();
        // Both step URLs point at the local listener.
        foreach (string f in new[] { "urlStepFormal", "urlStepOutsize" })
            SetField(typeof(DataCollector), dc, f, "http://127.0.0.1:" + port + "/step");
        using (Listen(port, "{\"success\":true,\"message\":\"ok\"}", requests))
        {
            // On a non-phone platform nothing is sent; only the Android call reaches the listener.
            Host.platform = RuntimePlatform.WindowsPlayer;
            dc.SendUserEntryData(2, "7", "a\tb");
            Host.platform = RuntimePlatform.Android;
            dc.SendUserEntryData(2, "7", "a\tb");
            // A successful send sets PlayerPrefs UserEntry2 to 1, and that makes the repeated
            // step-2 call send nothing.
            Assert.True(Run(() => PlayerPrefs.GetInt("UserEntry2", 0) == 1));
            dc.SendUserEntryData(2, "7", "a\tb");
            dc.SendUserEntryData(3, "7", "a\tb");
            Assert.True(Run(() => PlayerPrefs.GetInt("UserEntry3", 0) == 1));
        }
        Assert.Equal(2, requests.Count);
        // The tab in the account name is encoded as %09.
        Assert.Contains("&account_name=a%09b&step=2&", requests[0]);
        Assert.Contains("&step=3&", requests[1]);
    }

    [Fact]
    public void WebRequestRetriesThroughTheAlertSwitchesToTheCdnIpAndDowngradesHttps()
    {
        int port = FreePort();
        string cdn = "127.0.0.1:" + port;
        new GameObject("CanvasContainer");
        SetField(typeof(GameContext), Ctx, "cdnPath", "https://" + cdn);
        SetField(typeof(GameContext), Ctx, "cdnIpPath", "https://" + cdn + "/ip");
        // Three tries, with an alert between them that shows alertTxt.
        var info = new WebRequestInfo { path = "https://" + cdn + "/none.txt", isHttps = true, tryCount = 3, alertTxt = "retry?" };
        int fails = 0;
        string err = null;
        info.webFailCallback = (a, e) => { fails++; err = e; };
        Action submit = () => GameObject.Find("AlertWindow/SubmitBtn").GetComponent<Button>().onClick.Invoke();
        using (new FileServer(port, dir))
        {
            new Game.Logic.WebRequest(info, null).Download();
            // After the first failure the alert appears and the path is unchanged.
            Assert.True(Run(() => GameObject.Find("AlertWindow") != null));
            Assert.Equal("retry?", GameObject.Find("AlertWindow/TipsTxt").GetComponent<Text>().text);
            Assert.Equal("https://" + cdn + "/none.txt", info.path);
            submit();
            Assert.True(Run(() => GameObject.Find("AlertWindow") != null));
            // After the first retry fails, the path has moved to the CDN IP base with the same
            // file name.
            Assert.Equal("https://" + cdn + "/ip/none.txt", info.path);
            submit();
            Assert.True(Run(() => fails > 0));
        }
        // The fail callback fires only once, after the last try, with the HTTP 404 status line,
        // and the request object is cleared.
        Assert.Equal(1, fails);
        Assert.StartsWith("HTTP/1.1 404", err);
        Assert.Null(info.webRequest);
    }

    [Fact]
    public void RemoteTxtGivesTheTextOrErrorAfterItsTries()
    {
        int port = FreePort();
        File.WriteAllText(dir + "/a.txt", "hello");
        SetField(typeof(GameContext), Ctx, "cdnPath", "http://127.0.0.1:" + port);
        SetField(typeof(GameContext), Ctx, "theOneCdnPath", "http://127.0.0.1:" + port);
        string got = null;
        using (new FileServer(port, dir))
        {
            // A single try is enough when the file exists.
            Ctx.GetRemoteTxt("http://127.0.0.1:" + port + "/a.txt", s => got = s, 1);
            Assert.True(Run(() => got != null));
            Assert.Equal("hello", got);
            got = null;
            Ctx.GetRemoteTxtWithAlertTxt("http://127.0.0.1:" + port + "/none.txt", s => got = s, 2, "");
            Assert.True(Run(() => got != null));
        }
        // A missing file comes back through the same callback as text starting with "error:404",
        // not through a separate error path.
        Assert.StartsWith("error:404", got);
    }
}

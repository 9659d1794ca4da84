using System;
using System.IO;
using System.Linq;
using System.Net;
using Client;
using Xunit;

// The tests that post to or read from the maker's servers need the stand-in (stubs/stubs.sh start).
public class ClientTests
{
    private class FailingIpLookUp : IWebRequestCreate
    {
        public WebRequest Create(Uri uri)
        {
            return WebRequest.CreateHttp("http://127.0.0.1:9/");
        }
    }

    /// <summary>
    /// The posts that the stand-in server records while action runs.
    /// </summary>
    public static string[] Posts(Action action)
    {
        string dir = Path.GetDirectoryName(typeof(ClientTests).Assembly.Location);
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
        {
            dir = Path.GetDirectoryName(dir);
        }
        string log = Path.Combine(dir, "stubs", "posts.log");
        int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
        action();
        return File.Exists(log) ? File.ReadAllLines(log).Skip(before).ToArray() : new string[0];
    }

    [Fact]
    public void IniFileReadsAbsentAsEmptyAndReplacesOneKey()
    {
        string path = Path.GetTempFileName();
        File.Delete(path);
        IniFile ini = new IniFile(path);
        Assert.Equal("", ini.IniReadValue("Config", "UserStat"));
        ini.IniWriteValue("Config", "UserStat", "New");
        ini.IniWriteValue("Other", "Url", "x");
        ini.IniWriteValue("Config", "Url", "http://a.com");
        ini.IniWriteValue("config", "userstat", "2");
        Assert.Equal(new[] { "[Config]", "userstat=2", "Url=http://a.com", "[Other]", "Url=x" }, File.ReadAllLines(path));
        Assert.Equal("", ini.IniReadValue("Config", "Missing"));
        Assert.Equal("x", ini.IniReadValue("Other", "Url"));
    }

    [Fact]
    public void Md5GivesKnownDigestAndVerifiesUpperCase()
    {
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Md5_Class.getMd5Hash("abc"));
        Assert.True(Md5_Class.verifyMd5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
        Assert.False(Md5_Class.verifyMd5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
    }

    [Fact]
    public void UserStatisticsArriveWithTheirFields()
    {
        ClientService client = new ClientService();
        string today = DateTime.Now.ToString("yyyy-MM-dd");
        string[] posts = Posts(() => { client.StatNewUser(); client.StatActiveUser("7"); });
        Assert.Equal(new[] {
            "helper.stats-host.example /Stat/User.php catgory=new date=" + today + " ip=127.0.0.1 province=本机",
            "helper.stats-host.example /Stat/User.php catgory=active date=" + today + " times=7 ip=127.0.0.1 province=本机" }, posts);

        // From here on the IP look-up fails, for the rest of the run.
        WebRequest.RegisterPrefix("http://helper.stats-host.example/ip/", new FailingIpLookUp());
        posts = Posts(() => { client.StatNewUser(); client.StatActiveUser("8"); });
        Assert.Equal(new[] {
            "helper.stats-host.example /Stat/User.php catgory=new date=" + today + " ip= province=",
            "helper.stats-host.example /Stat/User.php catgory=active date=" + today + " times=8 ip= province=" }, posts);
    }

    [Fact]
    public void UrlPostsArriveAndAFailedPostIsEmpty()
    {
        ClientService client = new ClientService();
        string[] posts = Posts(() => { client.PostSeoUrl("http://a.com/?q=1&b=2"); client.UEstat("b.cn"); });
        Assert.Equal(new[] {
            "helper.stats-host.example /DomainInfo/index.php url=http://a.com/?q=1&b=2",
            "api.stats-host.example /DomainInfo/index.php url=b.cn" }, posts);
        Assert.Equal("", client.PostData("http://127.0.0.1:9/", "url=c"));
    }
}

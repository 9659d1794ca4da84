using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Client;
using UI;
using WebMasterTool;
using Xunit;

// Run under a display (xvfb-run) from the folder that holds Update.exe, with the stand-in server
// running. No test may show a MessageBox.
public class ToolTests
{
    private static object Field(object form, string name)
    {
        return typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static void Click(object form, string handler)
    {
        typeof(FrmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    [Fact]
    public void StartCountsTheRunAndFillsTheUrl()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "[Config]\nUserStat=New\nUrl=http://a.com\n");
        IniFile ini = new IniFile(path);
        using (FrmMain form = new FrmMain())
        {
            typeof(FrmMain).GetField("ini", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, ini);
            string[] posts = ClientTests.Posts(() =>
            {
                form.Show();
                for (int i = 0; i < 100 && ini.IniReadValue("Config", "UserStat") != "1"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            });
            Assert.Equal("http://a.com", ((UITextBox)Field(form, "uiTextUrl")).UItext);
            Assert.Equal("1", ini.IniReadValue("Config", "UserStat"));
            Assert.Contains("catgory=new", Assert.Single(posts));
        }
    }

    [Fact]
    public void DomainGeneratorExpandsLiteralsDigitsAndLetters()
    {
        using (FrmMain form = new FrmMain())
        {
            UITextBox pattern = (UITextBox)Field(form, "uiTextBoxDomain");
            ComboBox suffix = (ComboBox)Field(form, "comboBoxDomain");
            DataGridView grid = (DataGridView)Field(form, "dataGridView3");
            pattern.UItext = "[ab]";
            Click(form, "labelNum_Click");
            suffix.Text = ".com";
            Click(form, "uiBtnBuild_Click");
            Assert.Equal(10, grid.Rows.Count);
            Assert.Equal("ab0.com", grid[1, 0].Value);
            Assert.Equal("ab9.com", grid[1, 9].Value);
            Assert.Equal(10, grid[0, 9].Value);

            Click(form, "labelClear_Click");
            Click(form, "labelLetters_Click");
            Click(form, "labelLetters_Click");
            Assert.Equal("[字母][字母]", pattern.UItext);
            suffix.Text = ".cn";
            Click(form, "uiBtnBuild_Click");
            Assert.Equal(676, grid.Rows.Count);
            Assert.Equal("ba.cn", grid[1, 1].Value);
            Assert.Equal("zz.cn", grid[1, 675].Value);
        }
    }

    [Fact]
    public void RegistrationCheckFillsStatusDatesAndFreeList()
    {
        using (FrmMain form = new FrmMain())
        {
            ((UITextBox)Field(form, "uiTextBoxDomain")).UItext = "[ab][数字]";
            ((ComboBox)Field(form, "comboBoxDomain")).Text = ".com";
            Click(form, "uiBtnBuild_Click");
            typeof(FrmMain).GetMethod("GridGetReg", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            DataGridView grid = (DataGridView)Field(form, "dataGridView3");
            Assert.Equal("已经注册", grid[2, 5].Value);
            Assert.Equal("2026-08-09T10:11:12Z", grid[4, 5].Value);
            Assert.Equal("未注册", grid[2, 0].Value);
            Assert.Null(grid[3, 0].Value);
            Assert.Equal(new object[] { "ab0.com", "ab2.com", "ab3.com", "ab4.com", "ab6.com", "ab7.com", "ab8.com", "ab9.com" },
                ((ListBox)Field(form, "listBoxUrl")).Items.Cast<object>());
        }
    }

    [Fact]
    public void ResultReadsRegistrationIcpWhoisAndSafety()
    {
        Result result = new Result();
        Assert.Equal("已经注册", result.JudgeDomian("ab1.com"));
        Assert.Equal("2012-03-04T05:06:07Z", result.GetRegDate("ab1.com"));
        Assert.Equal("2027-03-04T05:06:07Z", result.GetOutDate("ab1.com"));
        Assert.Equal("未注册", result.JudgeDomian("ab2.com"));
        Assert.Contains("Registrar: Example Registrar, Inc.", result.GetWhois("ab1.com"));

        string icp = result.GetIcp("http://www.sitehub.example/index.html");
        Assert.Equal("京ICP备10000001号-1", result.GetStr(icp, "target=\"_blank\">", "</a>"));
        Assert.Equal("NO RESULT", result.GetIcp("ab2.com"));

        string safe = result.GetSafe("www.sitehub.example");
        Assert.Equal("92", result.GetStr(safe, "{\"score\":", ","));
        Assert.Equal("网站安全", result.GetStr(result.GetStr(safe, "{\"score\":", "}"), "msg\":\"", "\""));
    }

    [Fact]
    public void GetStrAndFormatUrlRules()
    {
        Result result = new Result();
        Assert.Equal("b", result.GetStr("a[b]c]", "[", "]"));
        Assert.Equal("", result.GetStr("a[b", "[", "]"));
        Assert.Equal("", result.GetStr("a]b", "[", "]"));
        Assert.Equal("www.a.com", result.FormatUrl(" http://www.a.com/x/ "));
        Assert.Equal("a.com", result.FormatUrl("HTTPS://a.com"));
        Assert.Equal("a.com", result.FormatUrl("a.com/index.html"));
    }

    [Fact]
    public void AnnouncementComesFromTheSite()
    {
        Assert.Equal("公告：新版本已发布，欢迎使用！", new Function().GetAd());
    }

    [Fact]
    public void PingReportsEachReplyAndTheTotals()
    {
        string report = new SpeedServices().GetPingStr("127.0.0.1", 32, 1000, 2);
        Assert.Equal(2, report.Split(new[] { "来自 127.0.0.1 的回复: 字节=32" }, StringSplitOptions.None).Length - 1);
        Assert.Contains("已发送 = 2，已接收 = 2，丢失 = 0", report);
    }
}

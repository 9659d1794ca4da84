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

// Run under a display (xvfb-run), one test at a time, with the stand-in server running, from a
// folder without Update.exe. A MessageBox is shown only inside Caption.
public class ToolTests
{
    static ToolTests()
    {
        // As Windows does under a debugger: a control touched from another thread throws.
        Control.CheckForIllegalCrossThreadCalls = true;
    }

    /// <summary>
    /// The form, shown with its settings in a new file, once its start has counted the run.
    /// </summary>
    private static FrmMain Open(string config)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, config);
        IniFile ini = new IniFile(path);
        FrmMain form = new FrmMain();
        typeof(FrmMain).GetField("ini", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, ini);
        string runs = ini.IniReadValue("Config", "UserStat");
        form.Show();
        Wait(() => ini.IniReadValue("Config", "UserStat") != runs);
        return form;
    }

    private static void Wait(Func<bool> done)
    {
        for (int i = 0; i < 100 && !done(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(100);
        }
    }

    /// <summary>
    /// The caption of the message box that action shows, which is then closed.
    /// </summary>
    private static string Caption(Action action)
    {
        string caption = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is FrmMain)).ToArray())
            {
                caption = box.Text;
                box.Close();
            }
        };
        timer.Start();
        action();
        timer.Dispose();
        return caption;
    }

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
        FrmMain form = null;
        string[] posts = ClientTests.Posts(() => form = Open("[Config]\nUserStat=New\nUrl=http://a.com\n"));
        using (form)
        {
            Assert.Equal("http://a.com", ((UITextBox)Field(form, "uiTextUrl")).UItext);
            Assert.Equal("1", ((IniFile)Field(form, "ini")).IniReadValue("Config", "UserStat"));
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

            pattern.UItext = "[字母][字母][字母][字母][数字][数字][数字]";
            Assert.Equal("温馨提示", Caption(() => Click(form, "uiBtnBuild_Click")));
            Assert.Equal(676, grid.Rows.Count);
        }
    }

    [Fact]
    public void RegistrationCheckFillsStatusDatesAndFreeList()
    {
        using (FrmMain form = Open("[Config]\nUserStat=1\n"))
        {
            Click(form, "uiMenuDomain_Click");
            ((UITextBox)Field(form, "uiTextBoxDomain")).UItext = "[ab][数字]";
            ((ComboBox)Field(form, "comboBoxDomain")).Text = ".com";
            Click(form, "uiBtnBuild_Click");
            Click(form, "uiBtnStartDomain_Click");
            Wait(() => !((Thread)Field(form, "RegGet")).IsAlive);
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
    public void ResultReadsRegistrationWhoisAndAMissingIcpRecord()
    {
        Result result = new Result();
        Assert.Equal("已经注册", result.JudgeDomian("ab1.com"));
        Assert.Equal("2012-03-04T05:06:07Z", result.GetRegDate("ab1.com"));
        Assert.Equal("2027-03-04T05:06:07Z", result.GetOutDate("ab1.com"));
        Assert.Equal("未注册", result.JudgeDomian("ab2.com"));
        Assert.Contains("Registrar: Example Registrar, Inc.", result.GetWhois("ab1.com"));

        Assert.Equal("NO RESULT", result.GetIcp("ab2.com"));
    }

    [Fact]
    public void IcpLookUpFillsItsLabels()
    {
        using (FrmMain form = Open("[Config]\nUserStat=1\n"))
        {
            Click(form, "uiMenuIcp_Click");
            ((UITextBox)Field(form, "uiTextBoxIcp")).UItext = "http://www.sitehub.example/index.html";
            Click(form, "uiBtnIcp_Click");
            Wait(() => ((Label)Field(form, "labelUnit1")).Text != "---");
            Assert.Equal("京ICP备10000001号-1", ((Label)Field(form, "labelIcpNum")).Text);
            Assert.Equal("www.sitehub.example", ((Label)Field(form, "labelAddr")).Text);
        }
    }

    [Fact]
    public void SafetyCheckFillsItsLabels()
    {
        using (FrmMain form = Open("[Config]\nUserStat=1\n"))
        {
            Click(form, "uiMenuSafe_Click");
            ((UITextBox)Field(form, "uiTextBoxSafe")).UItext = "www.sitehub.example";
            Click(form, "uiBtnSafe_Click");
            Wait(() => ((Label)Field(form, "labelSafeLd")).Text.Contains("漏洞"));
            Assert.Equal("92", ((Label)Field(form, "labelSafeScore")).Text);
            Assert.Equal("网站安全", ((Label)Field(form, "labelSaftTips")).Text);
        }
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
        string report;
        using (FrmMain form = Open("[Config]\nUserStat=1\n"))
        {
            Click(form, "uiMenuPing_Click");
            ((UITextBox)Field(form, "uiTextBoxPing")).UItext = "127.0.0.1";
            ((ComboBox)Field(form, "comboBoxTimes")).Text = "2";
            Click(form, "uiBtnPing_Click");
            Wait(() => ((UITextBox)Field(form, "uiTextBoxPingResult")).UItext.Contains("丢失"));
            report = ((UITextBox)Field(form, "uiTextBoxPingResult")).UItext;
        }
        Assert.Equal(2, report.Split(new[] { "来自 127.0.0.1 的回复: 字节=32" }, StringSplitOptions.None).Length - 1);
        Assert.Contains("已发送 = 2，已接收 = 2，丢失 = 0", report);
    }
}

using UI;
using System.Threading;

namespace WebMasterTool
{
    public partial class FrmMain : MainForm
    {
        private const string _numFlag = "[数字";
        private const string _codeFlag = "[字母";

        private System.ComponentModel.IContainer components = null;
        private Result result = new Result();
        private Function function = new Function();
        private Client.IniFile ini = new Client.IniFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Config.ini"));
        private Client.ClientService ClientInfo = new Client.ClientService();
        private string _Num = "0123456789";
        private string _Code = "abcdefghijklmnopqrstuvwxyz";

        public FrmMain()
        {
            this.InitializeComponent();
        }

        private UI.UIButton uiBtnGetAll;
        private System.Windows.Forms.Panel panelSideMenu;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.WebBrowser webBrowserAd;
        private System.Windows.Forms.Panel panelSeo;
        private System.Windows.Forms.Panel panelAllResult;
        private System.Windows.Forms.Panel panelRank;
        private UI.UIButton uiBtnStopGetAll;
        private System.Windows.Forms.Label labelTipAll1;
        private System.Windows.Forms.Label labelOpenUrl;
        private System.Windows.Forms.Label labelTipAll2;
        private System.Windows.Forms.Label labelTipAll3;
        private System.Windows.Forms.Label labelTipAll4;
        private System.Windows.Forms.Label labelBaidu1;
        private System.Windows.Forms.Label labelBaidu2;
        private System.Windows.Forms.Label labelqihoo1;
        private System.Windows.Forms.Label labelqihoo2;
        private System.Windows.Forms.Label labelgg1;
        private System.Windows.Forms.Label labelgg2;
        private System.Windows.Forms.Label labelsogou1;
        private System.Windows.Forms.Label labelsogou2;
        private System.Windows.Forms.Label labelsoso1;
        private System.Windows.Forms.Label labelsoso2;
        private System.Windows.Forms.Label labelyoudao1;
        private System.Windows.Forms.Label labelyoudao2;
        private System.Windows.Forms.Label labelAlexa;
        private System.Windows.Forms.Label labelPr;
        private System.Windows.Forms.Label labelAizhan;
        private System.Windows.Forms.Label labelBaiduCache;
        private System.Windows.Forms.Label labelFirst;
        private System.Windows.Forms.Label labelBaiduDay;
        private System.Windows.Forms.Panel panelTopLine;
        private System.Windows.Forms.Panel panelLeftLine;
        private UI.UITextBox uiTextUrl;
        private System.Windows.Forms.Panel panelContent2;
        private UI.UITextBox uiTextBoxLst;
        private System.Windows.Forms.DataGridView dataGridView1;
        private UI.UIButton uiButtonAddLst;
        private UI.UIButton uiBtnStartLst;
        private UI.UIButton uiBtnStopLst;
        private System.Windows.Forms.PictureBox pictureBoxSave;
        private System.Windows.Forms.Label labelUrlLst;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelPaiming;
        private System.Windows.Forms.DataGridView dataGridView2;
        private UI.UIButton uiBtnPmStop;
        private UI.UITextBox uiTextBoxKeyUrl;
        private System.Windows.Forms.Label labelKeyUrl;
        private UI.UIButton uiBtnRunCx;
        private System.Windows.Forms.Panel panelDomain;
        private UI.UITextBox uiTextBoxDomain;
        private UI.UIButton uiBtnBuild;
        private UI.UIButton uiBtnStopDomain;
        private UI.UIButton uiBtnStartDomain;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.ListBox listBoxUrl;
        private System.Windows.Forms.Label labelSelf;
        private System.Windows.Forms.Label labelLetters;
        private System.Windows.Forms.Label labelNum;
        private System.Windows.Forms.Label labelClear;
        private System.Windows.Forms.ComboBox comboBoxDomain;
        private System.Windows.Forms.Label labelStatus;
        private UI.UIButton uiBtnClear;
        private UI.UIButton uiBtnSaveLst;
        private System.Windows.Forms.PictureBox picUnReg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.Panel panelFrameIcp;
        private UI.UIButton uiBtnIcp;
        private UI.UITextBox uiTextBoxIcp;
        private System.Windows.Forms.Label labelIcpTip;
        private System.Windows.Forms.Panel panelIcp;
        private System.Windows.Forms.Label labelUnit1;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelIcpTime;
        private System.Windows.Forms.Label labelAddr;
        private System.Windows.Forms.Label labelSiteName;
        private System.Windows.Forms.Label labelIcpNum;
        private System.Windows.Forms.Panel panelKey;
        private System.Windows.Forms.Panel panelWhois;
        private System.Windows.Forms.RichTextBox richTextBoxWhois;
        private UI.UIButton uiBtnWhois;
        private UI.UITextBox uiTextBoxWhois;
        private System.Windows.Forms.Label labelWhoisTip;
        private System.Windows.Forms.Panel panelPing;
        private UI.UIButton uiBtnPing;
        private UI.UITextBox uiTextBoxPing;
        private System.Windows.Forms.Label labelPingTip;
        private UI.UITextBox uiTextBoxPingResult;
        private System.Windows.Forms.Label labelPingOut;
        private System.Windows.Forms.Label labelPingSize;
        private System.Windows.Forms.Label labelPingTimes;
        private System.Windows.Forms.ComboBox comboBoxTimes;
        private System.Windows.Forms.ComboBox comboBoxSize;
        private System.Windows.Forms.ComboBox comboBoxTime;
        private System.Windows.Forms.Panel panelTool;
        private System.Windows.Forms.Timer timerAnnouce;
        private System.Windows.Forms.Panel panelSafe;
        private UI.UITextBox uiTextBoxSafe;
        private UI.UIButton uiBtnSafe;
        private System.Windows.Forms.Label labelSafeTip;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.Panel panelKeyInput;
        private System.Windows.Forms.PictureBox pictureBoxSaveKey;
        private System.Windows.Forms.Label labelKeyLst;
        private System.Windows.Forms.PictureBox pictureBoxClearWord;
        private System.Windows.Forms.PictureBox pictureBoxGetWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewLinkColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.Panel panelWhoisResult;
        private System.Windows.Forms.Panel panelSafeResult;
        private System.Windows.Forms.Label labelSafeScore;
        private System.Windows.Forms.Label labelSaftTips;
        private System.Windows.Forms.Label labelSafeQk;
        private System.Windows.Forms.Label labelSafeGG;
        private System.Windows.Forms.Label labelSafeCom;
        private System.Windows.Forms.Label labelSafeCg;
        private System.Windows.Forms.Label labelSafeFake;
        private System.Windows.Forms.Label labelSafeTrojan;
        private System.Windows.Forms.Label labelSafeLd;
        private System.Windows.Forms.WebBrowser webBrowserTool;
        private System.Windows.Forms.Label labelSite;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelAnnouce;
        private System.Windows.Forms.Panel panelBottomLine;
        private System.Windows.Forms.PictureBox pictureBoxHome;
        private System.Windows.Forms.PictureBox pictureBoxHelp;
        private UI.UIMenu uiMenuAll;
        private UI.UIMenu uiMenuLst;
        private UI.UIMenu uiMenuKeyLst;
        private UI.UIMenu uiMenuDomain;
        private UI.UIMenu uiMenuKey;
        private UI.UIMenu uiMenuIcp;
        private UI.UIMenu uiMenuWis;
        private UI.UIMenu uiMenuSafe;
        private UI.UIMenu uiMenuPing;
        private UI.UIMenu uiMenuOther;
        private System.Windows.Forms.Label labelDomainTip;
        private System.Windows.Forms.DataGridView dataGridView4;
        private UI.UIButton uiBtnStartKey;
        private UI.UITextBox uiTextBoxKey;
        private UI.UIButton uiBtnKeyStop;
        private UI.UITextBox uiTextBoxKeyTotal;
        private System.Windows.Forms.Label labelKeyTip2;
        private System.Windows.Forms.Label labelKeyTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewLinkColumn Column3;
        private System.Windows.Forms.DataGridViewLinkColumn Column10;
        private System.Windows.Forms.DataGridViewLinkColumn Column4;
        private System.Windows.Forms.DataGridViewLinkColumn Column5;
        private System.Windows.Forms.DataGridViewLinkColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewLinkColumn Column9;
        private System.Windows.Forms.Label labelChinaz;

        private Thread threadOne = null;
        private Thread threadTwo = null;
        private Thread threadThree = null;
        private Thread threadFour = null;
        private Thread threadFive = null;
        private Thread GridBaidu1 = null;
        private Thread GridBaidu2 = null;
        private Thread GridBaidu3 = null;
        private Thread GridQihoo = null;
        private Thread GridGoogle = null;
        private Thread GridAlexa = null;
        private Thread GridPr = null;
        private Thread GridAizhan = null;
        private Thread PaimingGet = null;
        private Thread RegGet = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTool = new System.Windows.Forms.Panel();
            this.webBrowserTool = new System.Windows.Forms.WebBrowser();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.webBrowserAd = new System.Windows.Forms.WebBrowser();
            this.labelSite = new System.Windows.Forms.Label();
            this.labelHelp = new System.Windows.Forms.Label();
            this.panelSideMenu = new System.Windows.Forms.Panel();
            this.uiMenuDomain = new UI.UIMenu();
            this.uiMenuIcp = new UI.UIMenu();
            this.uiMenuWis = new UI.UIMenu();
            this.uiMenuPing = new UI.UIMenu();
            this.uiMenuSafe = new UI.UIMenu();
            this.uiMenuOther = new UI.UIMenu();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelAnnouce = new System.Windows.Forms.Label();
            this.panelSeo = new System.Windows.Forms.Panel();
            this.uiTextUrl = new UI.UITextBox();
            this.panelContent2 = new System.Windows.Forms.Panel();
            this.panelPaiming = new System.Windows.Forms.Panel();
            this.panelKey = new System.Windows.Forms.Panel();
            this.panelDomain = new System.Windows.Forms.Panel();
            this.uiTextBoxDomain = new UI.UITextBox();
            this.labelLetters = new System.Windows.Forms.Label();
            this.labelNum = new System.Windows.Forms.Label();
            this.labelSelf = new System.Windows.Forms.Label();
            this.labelClear = new System.Windows.Forms.Label();
            this.comboBoxDomain = new System.Windows.Forms.ComboBox();
            this.uiBtnBuild = new UI.UIButton();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uiBtnStartDomain = new UI.UIButton();
            this.uiBtnStopDomain = new UI.UIButton();
            this.labelStatus = new System.Windows.Forms.Label();
            this.listBoxUrl = new System.Windows.Forms.ListBox();
            this.uiBtnClear = new UI.UIButton();
            this.uiBtnSaveLst = new UI.UIButton();
            this.panelFrameIcp = new System.Windows.Forms.Panel();
            this.uiTextBoxIcp = new UI.UITextBox();
            this.uiBtnIcp = new UI.UIButton();
            this.panelIcp = new System.Windows.Forms.Panel();
            this.labelIcpNum = new System.Windows.Forms.Label();
            this.labelSiteName = new System.Windows.Forms.Label();
            this.labelAddr = new System.Windows.Forms.Label();
            this.labelIcpTime = new System.Windows.Forms.Label();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelUnit1 = new System.Windows.Forms.Label();
            this.panelWhois = new System.Windows.Forms.Panel();
            this.uiTextBoxWhois = new UI.UITextBox();
            this.uiBtnWhois = new UI.UIButton();
            this.panelWhoisResult = new System.Windows.Forms.Panel();
            this.richTextBoxWhois = new System.Windows.Forms.RichTextBox();
            this.panelPing = new System.Windows.Forms.Panel();
            this.uiTextBoxPing = new UI.UITextBox();
            this.comboBoxSize = new System.Windows.Forms.ComboBox();
            this.comboBoxTime = new System.Windows.Forms.ComboBox();
            this.comboBoxTimes = new System.Windows.Forms.ComboBox();
            this.uiBtnPing = new UI.UIButton();
            this.uiTextBoxPingResult = new UI.UITextBox();
            this.panelSafe = new System.Windows.Forms.Panel();
            this.uiTextBoxSafe = new UI.UITextBox();
            this.uiBtnSafe = new UI.UIButton();
            this.panelSafeResult = new System.Windows.Forms.Panel();
            this.labelSafeScore = new System.Windows.Forms.Label();
            this.labelSaftTips = new System.Windows.Forms.Label();
            this.labelSafeQk = new System.Windows.Forms.Label();
            this.labelSafeTrojan = new System.Windows.Forms.Label();
            this.labelSafeFake = new System.Windows.Forms.Label();
            this.labelSafeCg = new System.Windows.Forms.Label();
            this.labelSafeCom = new System.Windows.Forms.Label();
            this.labelSafeGG = new System.Windows.Forms.Label();
            this.labelSafeLd = new System.Windows.Forms.Label();
            this.timerAnnouce = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // panelTool
            // 
            this.panelTool.Controls.Add(this.webBrowserTool);
            this.panelTool.Visible = false;
            // 
            // webBrowserTool
            // 
            this.webBrowserTool.Location = new System.Drawing.Point(0, 0);
            this.webBrowserTool.Size = new System.Drawing.Size(655, 408);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.pictureBoxLogo);
            this.panelTop.Controls.Add(this.webBrowserAd);
            this.panelTop.Controls.Add(this.labelSite);
            this.panelTop.Controls.Add(this.labelHelp);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Size = new System.Drawing.Size(825, 113);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxLogo.Size = new System.Drawing.Size(155, 103);
            this.pictureBoxLogo.Image = Properties.Resources.Soft_Logo;
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // webBrowserAd
            // 
            this.webBrowserAd.Location = new System.Drawing.Point(165, 5);
            this.webBrowserAd.Size = new System.Drawing.Size(560, 103);
            this.webBrowserAd.ScrollBarsEnabled = false;
            // 
            // labelSite
            // 
            this.labelSite.Location = new System.Drawing.Point(735, 20);
            this.labelSite.Size = new System.Drawing.Size(85, 20);
            this.labelSite.Text = "官方网站";
            this.labelSite.Click += new System.EventHandler(this.labelSite_Click);
            // 
            // labelHelp
            // 
            this.labelHelp.Location = new System.Drawing.Point(735, 60);
            this.labelHelp.Size = new System.Drawing.Size(85, 20);
            this.labelHelp.Text = "使用帮助";
            this.labelHelp.Click += new System.EventHandler(this.labelHelp_Click);
            // 
            // panelSideMenu
            // 
            this.panelSideMenu.Controls.Add(this.uiMenuDomain);
            this.panelSideMenu.Controls.Add(this.uiMenuIcp);
            this.panelSideMenu.Controls.Add(this.uiMenuWis);
            this.panelSideMenu.Controls.Add(this.uiMenuPing);
            this.panelSideMenu.Controls.Add(this.uiMenuSafe);
            this.panelSideMenu.Controls.Add(this.uiMenuOther);
            this.panelSideMenu.Location = new System.Drawing.Point(0, 118);
            this.panelSideMenu.Size = new System.Drawing.Size(160, 408);
            // 
            // uiMenuDomain
            // 
            this.uiMenuDomain.Location = new System.Drawing.Point(5, 5);
            this.uiMenuDomain.Size = new System.Drawing.Size(150, 35);
            this.uiMenuDomain.Text = "域名生成查询";
            this.uiMenuDomain.Click += new System.EventHandler(this.uiMenuDomain_Click);
            // 
            // uiMenuIcp
            // 
            this.uiMenuIcp.Location = new System.Drawing.Point(5, 45);
            this.uiMenuIcp.Size = new System.Drawing.Size(150, 35);
            this.uiMenuIcp.Text = "ICP备案查询";
            this.uiMenuIcp.Click += new System.EventHandler(this.uiMenuIcp_Click);
            // 
            // uiMenuWis
            // 
            this.uiMenuWis.Location = new System.Drawing.Point(5, 85);
            this.uiMenuWis.Size = new System.Drawing.Size(150, 35);
            this.uiMenuWis.Text = "Whois查询";
            this.uiMenuWis.Click += new System.EventHandler(this.uiMenuWis_Click);
            // 
            // uiMenuPing
            // 
            this.uiMenuPing.Location = new System.Drawing.Point(5, 125);
            this.uiMenuPing.Size = new System.Drawing.Size(150, 35);
            this.uiMenuPing.Text = "Ping检测";
            this.uiMenuPing.Click += new System.EventHandler(this.uiMenuPing_Click);
            // 
            // uiMenuSafe
            // 
            this.uiMenuSafe.Location = new System.Drawing.Point(5, 165);
            this.uiMenuSafe.Size = new System.Drawing.Size(150, 35);
            this.uiMenuSafe.Text = "网站安全检测";
            this.uiMenuSafe.Click += new System.EventHandler(this.uiMenuSafe_Click);
            // 
            // uiMenuOther
            // 
            this.uiMenuOther.Location = new System.Drawing.Point(5, 205);
            this.uiMenuOther.Size = new System.Drawing.Size(150, 35);
            this.uiMenuOther.Text = "其他工具";
            this.uiMenuOther.Click += new System.EventHandler(this.uiMenuOther_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelAnnouce);
            this.panelBottom.Location = new System.Drawing.Point(0, 530);
            this.panelBottom.Size = new System.Drawing.Size(825, 30);
            // 
            // labelAnnouce
            // 
            this.labelAnnouce.Location = new System.Drawing.Point(5, 5);
            this.labelAnnouce.Size = new System.Drawing.Size(815, 20);
            this.labelAnnouce.Click += new System.EventHandler(this.labelAnnouce_Click);
            // 
            // panelSeo
            // 
            this.panelSeo.Controls.Add(this.uiTextUrl);
            this.panelSeo.Location = new System.Drawing.Point(165, 118);
            this.panelSeo.Size = new System.Drawing.Size(655, 408);
            // 
            // uiTextUrl
            // 
            this.uiTextUrl.Location = new System.Drawing.Point(10, 10);
            this.uiTextUrl.Size = new System.Drawing.Size(400, 21);
            // 
            // panelContent2
            // 
            this.panelContent2.Visible = false;
            // 
            // panelPaiming
            // 
            this.panelPaiming.Visible = false;
            // 
            // panelKey
            // 
            this.panelKey.Visible = false;
            // 
            // panelDomain
            // 
            this.panelDomain.Controls.Add(this.uiTextBoxDomain);
            this.panelDomain.Controls.Add(this.labelLetters);
            this.panelDomain.Controls.Add(this.labelNum);
            this.panelDomain.Controls.Add(this.labelSelf);
            this.panelDomain.Controls.Add(this.labelClear);
            this.panelDomain.Controls.Add(this.comboBoxDomain);
            this.panelDomain.Controls.Add(this.uiBtnBuild);
            this.panelDomain.Controls.Add(this.dataGridView3);
            this.panelDomain.Controls.Add(this.uiBtnStartDomain);
            this.panelDomain.Controls.Add(this.uiBtnStopDomain);
            this.panelDomain.Controls.Add(this.labelStatus);
            this.panelDomain.Controls.Add(this.listBoxUrl);
            this.panelDomain.Controls.Add(this.uiBtnClear);
            this.panelDomain.Controls.Add(this.uiBtnSaveLst);
            this.panelDomain.Visible = false;
            // 
            // uiTextBoxDomain
            // 
            this.uiTextBoxDomain.Location = new System.Drawing.Point(10, 10);
            this.uiTextBoxDomain.Size = new System.Drawing.Size(300, 21);
            // 
            // labelLetters
            // 
            this.labelLetters.Location = new System.Drawing.Point(10, 38);
            this.labelLetters.Size = new System.Drawing.Size(55, 18);
            this.labelLetters.Text = "[字母]";
            this.labelLetters.Click += new System.EventHandler(this.labelLetters_Click);
            // 
            // labelNum
            // 
            this.labelNum.Location = new System.Drawing.Point(70, 38);
            this.labelNum.Size = new System.Drawing.Size(55, 18);
            this.labelNum.Text = "[数字]";
            this.labelNum.Click += new System.EventHandler(this.labelNum_Click);
            // 
            // labelSelf
            // 
            this.labelSelf.Location = new System.Drawing.Point(130, 38);
            this.labelSelf.Size = new System.Drawing.Size(55, 18);
            this.labelSelf.Text = "[自定义]";
            this.labelSelf.Click += new System.EventHandler(this.labelSelf_Click);
            // 
            // labelClear
            // 
            this.labelClear.Location = new System.Drawing.Point(190, 38);
            this.labelClear.Size = new System.Drawing.Size(55, 18);
            this.labelClear.Text = "清空";
            this.labelClear.Click += new System.EventHandler(this.labelClear_Click);
            // 
            // comboBoxDomain
            // 
            this.comboBoxDomain.Location = new System.Drawing.Point(320, 10);
            this.comboBoxDomain.Size = new System.Drawing.Size(90, 20);
            this.comboBoxDomain.Items.AddRange(new object[] { ".com", ".cn", ".net", ".com.cn", ".org" });
            // 
            // uiBtnBuild
            // 
            this.uiBtnBuild.Location = new System.Drawing.Point(420, 8);
            this.uiBtnBuild.Size = new System.Drawing.Size(75, 25);
            this.uiBtnBuild.Text = "生成域名";
            this.uiBtnBuild.Click += new System.EventHandler(this.uiBtnBuild_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.Location = new System.Drawing.Point(10, 62);
            this.dataGridView3.Size = new System.Drawing.Size(480, 310);
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column15, this.Column16, this.Column17, this.Column18, this.Column19 });
            // 
            // Column15
            // 
            this.Column15.HeaderText = "序号";
            this.Column15.Width = 45;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "域名";
            this.Column16.Width = 130;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "状态";
            this.Column17.Width = 80;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "注册时间";
            this.Column18.Width = 110;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "到期时间";
            this.Column19.Width = 110;
            // 
            // uiBtnStartDomain
            // 
            this.uiBtnStartDomain.Location = new System.Drawing.Point(500, 8);
            this.uiBtnStartDomain.Size = new System.Drawing.Size(70, 25);
            this.uiBtnStartDomain.Text = "开始查询";
            this.uiBtnStartDomain.Click += new System.EventHandler(this.uiBtnStartDomain_Click);
            // 
            // uiBtnStopDomain
            // 
            this.uiBtnStopDomain.Location = new System.Drawing.Point(575, 8);
            this.uiBtnStopDomain.Size = new System.Drawing.Size(70, 25);
            this.uiBtnStopDomain.Text = "停止查询";
            this.uiBtnStopDomain.Enabled = false;
            this.uiBtnStopDomain.Click += new System.EventHandler(this.uiBtnStopDomain_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(10, 380);
            this.labelStatus.Size = new System.Drawing.Size(480, 20);
            this.labelStatus.Text = "查询状态：";
            // 
            // listBoxUrl
            // 
            this.listBoxUrl.Location = new System.Drawing.Point(500, 62);
            this.listBoxUrl.Size = new System.Drawing.Size(145, 280);
            // 
            // uiBtnClear
            // 
            this.uiBtnClear.Location = new System.Drawing.Point(500, 347);
            this.uiBtnClear.Size = new System.Drawing.Size(70, 25);
            this.uiBtnClear.Text = "清空";
            this.uiBtnClear.Click += new System.EventHandler(this.uiBtnClear_Click);
            // 
            // uiBtnSaveLst
            // 
            this.uiBtnSaveLst.Location = new System.Drawing.Point(575, 347);
            this.uiBtnSaveLst.Size = new System.Drawing.Size(70, 25);
            this.uiBtnSaveLst.Text = "保存";
            this.uiBtnSaveLst.Click += new System.EventHandler(this.uiBtnSaveLst_Click);
            // 
            // panelFrameIcp
            // 
            this.panelFrameIcp.Controls.Add(this.uiTextBoxIcp);
            this.panelFrameIcp.Controls.Add(this.uiBtnIcp);
            this.panelFrameIcp.Controls.Add(this.panelIcp);
            this.panelFrameIcp.Visible = false;
            // 
            // uiTextBoxIcp
            // 
            this.uiTextBoxIcp.Location = new System.Drawing.Point(10, 10);
            this.uiTextBoxIcp.Size = new System.Drawing.Size(400, 21);
            this.uiTextBoxIcp.Text = "http://";
            // 
            // uiBtnIcp
            // 
            this.uiBtnIcp.Location = new System.Drawing.Point(420, 8);
            this.uiBtnIcp.Size = new System.Drawing.Size(75, 25);
            this.uiBtnIcp.Text = "查询";
            this.uiBtnIcp.Click += new System.EventHandler(this.uiBtnIcp_Click);
            // 
            // panelIcp
            // 
            this.panelIcp.Controls.Add(this.labelIcpNum);
            this.panelIcp.Controls.Add(this.labelSiteName);
            this.panelIcp.Controls.Add(this.labelAddr);
            this.panelIcp.Controls.Add(this.labelIcpTime);
            this.panelIcp.Controls.Add(this.labelUnit);
            this.panelIcp.Controls.Add(this.labelUnit1);
            this.panelIcp.BackgroundImage = Properties.Resources.Icp_Bg;
            this.panelIcp.Location = new System.Drawing.Point(10, 45);
            this.panelIcp.Size = new System.Drawing.Size(635, 350);
            // 
            // labelIcpNum
            // 
            this.labelIcpNum.Location = new System.Drawing.Point(100, 10);
            this.labelIcpNum.Size = new System.Drawing.Size(500, 20);
            this.labelIcpNum.Text = "---";
            // 
            // labelSiteName
            // 
            this.labelSiteName.Location = new System.Drawing.Point(100, 40);
            this.labelSiteName.Size = new System.Drawing.Size(500, 20);
            this.labelSiteName.Text = "---";
            // 
            // labelAddr
            // 
            this.labelAddr.Location = new System.Drawing.Point(100, 70);
            this.labelAddr.Size = new System.Drawing.Size(500, 20);
            this.labelAddr.Text = "---";
            // 
            // labelIcpTime
            // 
            this.labelIcpTime.Location = new System.Drawing.Point(100, 100);
            this.labelIcpTime.Size = new System.Drawing.Size(500, 20);
            this.labelIcpTime.Text = "---";
            // 
            // labelUnit
            // 
            this.labelUnit.Location = new System.Drawing.Point(100, 130);
            this.labelUnit.Size = new System.Drawing.Size(500, 20);
            this.labelUnit.Text = "---";
            // 
            // labelUnit1
            // 
            this.labelUnit1.Location = new System.Drawing.Point(100, 160);
            this.labelUnit1.Size = new System.Drawing.Size(500, 20);
            this.labelUnit1.Text = "---";
            // 
            // panelWhois
            // 
            this.panelWhois.Controls.Add(this.uiTextBoxWhois);
            this.panelWhois.Controls.Add(this.uiBtnWhois);
            this.panelWhois.Controls.Add(this.panelWhoisResult);
            this.panelWhois.Visible = false;
            // 
            // uiTextBoxWhois
            // 
            this.uiTextBoxWhois.Location = new System.Drawing.Point(10, 10);
            this.uiTextBoxWhois.Size = new System.Drawing.Size(400, 21);
            // 
            // uiBtnWhois
            // 
            this.uiBtnWhois.Location = new System.Drawing.Point(420, 8);
            this.uiBtnWhois.Size = new System.Drawing.Size(75, 25);
            this.uiBtnWhois.Text = "查询";
            this.uiBtnWhois.Click += new System.EventHandler(this.uiBtnWhois_Click);
            // 
            // panelWhoisResult
            // 
            this.panelWhoisResult.Controls.Add(this.richTextBoxWhois);
            this.panelWhoisResult.BackgroundImage = Properties.Resources.Whois_Bg;
            this.panelWhoisResult.Location = new System.Drawing.Point(10, 45);
            this.panelWhoisResult.Size = new System.Drawing.Size(635, 350);
            // 
            // richTextBoxWhois
            // 
            this.richTextBoxWhois.Location = new System.Drawing.Point(10, 10);
            this.richTextBoxWhois.Size = new System.Drawing.Size(615, 330);
            // 
            // panelPing
            // 
            this.panelPing.Controls.Add(this.uiTextBoxPing);
            this.panelPing.Controls.Add(this.comboBoxSize);
            this.panelPing.Controls.Add(this.comboBoxTime);
            this.panelPing.Controls.Add(this.comboBoxTimes);
            this.panelPing.Controls.Add(this.uiBtnPing);
            this.panelPing.Controls.Add(this.uiTextBoxPingResult);
            this.panelPing.Visible = false;
            // 
            // uiTextBoxPing
            // 
            this.uiTextBoxPing.Location = new System.Drawing.Point(10, 10);
            this.uiTextBoxPing.Size = new System.Drawing.Size(250, 21);
            // 
            // comboBoxSize
            // 
            this.comboBoxSize.Location = new System.Drawing.Point(270, 10);
            this.comboBoxSize.Size = new System.Drawing.Size(70, 20);
            this.comboBoxSize.Text = "32";
            this.comboBoxSize.Items.AddRange(new object[] { "32", "64", "128", "256" });
            // 
            // comboBoxTime
            // 
            this.comboBoxTime.Location = new System.Drawing.Point(345, 10);
            this.comboBoxTime.Size = new System.Drawing.Size(70, 20);
            this.comboBoxTime.Text = "1000";
            this.comboBoxTime.Items.AddRange(new object[] { "1000", "2000", "5000" });
            // 
            // comboBoxTimes
            // 
            this.comboBoxTimes.Location = new System.Drawing.Point(420, 10);
            this.comboBoxTimes.Size = new System.Drawing.Size(70, 20);
            this.comboBoxTimes.Text = "4";
            this.comboBoxTimes.Items.AddRange(new object[] { "4", "8", "16" });
            // 
            // uiBtnPing
            // 
            this.uiBtnPing.Location = new System.Drawing.Point(500, 8);
            this.uiBtnPing.Size = new System.Drawing.Size(75, 25);
            this.uiBtnPing.Text = "Ping";
            this.uiBtnPing.Click += new System.EventHandler(this.uiBtnPing_Click);
            // 
            // uiTextBoxPingResult
            // 
            this.uiTextBoxPingResult.Location = new System.Drawing.Point(10, 45);
            this.uiTextBoxPingResult.Size = new System.Drawing.Size(635, 350);
            this.uiTextBoxPingResult.Multiline = true;
            this.uiTextBoxPingResult.ReadOnly = true;
            this.uiTextBoxPingResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // panelSafe
            // 
            this.panelSafe.Controls.Add(this.uiTextBoxSafe);
            this.panelSafe.Controls.Add(this.uiBtnSafe);
            this.panelSafe.Controls.Add(this.panelSafeResult);
            this.panelSafe.Visible = false;
            // 
            // uiTextBoxSafe
            // 
            this.uiTextBoxSafe.Location = new System.Drawing.Point(10, 10);
            this.uiTextBoxSafe.Size = new System.Drawing.Size(400, 21);
            this.uiTextBoxSafe.Text = "http://";
            // 
            // uiBtnSafe
            // 
            this.uiBtnSafe.Location = new System.Drawing.Point(420, 8);
            this.uiBtnSafe.Size = new System.Drawing.Size(75, 25);
            this.uiBtnSafe.Text = "检测";
            this.uiBtnSafe.Click += new System.EventHandler(this.uiBtnSafe_Click);
            // 
            // panelSafeResult
            // 
            this.panelSafeResult.Controls.Add(this.labelSafeScore);
            this.panelSafeResult.Controls.Add(this.labelSaftTips);
            this.panelSafeResult.Controls.Add(this.labelSafeQk);
            this.panelSafeResult.Controls.Add(this.labelSafeTrojan);
            this.panelSafeResult.Controls.Add(this.labelSafeFake);
            this.panelSafeResult.Controls.Add(this.labelSafeCg);
            this.panelSafeResult.Controls.Add(this.labelSafeCom);
            this.panelSafeResult.Controls.Add(this.labelSafeGG);
            this.panelSafeResult.Controls.Add(this.labelSafeLd);
            this.panelSafeResult.BackgroundImage = Properties.Resources.Safe_Bg;
            this.panelSafeResult.Location = new System.Drawing.Point(10, 45);
            this.panelSafeResult.Size = new System.Drawing.Size(635, 350);
            // 
            // labelSafeScore
            // 
            this.labelSafeScore.Location = new System.Drawing.Point(100, 10);
            this.labelSafeScore.Size = new System.Drawing.Size(500, 20);
            this.labelSafeScore.Text = "---";
            // 
            // labelSaftTips
            // 
            this.labelSaftTips.Location = new System.Drawing.Point(100, 40);
            this.labelSaftTips.Size = new System.Drawing.Size(500, 20);
            this.labelSaftTips.Text = "---";
            // 
            // labelSafeQk
            // 
            this.labelSafeQk.Location = new System.Drawing.Point(100, 70);
            this.labelSafeQk.Size = new System.Drawing.Size(500, 20);
            this.labelSafeQk.Text = "---";
            // 
            // labelSafeTrojan
            // 
            this.labelSafeTrojan.Location = new System.Drawing.Point(100, 100);
            this.labelSafeTrojan.Size = new System.Drawing.Size(500, 20);
            this.labelSafeTrojan.Text = "---";
            // 
            // labelSafeFake
            // 
            this.labelSafeFake.Location = new System.Drawing.Point(100, 130);
            this.labelSafeFake.Size = new System.Drawing.Size(500, 20);
            this.labelSafeFake.Text = "---";
            // 
            // labelSafeCg
            // 
            this.labelSafeCg.Location = new System.Drawing.Point(100, 160);
            this.labelSafeCg.Size = new System.Drawing.Size(500, 20);
            this.labelSafeCg.Text = "---";
            // 
            // labelSafeCom
            // 
            this.labelSafeCom.Location = new System.Drawing.Point(100, 190);
            this.labelSafeCom.Size = new System.Drawing.Size(500, 20);
            this.labelSafeCom.Text = "---";
            // 
            // labelSafeGG
            // 
            this.labelSafeGG.Location = new System.Drawing.Point(100, 220);
            this.labelSafeGG.Size = new System.Drawing.Size(500, 20);
            this.labelSafeGG.Text = "---";
            // 
            // labelSafeLd
            // 
            this.labelSafeLd.Location = new System.Drawing.Point(100, 250);
            this.labelSafeLd.Size = new System.Drawing.Size(500, 20);
            this.labelSafeLd.Text = "---";
            // 
            // timerAnnouce
            // 
            this.timerAnnouce.Enabled = true;
            this.timerAnnouce.Interval = 5000;
            this.timerAnnouce.Tick += new System.EventHandler(this.timerAnnouce_Tick);
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(825, 560);
            this.Controls.Add(this.panelTool);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelSideMenu);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelSeo);
            this.Controls.Add(this.panelContent2);
            this.Controls.Add(this.panelPaiming);
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.panelDomain);
            this.Controls.Add(this.panelFrameIcp);
            this.Controls.Add(this.panelWhois);
            this.Controls.Add(this.panelPing);
            this.Controls.Add(this.panelSafe);
            this.Text = "WebMasterTool";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);
        }
    }
}

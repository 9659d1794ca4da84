using UI;
using System.Threading;

namespace WebMasterTool
{
    public partial class FrmMain : MainForm
    {
        private const string _numFlag = "[数字";
        private const string _codeFlag = "[字母";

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
    }
}

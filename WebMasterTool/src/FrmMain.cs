/*
 * Handles the main window's tool panels, and each menu click shows one panel in a shared spot and
 * hides the rest. The domain tool builds names from a bracket pattern in uiBtnBuild_Click, checks
 * each one on the background thread RegGet through GridGetReg, lists the names not reported as
 * registered, and saves them to a file. The ICP, safety and ping look-ups read their input on the
 * UI thread, query on a new thread and write labels back through Invoke. Whois runs directly on
 * the UI thread. Loading starts the updater, keeps a usage counter in an INI file and restores the
 * saved address.
 */
namespace WebMasterTool
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using UI;

    public partial class FrmMain : UI.MainForm
    {
        /// <summary>
        /// Each menu handler in this file follows this pattern: it moves its own panel to (165,
        /// 118), sizes it 655 by 408 and shows it while hiding the other nine panels, so all panels
        /// share one spot and only one is visible at a time.
        /// </summary>
        private void uiMenuDomain_Click(object sender, EventArgs e)
        {
            this.panelDomain.Location = new System.Drawing.Point(165, 118);
            this.panelDomain.Size = new System.Drawing.Size(655, 408);
            this.panelSeo.Visible = false;
            this.panelContent2.Visible = false;
            this.panelPaiming.Visible = false;
            this.panelDomain.Visible = true;
            this.panelFrameIcp.Visible = false;
            this.panelKey.Visible = false;
            this.panelWhois.Visible = false;
            this.panelPing.Visible = false;
            this.panelSafe.Visible = false;
            this.panelTool.Visible = false;
        }

        /// <summary>
        /// Empties the pattern that uiBtnBuild_Click reads.
        /// </summary>
        private void labelClear_Click(object sender, EventArgs e)
        {
            this.uiTextBoxDomain.UItext = "";
        }

        /// <summary>
        /// Appends an empty bracket pair. In uiBtnBuild_Click a bracket segment that is not a mark
        /// is copied as literal text into every generated name.
        /// </summary>
        private void labelSelf_Click(object sender, EventArgs e)
        {
            this.uiTextBoxDomain.UItext = this.uiTextBoxDomain.UItext + "[]";
        }

        /// <summary>
        /// Appends the letter mark that uiBtnBuild_Click counts toward its limit of four marks.
        /// </summary>
        private void labelLetters_Click(object sender, EventArgs e)
        {
            this.uiTextBoxDomain.UItext = this.uiTextBoxDomain.UItext + "[字母]";
        }

        /// <summary>
        /// Appends the digit mark, which counts toward the same limit of four marks.
        /// </summary>
        private void labelNum_Click(object sender, EventArgs e)
        {
            this.uiTextBoxDomain.UItext = this.uiTextBoxDomain.UItext + "[数字]";
        }

        /// <summary>
        /// Builds every name the pattern allows and lists them in dataGridView3 with a 1-based
        /// index. It first checks that a suffix is chosen and that the pattern holds at most four
        /// marks.
        /// </summary>
        private void uiBtnBuild_Click(object sender, EventArgs e)
        {
            string pattern = this.uiTextBoxDomain.UItext.Trim();
            string letterMark = "字母";
            string digitMark = "数字";
            string withoutDigits = pattern.Replace(digitMark, "");
            string withoutLetters = pattern.Replace(letterMark, "");
            // Counts mark occurrences by length difference. For "[字母][字母]" the length is 8;
            // removing both marks leaves "[][]" of length 4, and (8 - 4) / 2 gives 2 letters.
            int letters = (pattern.Length - withoutLetters.Length) / letterMark.Length;
            int digits = (pattern.Length - withoutDigits.Length) / digitMark.Length;
            if (this.comboBoxDomain.Text == "")
            {
                MessageBox.Show("请选择需要生成的域名后缀！", "温馨提示");
            }
            else if ((letters + digits) > 4)
            {
                // More than four marks in total is refused because each expanding mark multiplies
                // the number of generated names by the size of its character set.
                MessageBox.Show("请缩小生成范围，你选择的数据过于庞大！", "温馨提示");
            }
            else if ((letters > 4) || (digits > 4))
            {
                MessageBox.Show("请缩小生成范围，你选择的数据过于庞大！", "温馨提示");
            }
            else
            {
                string suffix = this.comboBoxDomain.Text.Trim();
                // Splitting on ']' leaves each bracket segment starting with '[' plus a final
                // piece after the last ']'. The loop stops before that final piece, so text after
                // the last bracket is not used. For "[ab][数字]" the pieces are "[ab", "[数字" and "".
                string[] segments = pattern.Split(']');
                int length = segments.Length;
                List<string> combinations = new List<string>();
                List<string> next = new List<string>();
                // The grid is cleared before generating, so a failure below leaves it empty.
                this.dataGridView3.Rows.Clear();
                try
                {
                    // Each pass expands the combinations by one segment: combinations holds those
                    // built so far and next collects the next generation.
                    for (int i = 0; i < (length - 1); i++)
                    {
                        // A segment equal to _numFlag is replaced by every entry of _Num. If it is
                        // the first segment it seeds the list; otherwise each entry is appended to
                        // each existing name, so the count is multiplied by _Num.Length.
                        if (segments[i] == _numFlag)
                        {
                            if (combinations.Count == 0)
                            {
                                for (int j = 0; j < this._Num.Length; j++)
                                {
                                    combinations.Add(this._Num[j].ToString());
                                    next.Add(this._Num[j].ToString());
                                }
                            }
                            else
                            {
                                // The outer loop runs over _Num, so next is grouped by the
                                // appended entry. With names "ab" and "cd" and entries '1' and
                                // '2', it holds ab1, cd1, ab2, cd2.
                                for (int j = 0; j < this._Num.Length; j++)
                                {
                                    for (int k = 0; k < combinations.Count; k++)
                                    {
                                        next.Add(combinations[k] + this._Num[j].ToString());
                                    }
                                }
                            }
                        }
                        else if (segments[i] == _codeFlag)
                        {
                            // Same expansion as the _numFlag branch, drawing its entries from
                            // _Code instead.
                            if (combinations.Count == 0)
                            {
                                for (int j = 0; j < this._Code.Length; j++)
                                {
                                    combinations.Add(this._Code[j].ToString());
                                    next.Add(this._Code[j].ToString());
                                }
                            }
                            else
                            {
                                for (int j = 0; j < this._Code.Length; j++)
                                {
                                    for (int k = 0; k < combinations.Count; k++)
                                    {
                                        next.Add(combinations[k] + this._Code[j].ToString());
                                    }
                                }
                            }
                        }
                        else if (combinations.Count == 0)
                        {
                            // Any other segment is literal. Substring(1) drops its leading '[' and
                            // the text is added to every name, so "[ab" adds "ab" without changing
                            // the count. An empty piece here, as from a pattern starting with "]",
                            // makes Substring(1) throw, and the catch below reports it.
                            combinations.Add(segments[i].Substring(1));
                            next.Add(segments[i].Substring(1));
                        }
                        else
                        {
                            for (int j = 0; j < combinations.Count; j++)
                            {
                                next.Add(combinations[j] + segments[i].Substring(1));
                            }
                        }
                        // next becomes the current list and is emptied for the following segment.
                        combinations.Clear();
                        combinations.AddRange(next);
                        next.Clear();
                    }
                }
                catch (Exception exception)
                {
                    // On any failure the message is shown and nothing is listed, since the grid
                    // was already cleared.
                    MessageBox.Show(exception.Message);
                    GC.Collect();
                    return;
                }
                // The suffix is appended only after every segment is expanded, so "ab1" with
                // ".com" becomes "ab1.com".
                for (int j = 0; j < combinations.Count; j++)
                {
                    combinations[j] = combinations[j] + suffix;
                }
                for (int k = 0; k < combinations.Count; k++)
                {
                    // Column 0 gets the 1-based row number and column 1 the name. GridGetReg later
                    // fills columns 2 to 4.
                    this.dataGridView3.Rows.Add();
                    this.dataGridView3[0, k].Value = k + 1;
                    this.dataGridView3[1, k].Value = combinations[k];
                }
            }
        }

        private void uiBtnStartDomain_Click(object sender, EventArgs e)
        {
            // The button is disabled until the query ends or is stopped, so only one thread runs.
            if (this.dataGridView3.Rows.Count == 0)
            {
                // An empty grid means uiBtnBuild_Click has not produced any names yet.
                MessageBox.Show("请先生成域名后再查询！", "温馨提示");
            }
            else
            {
                // As a background thread it does not keep the process alive on exit. RegGet is
                // kept in a field so uiBtnStopDomain_Click can abort it.
                this.RegGet = new System.Threading.Thread(new System.Threading.ThreadStart(this.GridGetReg));
                this.RegGet.IsBackground = true;
                this.RegGet.Start();
                this.uiBtnStartDomain.Enabled = false;
                this.uiBtnStopDomain.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the background thread from uiBtnStartDomain_Click; the look-ups run on that thread
        /// and the grid cells, labels and list box are written through Invoke on the UI thread.
        /// </summary>
        private void GridGetReg()
        {
            string status = "";
            for (int row = 0; row < this.dataGridView3.RowCount; row++)
            {
                // JudgeDomian runs on this thread with the name from column 1. Its status goes to
                // column 2, and the progress label shows row + 1 of RowCount.
                status = this.result.JudgeDomian(this.dataGridView3[1, row].Value.ToString());
                // Invoke waits until the UI thread has run the delegate, so the captured row and
                // status still hold this iteration's values when it runs.
                this.Invoke(new Action(() =>
                {
                    this.dataGridView3[2, row].Value = status;
                    this.labelStatus.Text = "查询状态：共有总数：" + this.dataGridView3.RowCount.ToString() + " 已经执行了：" + (row + 1).ToString() + " 次查询";
                }));
                // Only the status compared here fetches the registration and expiry dates into
                // columns 3 and 4. Any other status is shown as white text on green, and the name
                // is added to listBoxUrl, the list that uiBtnSaveLst_Click saves.
                if (status == "已经注册")
                {
                    string regDate = this.result.GetRegDate(this.dataGridView3[1, row].Value.ToString());
                    string outDate = this.result.GetOutDate(this.dataGridView3[1, row].Value.ToString());
                    this.Invoke(new Action(() =>
                    {
                        this.dataGridView3[3, row].Value = regDate;
                        this.dataGridView3[4, row].Value = outDate;
                    }));
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        this.dataGridView3[2, row].Style.BackColor = System.Drawing.Color.Green;
                        this.dataGridView3[2, row].Style.ForeColor = System.Drawing.Color.White;
                        this.listBoxUrl.Items.Add(this.dataGridView3[1, row].Value.ToString());
                    }));
                }
            }
            // After the last row the start button is enabled again, so a new run can go over the
            // same grid.
            this.Invoke(new Action(() => this.uiBtnStartDomain.Enabled = true));
        }

        private void uiBtnClear_Click(object sender, EventArgs e)
        {
            this.listBoxUrl.Items.Clear();
        }

        private void uiBtnStopDomain_Click(object sender, EventArgs e)
        {
            // Abort stops the thread at its current row, so later rows keep empty status cells.
            this.RegGet.Abort();
            this.labelStatus.Text = "查询状态：你已经中断查询！";
            this.uiBtnStartDomain.Enabled = true;
        }

        private void uiBtnSaveLst_Click(object sender, EventArgs e)
        {
            if (this.listBoxUrl.Items.Count == 0)
            {
                MessageBox.Show("没有需要保存的数据保存！", "温馨提示");
            }
            else
            {
                // Writes one name per line to List.txt in the program folder. The StreamWriter
                // constructor that takes only a path replaces any existing file.
                System.IO.StreamWriter writer = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\" + "List.txt");
                foreach (string str in this.listBoxUrl.Items)
                {
                    writer.WriteLine(str);
                }
                writer.Close();
                MessageBox.Show("成功将结果保存在程序目录下！", "保存成功");
            }
        }

        private void uiMenuIcp_Click(object sender, EventArgs e)
        {
            this.panelFrameIcp.Location = new System.Drawing.Point(165, 118);
            this.panelFrameIcp.Size = new System.Drawing.Size(655, 408);
            this.panelSeo.Visible = false;
            this.panelContent2.Visible = false;
            this.panelPaiming.Visible = false;
            this.panelDomain.Visible = false;
            this.panelFrameIcp.Visible = true;
            this.panelKey.Visible = false;
            this.panelWhois.Visible = false;
            this.panelPing.Visible = false;
            this.panelSafe.Visible = false;
            this.panelTool.Visible = false;
        }

        private void uiBtnIcp_Click(object sender, EventArgs e)
        {

            // The whole query, including the empty-input check, runs off the UI thread, on the
            // text read here; the labels are set through Invoke on the UI thread.
            string url = uiTextBoxIcp.UItext;
            System.Threading.Thread t = new System.Threading.Thread(() => {
                try
                {
                    string returncode;
                    if (url == "" || url == "http://")
                    {
                        System.Windows.Forms.MessageBox.Show("请输入您要查询的网址！", "温馨提示");
                        return;
                    }
                    returncode = result.GetIcp(url);

                    this.Invoke(new Action(() =>
                    {
                        // A reply equal to "NO RESULT" fills every label with the no-result text.
                        // Any other reply is treated as markup to cut fields from.
                        if (returncode == "NO RESULT")
                        {
                            labelIcpNum.Text = "没有结果";
                            labelSiteName.Text = "没有结果";
                            labelAddr.Text = "没有结果";
                            labelIcpTime.Text = "没有结果";
                            labelUnit.Text = "没有结果";
                            labelUnit1.Text = "没有结果";
                        }
                        else
                        {
                            // Each field is the text GetStr returns for a start and end marker in
                            // the reply, trimmed. The address label instead shows the formatted
                            // input.
                            labelIcpNum.Text = result.GetStr(returncode, "target=\"_blank\">", "</a>").Trim();
                            labelSiteName.Text = result.GetStr(returncode, "<td style=\"word-break:break-all;word-wrap:break-word;\">", "</td>").Trim();
                            labelAddr.Text = result.FormatUrl(url).Trim(); ;
                            labelIcpTime.Text = result.GetStr(returncode, "<div id=\"pass_time\">", "</div>").Trim();
                            labelUnit.Text = result.GetStr(returncode, "<div id=\"unit\">", "</div>").Trim();
                            labelUnit1.Text = result.GetStr(returncode, "<div id=\"kind\">", "</div>").Trim();
                        }
                    }));
                }
                catch (Exception)
                {
                    // Any exception from the query or the parsing shows this one generic message.
                    System.Windows.Forms.MessageBox.Show("查询出现异常！", "提示");
                }
            }) ;

            t.Start();
        }

        private delegate void MyDel(string str);

        private void uiMenuWis_Click(object sender, EventArgs e)
        {
            this.panelWhois.Location = new System.Drawing.Point(165, 118);
            this.panelWhois.Size = new System.Drawing.Size(655, 408);
            this.panelSeo.Visible = false;
            this.panelContent2.Visible = false;
            this.panelPaiming.Visible = false;
            this.panelDomain.Visible = false;
            this.panelFrameIcp.Visible = false;
            this.panelWhois.Visible = true;
            this.panelKey.Visible = false;
            this.panelPing.Visible = false;
            this.panelSafe.Visible = false;
            this.panelTool.Visible = false;
        }

        private void uiBtnWhois_Click(object sender, EventArgs e)
        {
            uiTextBoxWhois.UItext = result.FormatUrl(uiTextBoxWhois.UItext).Trim();
            uiTextBoxWhois.UItext = uiTextBoxWhois.UItext.Replace("www.", "");
            richTextBoxWhois.Text = result.GetWhois(uiTextBoxWhois.UItext); 
        }

        private void uiMenuPing_Click(object sender, EventArgs e)
        {
            this.panelPing.Location = new System.Drawing.Point(165, 118);
            this.panelPing.Size = new System.Drawing.Size(655, 408);
            this.panelSeo.Visible = false;
            this.panelContent2.Visible = false;
            this.panelPaiming.Visible = false;
            this.panelDomain.Visible = false;
            this.panelFrameIcp.Visible = false;
            this.panelKey.Visible = false;
            this.panelWhois.Visible = false;
            this.panelSafe.Visible = false;
            this.panelPing.Visible = true;
            this.panelTool.Visible = false;
        }

        private void uiBtnPing_Click(object sender, EventArgs e)
        {
            // The formatted host is written back so the box shows what is actually pinged.
            uiTextBoxPing.UItext = result.FormatUrl(uiTextBoxPing.UItext);
            // The entries are read here, on the UI thread; the thread writes the result through Invoke.
            string host = uiTextBoxPing.UItext, size = comboBoxSize.Text, time = comboBoxTime.Text, times = comboBoxTimes.Text;
            System.Threading.Thread t = new System.Threading.Thread(() => {
                try
                {
                    // The waiting text appears first and is replaced by the full report once
                    // GetPingStr returns.
                    this.Invoke(new Action(() => uiTextBoxPingResult.UItext = "开始测试Ping   " + host + "  中，请稍后..."));
                    SpeedServices s = new SpeedServices();
                    // The size, time and times entries are parsed with Convert.ToInt32. A blank or
                    // non-numeric choice throws here, and the catch shows the failure text instead
                    // of a report.
                    string report = s.GetPingStr(host.Trim(), Convert.ToInt32(size.Trim()), Convert.ToInt32(time.Trim()), Convert.ToInt32(times.Trim()));
                    this.Invoke(new Action(() => uiTextBoxPingResult.UItext = report));
                }
                catch (Exception)
                {
                    this.Invoke(new Action(() => uiTextBoxPingResult.UItext = "Ping过程异常..."));
                }
            });
            t.Start();
        }

        private void uiMenuSafe_Click(object sender, EventArgs e)
        {
            this.panelSafe.Location = new System.Drawing.Point(165, 118);
            this.panelSafe.Size = new System.Drawing.Size(655, 408);
            this.panelSeo.Visible = false;
            this.panelContent2.Visible = false;
            this.panelPaiming.Visible = false;
            this.panelDomain.Visible = false;
            this.panelFrameIcp.Visible = false;
            this.panelSafe.Visible = true;
            this.panelWhois.Visible = false;
            this.panelKey.Visible = false;
            this.panelPing.Visible = false;
            this.panelTool.Visible = false;
        }

        private void uiBtnSafe_Click(object sender, EventArgs e)
        {
            // The address is read here, on the UI thread; the labels are set through Invoke.
            string url = uiTextBoxSafe.UItext;
            System.Threading.Thread t = new System.Threading.Thread(() => {
                try
                {
                    // Same no-input test as the ICP look-up; the thread ends after the prompt.
                    if (url == "" || url == "http://")
                    {
                        System.Windows.Forms.MessageBox.Show("请输入您要检查的网址！", "温馨提示");
                        return;
                    }
                    // Labels are reset to placeholders before the request, so values from a
                    // previous site are not shown while the query runs.
                    this.Invoke(new Action(() =>
                    {
                        labelSafeScore.Text = "0";
                        labelSaftTips.Text = "---";
                        labelSafeQk.Text = "---";
                        labelSafeTrojan.Text = "---";
                        labelSafeFake.Text = "---";
                        labelSafeCg.Text = "---";
                        labelSafeCom.Text = "---";
                        labelSafeGG.Text = "---";
                        labelSafeLd.Text = "---";
                    }));
                    string s = result.GetSafe(result.FormatUrl(url)).Trim();
                    this.Invoke(new Action(() =>
                    {
                        // The reply is cut by marker pairs. The score is the text after the score
                        // key up to the next comma. Each check first cuts its section by key, then
                        // takes the msg value inside it, with the label holding the section
                        // between the two steps.
                        labelSafeScore.Text = result.GetStr(s, "{\"score\":", ",").Trim();
                        labelSaftTips.Text = result.GetStr(s, "{\"score\":", "}").Trim();
                        labelSaftTips.Text = result.GetStr(labelSaftTips.Text, "msg\":\"", "\"").Trim();
                        labelSafeQk.Text = result.GetStr(s, "webstate", "data").Trim();
                        labelSafeQk.Text = result.GetStr(labelSafeQk.Text, "msg\":\"", "\"").Trim();
                        labelSafeTrojan.Text = result.GetStr(s, "guama", "}").Trim();
                        labelSafeTrojan.Text = result.GetStr(labelSafeTrojan.Text, "msg\":\"", "\"").Trim();
                        labelSafeFake.Text = result.GetStr(s, "xujia", "}").Trim();
                        labelSafeFake.Text = result.GetStr(labelSafeFake.Text, "msg\":\"", "\"").Trim();
                        labelSafeCg.Text = result.GetStr(s, "cuangai", "}").Trim();
                        labelSafeCg.Text = result.GetStr(labelSafeCg.Text, "msg\":\"", "\"").Trim();

                        string tm = result.GetStr(s, "pangzhu", "}").Trim();
                        tm = result.GetStr(tm, "msg\":\"", "\"").Trim();
                        if (tm == "evel")
                        {
                            labelSafeCom.Text = "没有旁注";
                        }
                        else
                        {
                            labelSafeCom.Text = "没有旁注";
                        }
                        tm = result.GetStr(s, "google", "}").Trim();
                        tm = result.GetStr(tm, "msg\":\"", "\"").Trim();
                        if (tm == "evel")
                        {
                            labelSafeGG.Text = "没有遭谷歌屏蔽";
                        }
                        else
                        {
                            labelSafeGG.Text = "没有遭谷歌屏蔽";
                        }
                        // The vulnerability text is the span from the loudong key to the info key,
                        // with quotes removed and the high, mid and low keys replaced by display
                        // words.
                        labelSafeLd.Text = result.GetStr(s, "loudong\":{", ",\"info").Trim();
                        labelSafeLd.Text = labelSafeLd.Text.Replace("\"", "");
                        labelSafeLd.Text = labelSafeLd.Text.Replace("high", "高危漏洞");
                        labelSafeLd.Text = labelSafeLd.Text.Replace("mid", "严重漏洞");
                        labelSafeLd.Text = labelSafeLd.Text.Replace("low", "警告漏洞");
                    }));
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("查询出现异常！", "提示");
                }
            });
            t.Start();
        }

        private void uiMenuOther_Click(object sender, EventArgs e)
        {
            this.panelTool.Location = new System.Drawing.Point(165, 118);
            this.panelTool.Size = new System.Drawing.Size(655, 408);
            this.panelSeo.Visible = false;
            this.panelContent2.Visible = false;
            this.panelPaiming.Visible = false;
            this.panelDomain.Visible = false;
            this.panelFrameIcp.Visible = false;
            this.panelKey.Visible = false;
            this.panelWhois.Visible = false;
            this.panelPing.Visible = false;
            this.panelSafe.Visible = false;
            this.panelTool.Visible = true;
            // The tools page is loaded again each time this panel is opened.
            this.webBrowserTool.Navigate("http://www.sitehub.example/clienttool/");
        }

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            // Process.Start with an address hands it to the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start("http://www.sitehub.example");
        }

        private void labelSite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sitehub.example");
        }

        private void timerAnnouce_Tick(object sender, EventArgs e)
        {
            this.timerAnnouce.Enabled = true;
            // Each tick replaces the announcement with what function.GetAd returns, running on the
            // UI thread.
            this.labelAnnouce.Text = this.function.GetAd();
        }

        private void labelAnnouce_Click(object sender, EventArgs e)
        {

        }

        private void labelHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sitehub.example");
        }


        private void FrmMain_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the navigation, so it runs after this load handler returns rather
            // than during it.
            this.webBrowserAd.BeginInvoke(new Action(()=>
            {
                this.webBrowserAd.Navigate("http://www.sitehub.example/api/banner.php");
            }));

            System.Threading.Thread t = new System.Threading.Thread(()=> {
                // The updater is taken from the program's folder; without it the start goes on.
                try
                {
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Update.exe"));
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                // UserStat works as a run counter. "New" reports a new user and stores "1"; any
                // other value is reported as active use and stored plus one, so "3" is reported
                // and "4" is written back.
                if (ini.IniReadValue("Config", "UserStat") == "New")
                {
                    ClientInfo.StatNewUser();
                    ini.IniWriteValue("Config", "UserStat", "1");
                }
                else
                {
                    ClientInfo.StatActiveUser(ini.IniReadValue("Config", "UserStat"));
                    ini.IniWriteValue("Config", "UserStat", (Convert.ToInt32(ini.IniReadValue("Config", "UserStat")) + 1).ToString());
                }
            });
            t.Start();

            // The saved Url is loaded on the UI thread without waiting for the stats thread.
            this.uiTextUrl.UItext = ini.IniReadValue("Config", "Url");
        }
    }
}

/*
 * Inserts one extra cue into SubRip subtitle files, either at the top as cue 1 or after the last
 * cue, for one file or for a list of files. Every loader hands the file's lines to ReadFiles,
 * which keeps the timing lines in the hidden lsttext list and copies the first and last into
 * txtfirsttime and txtlasttime. Those fields, together with txttime and txtyourtext, are the
 * shared state that GenerateLastTime, CompareTimeSRT and the save handlers read. Writes use
 * Encoding.Default. Around this sit tray-icon handling, an Open With registry entry, a stored
 * default text file and an update check.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Xml;

namespace tag
{
    /// <summary>
    /// One window that keeps all of the tool's working state in its controls, including two hidden
    /// list boxes used as scratch storage rather than for display.
    /// </summary>
    public class mainForm : Form
    {
        #region Declaration
        /// <summary>
        /// Count of timing lines in the loaded file, read just before an append. The appended cue
        /// is numbered num + 1, so a file with 42 timing lines gets cue 43.
        /// </summary>
        int num;
        /// <summary>
        /// Copy of txttime saved by rbend_Click before GenerateLastTime overwrites it, and restored
        /// by rbfirst_Click. The initial value matches the designer default of txttime, so choosing
        /// Top before End has ever run resets txttime to zero times.
        /// </summary>
        string tempYorTime = "00:00:00,000 --> 00:00:00,000 ";
        #endregion
        #region Declaration Control
        /// <summary>
        /// Owns the tooltips, tray icon and tray menu, so Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtpath;
        private System.Windows.Forms.Label lblpath;
        private System.Windows.Forms.Label lblfirst;
        private System.Windows.Forms.Label lbllast;
        private System.Windows.Forms.TextBox txtfirsttime;
        private System.Windows.Forms.TextBox txtlasttime;
        private System.Windows.Forms.Label lbltime;
        private System.Windows.Forms.TextBox txttime;
        private System.Windows.Forms.RadioButton rbfirst;
        private System.Windows.Forms.RadioButton rbend;
        private System.Windows.Forms.CheckBox chbconvert;
        private System.Windows.Forms.Label lblcoder;
        private System.Windows.Forms.Button btnsave;
        /// <summary>
        /// Hidden list that ReadFiles fills with one entry per timing line. Its count and its first
        /// and last entries feed cue numbering and the first and last fields.
        /// </summary>
        private System.Windows.Forms.ListBox lsttext;
        private System.Windows.Forms.TextBox txtyourtext;
        private System.Windows.Forms.Label lblyourtext;
        /// <summary>
        /// Hidden list used by the Top insert to hold the whole former file text as a single item
        /// between reading and rewriting.
        /// </summary>
        private System.Windows.Forms.ListBox lstbox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbmultisubs;
        /// <summary>
        /// Paths for batch insertion. Entries are not checked for duplicates when added, by drop or
        /// by dialog.
        /// </summary>
        private System.Windows.Forms.ListBox lstMultiSubs;
        private System.Windows.Forms.Button btnsaveall;
        private System.Windows.Forms.Button btnRemoveItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip tpInfo;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSRTzToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon mynotify;
        private System.Windows.Forms.ContextMenuStrip ContecMenu_notifi;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.CheckBox checkBoxRegistry;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbMulti;
        private System.Windows.Forms.Button btnSaveyourText;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.CheckBox ckbxDisableNotification;
        private System.Windows.Forms.Button btnCleanList;
        #endregion
        #region ============================================ << mainForm >> ============================================
        public mainForm()
        {
            InitializeComponent();
        }
         #endregion

        #region ==================================== << Show Open Dialog (txtpath_Click) >> ====================================
        /// <summary>
        /// Picks one file with the .srt filter preselected and loads it only if GetFileEncoding
        /// reports none of the Unicode encodings. A file without a recognised signature comes back
        /// as Encoding.Default and passes.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dialogOpen = new OpenFileDialog();
            
            dialogOpen.Filter = "Subtitle Files(*.SRT)|*.srt|" + "All Files(*.*)|*.*";
            dialogOpen.FilterIndex = 1;
            if (dialogOpen.ShowDialog() == DialogResult.OK) 
            {
                this.txtpath.Text = dialogOpen.FileName;
                // Each comparison calls GetFileEncoding again, so the file's first bytes are read
                // up to five times. The returned object is compared with the static Encoding
                // instances that GetFileEncoding itself returns.
                if (GetFileEncoding(txtpath.Text) == System.Text.Encoding.UTF8 || GetFileEncoding(txtpath.Text) == System.Text.Encoding.UTF7 || GetFileEncoding(txtpath.Text) == System.Text.Encoding.Unicode || GetFileEncoding(txtpath.Text) == System.Text.Encoding.UTF32 || GetFileEncoding(txtpath.Text) == System.Text.Encoding.BigEndianUnicode)
                {
                    MessageBox.Show("The file  " + txtpath.Text + " has an incorrect encoding type. Use ANSI ", "Error on encoding", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    // A rejected file clears the path and both timing fields and disables btnsave,
                    // so no insert can target it.
                    txtpath.Text = "";
                    txtfirsttime.Text ="";
                    txtlasttime.Text="";
                    this.btnsave.Enabled = false;
                    this.txttime.ForeColor = Color.Black;
                }
                else
                {
                    String[] srt = File.ReadAllLines(txtpath.Text);
                    ReadFiles(srt);
                }
            }
        }
        #endregion
        #region ==================================== << Read files (ReadFiles) >> ====================================
        /// <summary>
        /// Rebuilds lsttext from the given lines, keeping only lines that begin with a full start
        /// --&gt; end timing. It then fills the first and last fields, enables btnsave and colours
        /// txttime. Every loader, including the batch loop in btnsaveall_Click, goes through here,
        /// so each call replaces whatever the fields held from the previous file.
        /// </summary>
        public void ReadFiles(string[] srt)
        {
            try
            {
                lsttext.Items.Clear();
                 foreach (string line in srt)  // // khởi tạo foreach  Read line by line
                   {
                    	// The pattern is anchored only at the start, so text after the end time
                    	// still matches, while a leading space or a one-digit hour does not.
                    	// Example: '00:01:02,500 --> 00:01:04,000' is kept, while the cue number
                    	// line '1' and the text lines are dropped.
                    	bool isTimingLine = System.Text.RegularExpressions.Regex.IsMatch(line, @"^[0-9]{2}:[0-9]{2}:[0-9]{2},[0-9]{3} --> [0-9]{2}:[0-9]{2}:[0-9]{2},[0-9]{3}");  //so gio la so tu  [0-99]
                		if(isTimingLine==true)
                		{
                			    lsttext.Items.Add(line); // each line to lsttext 

                        }
                   }
            }
            catch (Exception)
            {
                MessageBox.Show("Your SRT is not correctly. Please check again!");
                
            }
               // When no line matched, only the message is shown; txtfirsttime and txtlasttime are
               // not touched.
               int p = lsttext.Items.Count; // kiểm tra số phần tử trên lsttext nếu bằng 0 (không có gì) thì thông báo...
			               if(lsttext.Items.Count==0)
                	           {
                  MessageBox.Show("The srt file is not correct. Because line 1 does not have 0:0:0,0 timeline.", "Invalid SRT file", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                		}
            		          else
            		           {
            			        // Items 0 and p-1 are the first and last timing lines in file
            			        // order. For a one-cue file they are the same line.
            			        txtfirsttime.Text = lsttext.Items[0].ToString();
			                    this.txtlasttime.Text = lsttext.Items[p-1].ToString();
			                    this.btnsave.Enabled = true;
                                // A malformed txttime or first timing shows the format message and
                                // leaves the colour as it was, as in CompareTimeSRT.
                                try
                                {
                                    // The first 12 characters are the start time as HH:mm:ss,fff.
                                    // Here txttime's start is compared with the first cue's start,
                                    // and txttime turns red when the new cue would start later.
                                    string reslts = txtfirsttime.Text.Substring(0, 12);
                                    DateTime time = DateTime.ParseExact(reslts, "HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
                                    string reslts1 = txttime.Text.Substring(0, 12);
                                    DateTime time1 = DateTime.ParseExact(reslts1, "HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
                                    if (time1 > time)
                                    {
                                        txttime.ForeColor = Color.Red;
                                    }
                                    else
                                    {
                                        txttime.ForeColor = Color.Green;
                                    }
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("Please enter your subtitle text correct SRT format! Ex: SRT's format: 00:00:00,000", "Invalid SRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
        }
       #endregion
        #region =========================== << Choose Write Type (btnsave_Click) & Save First Line >> ===========================
        /// <summary>
        /// Writes the current txttime and txtyourtext as a new cue into the file named in txtpath,
        /// in the position chosen by the radio buttons. With neither button chosen, nothing is
        /// written.
        /// </summary>
        private void btnsave_Click(object sender, System.EventArgs e)
        {
			if(this.rbfirst.Checked)
					{
       
                		// The whole file is read and the reader closed before the writer opens,
                		// because StreamWriter(path) truncates the file on open. The new cue is
                		// written as number 1 followed by a blank line, then the former content
                		// unchanged, both in Encoding.Default, the ANSI code page the tool asks for.
                		StreamReader sr = new StreamReader(this.txtpath.Text, System.Text.Encoding.Default);
                        lstbox2.Items.Clear();
                 		lstbox2.Items.Add(sr.ReadToEnd());
                        
                        sr.Close();
                		StreamWriter sw = new StreamWriter(this.txtpath.Text, false, System.Text.Encoding.Default);
                	    sw.WriteLine("1" + Environment.NewLine  + this.txttime.Text + Environment.NewLine  + this.txtyourtext.Text + Environment.NewLine) ;
                        
                		foreach (string s in lstbox2.Items)
                        	{
                			      sw.WriteLine(s);
                     		}
                			sw.Close();
                		MessageBox.Show("Completed!", "Inserted to end of Srt!",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
			else if(this.rbend.Checked)
					{
                		// Append mode adds to the end without reading the file. num comes from
                		// lsttext as filled by the most recent ReadFiles call.
                		StreamWriter sw = new StreamWriter(this.txtpath.Text, true, System.Text.Encoding.Default);
                        num = this.lsttext.Items.Count;
                		// With 3 timing lines loaded and txttime '00:11:01,500 --> 00:11:05,500 ',
                		// this writes a blank line, '4', the timing and the text, each followed by
                		// NewLine.
                		sw.WriteLine(Environment.NewLine + (num+1) +Environment.NewLine+ this.txttime.Text + Environment.NewLine + this.txtyourtext.Text );
                		sw.Close();
                		MessageBox.Show("Completed!", "Inserted to end of Srt!",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
			else
				{
                    MessageBox.Show("You have not chosen the input type.", "Please choose input type!",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
			
        }
        #endregion
        #region ============================================ << About (btnabout_Click) >> ============================================
        private void btnabout_Click(object sender, System.EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }
        #endregion
        #region ============================================ << Drag and drop (txtpath_DragDrop) >>============================================
        /// <summary>
        /// Accepts files dropped from Explorer. Each .srt path replaces txtpath in turn, so when
        /// several are dropped the last one wins. The extension test ignores case. A non-.srt file
        /// anywhere in the drop shows the message and returns before any file is read, even if an
        /// earlier item already set txtpath.
        /// </summary>
        private void txtpath_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            foreach (string str in fileList)
            {
                if (System.IO.Path.GetExtension(str).Equals(".srt", StringComparison.OrdinalIgnoreCase))
                    txtpath.Text = str;
                else
                {
                    MessageBox.Show("This file is not subtitle file. Please check it!", "Wrong File", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
              
            }
            // Reading happens after the loop, so only the final accepted path reaches ReadFiles.
            String[] srt = File.ReadAllLines(txtpath.Text);
            ReadFiles(srt);
        }

        // << Khoi tao txtpath_DragDrop from Windown's draging >>
        private void txtpath_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Every drag is offered Copy without looking at its data; the filtering happens on
            // drop.
            e.Effect = DragDropEffects.Copy; //Drop khi nhúng và thả
        }
        #endregion

        #region ==================================== Click Menumtrip, ListBox ====================================
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }
        private void openMultiSubsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Form frm = new Form();
            frm.ShowDialog();
        }
        /// <summary>
        /// Unlike the single-file drop, a wrong file here is reported and skipped, and the
        /// remaining .srt files in the same drop are still added.
        /// </summary>
        private void lstMultiSubs_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            foreach (string str in fileList)
            {
                if (System.IO.Path.GetExtension(str).Equals(".srt", StringComparison.OrdinalIgnoreCase))
                {
                    lstMultiSubs.Items.Add(str);
                }
                else
                {
                    MessageBox.Show("This file is not subtitle file. Please check it!", "Wrong File", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        // << Khoi tao lstMultiSubs_DragEnter from Windown's draging >>
        private void lstMultiSubs_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy; //Drop khi nhúng và thả
        }
        #endregion
        #region ========================================= <<lstMultiSubs_SelectedIndexChanged>> ==================================
        /// <summary>
        /// Selecting a batch entry loads it into the single-file fields through ReadFiles and
        /// enables btnsaveall. A read error, such as a deleted file, shows the exception message
        /// before btnsaveall is touched.
        /// </summary>
        private void lstMultiSubs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, for example after the selected
            // entry is removed.
            if(lstMultiSubs.SelectedIndex!=-1)
            {
                try
                {
                    String[] srt = File.ReadAllLines(lstMultiSubs.SelectedItem.ToString());
                    btnsaveall.Enabled =true;                
                    ReadFiles(srt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Check your Subtitle!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
       #endregion
        #region====================================Save change (btnsaveall)================================
        /// <summary>
        /// Applies the same txttime and txtyourtext to every path in lstMultiSubs. Only the End
        /// branch recomputes the timing per file; the Top branch writes the same cue 1 timing into
        /// every file. Files are changed one at a time, so if a later file fails to open, the
        /// earlier ones keep their new cue.
        /// </summary>
        private void btnsaveall_Click(object sender, System.EventArgs e)
        {
			if(this.rbfirst.Checked)
			{
					foreach (string item in lstMultiSubs.Items)
                    {
                		    // For each file the reader is closed before the truncating writer
                		    // opens, in the same order as in btnsave_Click.
                		    StreamReader sr = new StreamReader(item, System.Text.Encoding.Default);
                            lstbox2.Items.Clear();
                     		lstbox2.Items.Add(sr.ReadToEnd());
                            sr.Close();
                		    StreamWriter sw = new StreamWriter(item, false, System.Text.Encoding.Default);
                            sw.WriteLine("1" + Environment.NewLine  + this.txttime.Text + Environment.NewLine  + this.txtyourtext.Text + Environment.NewLine) ;
                		    foreach (string s in lstbox2.Items)
                        	{
                			      sw.WriteLine(s);
                     		}
                			sw.Close();
                    }
                		MessageBox.Show("Completed!", "Inserted to end of srt!",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
						
					}
			else if(this.rbend.Checked)
					{
                            // Each file is processed in turn. ReadFiles refills lsttext and
                            // txtlasttime from that file, then GenerateLastTime recomputes txttime
                            // from its last cue, and only after that are the cue count and timing
                            // taken. Reordering these steps would stamp one file's number or
                            // timing onto another. A file without timing lines, or whose timing cannot
                            // be generated, is left as it is. Every file may raise its own message
                            // boxes, and ckbxDisableNotification silences only the one from
                            // GenerateLastTime.
                            foreach (string item in lstMultiSubs.Items)
                            {
                                    String[] srt = File.ReadAllLines(item);
                                    ReadFiles(srt);
                                    if (this.lsttext.Items.Count == 0 || !GenerateLastTime(this.txtlasttime.Text))
                                        continue;
                                 	StreamWriter sw = new StreamWriter(item, true, System.Text.Encoding.Default);
                                    num = this.lsttext.Items.Count;
                                    sw.WriteLine(Environment.NewLine + (num+1) +Environment.NewLine+ this.txttime.Text + Environment.NewLine + this.txtyourtext.Text );
                                    sw.Close();
                            }
                                MessageBox.Show("Completed!", "Inserted to end of Srt!",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
			else
				{
                    MessageBox.Show("You have not chosen the input type.", "Please choose input type!",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
        }
        #endregion
        #region============================================ <<rbfirst_CheckedChanged>> ============================================
        private void rbfirst_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region ======================= <<btnRemoveItem Click - Remove top 1 ListBox Multi 2SRT>> =======================
        /// <summary>
        /// Removes by value, so when a path is listed twice the first equal entry is removed, which
        /// may not be the highlighted one.
        /// </summary>
        private void btnRemoveItem_Click(object sender, System.EventArgs e)
        {
            if (lstMultiSubs.SelectedIndex != -1)
            {
                lstMultiSubs.Items.Remove(lstMultiSubs.SelectedItem);
            }
            else
            {
                MessageBox.Show("Select 1 item to remove", "Error Selected! ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
        #region ============================================ << Time to be converted >> ============================================
        private void txttime_TextChanged(object sender, System.EventArgs e)
        {                     
        }
        // << KeyPress  txttime_KeyPress>>  Khi click Enter sẽ compare time
        private void txttime_KeyPress(object sender, KeyPressEventArgs e) 
        {
            if(txtfirsttime.Text !="" && txtlasttime.Text !="")
            {
                // Enter runs the comparison, and only once a file has filled both
                // the first and last fields.
                if (e.KeyChar == (char)Keys.Enter) //>>Datas in the text boxes are assigned to the variables
                {
                    CompareTimeSRT(this.txtfirsttime.Text, txtlasttime.Text);
                }
            }
        }
        private void txttime_MouseHover(object sender, System.EventArgs e)
        {
        }
        private void txttime_TextChanged_1(object sender, System.EventArgs e)
        {
        }
         #endregion
        #region========================= <<txtlasttime>> Generate Last Time and Compare=========================
        /// <summary>
        /// Proposes the timing for a cue appended after the last one. It starts 2 s after the last
        /// cue ends and lasts 4 s, so a last end of 00:10:59,500 gives "00:11:01,500 --&gt;
        /// 00:11:05,500 ". The result goes into txttime and is then checked by CompareTimeSRT.
        /// Returns false, with txttime unchanged, when the last timing cannot be read.
        /// </summary>
        private bool GenerateLastTime(string lasttime)
        {
            try
            {
                // Characters 17 to 28 of 'HH:mm:ss,fff --> HH:mm:ss,fff' are the end time. A line
                // shorter than 29 characters makes Substring throw, and control lands in the
                // catch.
                string endtime = lasttime.Substring(17, 12); // Correct lasttime
                // ParseExact with only a time fills in today's date; only the time part is
                // formatted later.
                DateTime timeEnd = DateTime.ParseExact(endtime, "HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
                // engtimeAdd2s Check the second & Adds 2s
                timeEnd = timeEnd.AddSeconds(2);
                if (timeEnd.Second > 59)
                {
                    timeEnd = timeEnd.AddSeconds(timeEnd.Second - 59);
                    timeEnd = timeEnd.AddMinutes(1);
                    // engtimeAdd2m Check the minute & Adds 1m
                    if (timeEnd.Minute > 59)
                    {
                        timeEnd = timeEnd.AddMinutes(timeEnd.Minute - 59);
                        timeEnd = timeEnd.AddHours(1);
                    }
                }
                
                // DateTime is a value type, so timeAdd changes independently of timeEnd.
                DateTime timeAdd = timeEnd;
                timeAdd = timeAdd.AddSeconds(4);
                if (timeAdd.Second > 59)
                {
                    timeAdd = timeAdd.AddSeconds(timeEnd.Second - 59);
                    timeAdd = timeAdd.AddMinutes(3);
                    if (timeAdd.Minute > 59)
                    {
                        timeAdd = timeAdd.AddMinutes(timeEnd.Minute - 59);
                        timeAdd = timeAdd.AddHours(1);
                    }
                }
                // Keeps the exact layout that ReadFiles and CompareTimeSRT slice: the start time
                // at 0, ' --> ' between, the end time at 17, then a trailing space, the same shape
                // as tempYorTime and the designer default.
                this.txttime.Text = string.Format("{0:HH:mm:ss,fff}{1}{2}{3:HH:mm:ss,fff}{4}", timeEnd, " -->", " ", timeAdd, " ");
                if (this.ckbxDisableNotification.Checked == false)
                {
                   MessageBox.Show("The time line after the end of your SRT has been generated in New Time Line.", "Generate Last Time", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Passing the current fields re-colours txttime against the cue next to the newly
                // generated timing.
                CompareTimeSRT(txtfirsttime.Text, txtlasttime.Text);   // Kiểm tra giờ đầu và cuối có nhỏ hơn thời gian chương trình
                return true;
            }
            catch
            {
               MessageBox.Show( "The value of this text box is not correct subtitle format!" + "\r\n" +
               "Please enter correct SRT's format hour:min:sec,millisec then Enter again or check again your SRT file!", "Invalid SRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
               return false;
            }
        }
        #endregion
        #region ==========================<<  CompareTimeSRT >> First srt and New Time Compare==========================
        /// <summary>
        /// Colours txttime red when the proposed cue overlaps the cue it sits next to, and green
        /// otherwise. With Top chosen, or with neither radio button chosen, the new cue's end is
        /// compared with the first cue's start. With End chosen, the new cue's start is compared
        /// with the last cue's end. Equal times give green in both cases.
        /// </summary>
        private void CompareTimeSRT(string First, string Last)
        {
            bool fchkd = this.rbfirst.Checked;
			bool echkd = this.rbend.Checked;
            if ((fchkd == true)|| (fchkd == false && echkd == false))
            {
                try
                {
                    // Top example: First starting at 00:00:05,000 and txttime '00:00:01,000 -->
                    // 00:00:06,000 ' give 00:00:06,000 > 00:00:05,000, so txttime turns red.
                    string reslts = First.Substring(0, 12);
                    DateTime time = DateTime.ParseExact(reslts, "HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
                    string reslts1 = txttime.Text.Substring(17, 12);
                    DateTime time1 = DateTime.ParseExact(reslts1, "HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
                    if (time1 > time)  // Change colour red or green
                    {
                        this.txttime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.txttime.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                    // A txttime or First shorter than needed, or any part not in HH:mm:ss,fff,
                    // ends here, and the colour keeps its previous value.
                    MessageBox.Show("Please enter your subtitle text correct SRT format! Ex: SRT's format: 00:00:00,000", "Invalid SRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            else  if (echkd == true) //open end
            {
                try
                {
                    // End example: a last cue ending at 00:10:59,500 and a txttime starting at
                    // 00:11:01,500 is not earlier, so txttime turns green.
                    string reslts = Last.Substring(17, 12);
                    DateTime time = DateTime.ParseExact(reslts, "HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
                    string reslts1 = txttime.Text.Substring(0, 12);
                    DateTime time1 = DateTime.ParseExact(reslts1, "HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
                    if (time1 < time)  // Change colour red or green
                    {
                        this.txttime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.txttime.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter your subtitle text correct SRT format! Ex: SRT's format: 00:00:00,000", "Invalid SRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion
        #region=========================<<txtfirsttime>> >> First srt and New Time Compare=========================
        /// <summary>
        /// Choosing End saves txttime for a later switch back to Top, then replaces it with a
        /// timing placed after the last cue. Each click saves the current txttime, so a second
        /// click on End saves the generated value. With no file loaded, txtlasttime is empty and
        /// GenerateLastTime shows its format message.
        /// </summary>
        private void rbend_Click(object sender, System.EventArgs e)
        {
            tempYorTime = this.txttime.Text;
            this.GenerateLastTime(this.txtlasttime.Text);
        }

        /// <summary>
        /// Switching back to Top restores the saved txttime and checks it against the first cue,
        /// but only once a file has filled both fields.
        /// </summary>
        private void rbfirst_Click(object sender, System.EventArgs e)
        {
            if (txtfirsttime.Text !="")
            {
                if (txtlasttime.Text !="")
                {
                    this.txttime.Text = tempYorTime;
                    this.CompareTimeSRT(txtfirsttime.Text, txtlasttime.Text);
                }
            }
        }
        #endregion
        #region ============================================ << Click menuStrip1 >> ============================================
        private void aboutToolStripMenuItem_Click_1(object sender, System.EventArgs e)   //*About
        {
        }

        /// <summary>
        /// FilterIndex is 1-based, so 2 preselects All Files.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, System.EventArgs e)  // Open
        {
            OpenFileDialog dialogOpen = new OpenFileDialog();
            dialogOpen.Filter = "Subtitle Files(*.SRT)|*.srt|" + "All Files(*.*)|*.*";
            dialogOpen.FilterIndex = 2;
            if (dialogOpen.ShowDialog() == DialogResult.OK)
            {
                this.txtpath.Text = dialogOpen.FileName;
                String[] srt = File.ReadAllLines(txtpath.Text);
                ReadFiles(srt);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)   //Exit
        {
            this.Close();
        }
        /// <summary>
        /// Adds every chosen path to the batch list. Nothing is loaded until an entry is selected.
        /// </summary>
        private void openSRTzToolStripMenuItem_Click(object sender, System.EventArgs e) //open Multi .SRT
        {
            OpenFileDialog dialogOpen1 = new OpenFileDialog();
            dialogOpen1.Filter = "Subtitle Files(*.SRT)|*.srt|" + "All Files(*.*)|*.*";
            dialogOpen1.FilterIndex = 2;
            dialogOpen1.Multiselect = true;
            dialogOpen1.Title = "Open multi .srt file(s)";
            if (dialogOpen1.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in dialogOpen1.FileNames)
                {
                    lstMultiSubs.Items.Add(file);
                }  
            }
        }
        #endregion
        #region======================================<< Notifity.>> ======================================
        /// <summary>
        /// Minimising hides the window and shows the tray icon with its balloon, asking for a 500
        /// ms timeout. Returning to Normal hides the icon again.
        /// </summary>
        private void mainForm_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                this.Hide();
                mynotify.Visible = true;
                mynotify.ShowBalloonTip(500);
            }
            else if (WindowState == FormWindowState.Normal)
            {
                mynotify.Visible = false;
            }
        }

        /// <summary>
        /// Show comes before the state change so that the hidden window becomes visible and is
        /// restored. The Resize event that follows also hides the icon.
        /// </summary>
        private void mynotify_DoubleClick(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            mynotify.Visible = false;
        }

        private void mynotify_MouseClick(object sender, MouseEventArgs e)
        {
            // The tray menu is attached at start-up too, so that the first right-click shows it.
            mynotify.ContextMenuStrip = ContecMenu_notifi;
        }

        private void restoreToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            mynotify.Visible = false;
        }

        /// <summary>
        /// Opens About without blocking the form, so several copies can be open at once.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.Show();
        }
        private void exitToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void checkBoxRegistry_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region======================================<< Load subtitle on command line. >> ======================================
        /// <summary>
        /// Argument 0 is the program path, so index 1 is the first real argument. That is the file
        /// path the registered open command passes as '%1'. Any further arguments are ignored.
        /// </summary>
        public void LoadFileFromExplorer()
        {
            string[] mycommands = Environment.GetCommandLineArgs();
            if (mycommands.Length > 1)
            {
                txtpath.Text = mycommands[1];
                String[] srt = File.ReadAllLines(txtpath.Text);
                ReadFiles(srt);
            }
        }
        #endregion
         #region======================================<< Trigged when Form load. >> ======================================
        /// <summary>
        /// A file given on the command line is loaded first, then the registry check box state is
        /// set, the greeting goes into the hidden lblRegister, and last txtyourtext is filled from
        /// yourtext.txt.
        /// </summary>
        private void mainForm_Load(object sender, System.EventArgs e)
        {
            LoadFileFromExplorer();
            CheckRegistryCheckBox();
            lblRegister.Text = "Hello " + Environment.UserName;
            this.strREAD();
        }
        #endregion
        #region ========================================== << Registry.>> ===================================================
        /// <summary>
        /// Ticks checkBoxRegistry when the per-user OpenWithList entry exists and its application
        /// value equals the executable name. After an untick that value is 'remove', so the box
        /// stays unticked. If the key is missing, the box is not touched and keeps its designer
        /// state.
        /// </summary>
        public void CheckRegistryCheckBox()
        {
            RegistryKey regkeyopen = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.srt\\OpenWithList\\TextInsertToSrt.exe", true);
            if (regkeyopen != null)
            {
                if (regkeyopen.GetValue("application").ToString() == "TextInsertToSrt.exe")
                {
                    this.checkBoxRegistry.Checked = true;
                }
                else checkBoxRegistry.Checked = false;
            }
        }
        /// <summary>
        /// Runs after the check box has toggled, so Checked holds the new state. Ticking writes the
        /// HKEY_CLASSES_ROOT application command and the per-user OpenWithList entry. Unticking,
        /// when the OpenWithList key exists, deletes the application key tree and marks the
        /// per-user entry 'remove'. Any registry exception, such as a lack of rights, shows the
        /// message.
        /// </summary>
        private void checkBoxRegistry_Click(object sender, System.EventArgs e)
        {
            try
            {
                RegistryKey regkeyd = Registry.ClassesRoot.OpenSubKey("Applications\\TextInsertToSrt.exe", true);
                RegistryKey regkeyopen = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.srt\\OpenWithList", true);

                if (checkBoxRegistry.Checked)
                {
                    if (regkeyd == null)
                    {
                        // This is written only when HKEY_CLASSES_ROOT\Applications\TextInsertToSrt.exe
                        // could not be opened. Writing under HKEY_CLASSES_ROOT needs the matching
                        // rights, and a refusal ends in the catch below.
                        RegistryKey regkey = Registry.ClassesRoot.CreateSubKey("Applications");
                        regkey.SetValue("", System.Windows.Forms.Application.ExecutablePath);
                        regkey = Registry.ClassesRoot.CreateSubKey("applications\\TextInsertToSrt.exe\\shell\\open\\command");
                        // Explorer replaces %1 with the clicked file's path. The quotes keep a
                        // path with spaces as one argument for LoadFileFromExplorer.
                        regkey.SetValue("", System.Windows.Forms.Application.ExecutablePath + "  \"" + "%1" + "\"");
                        MessageBox.Show("You can click right your srt and select on  OpenWith->TextInsertToSrt.exe" + "\r\n" +
                            "Or default your srt file in list" +
                            "\r\n" + "Check it, after checked my text box declaration has green colour. " +
                            "\r\n" + "Now you only double click on srt, selected context menu  -Open With-    TextInsertToSrt, will shown  .srt refered file.",
                            "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    if (regkeyopen == null)
                    {
                        RegistryKey regkey2 = Registry.CurrentUser.CreateSubKey("Software");
                        regkey2 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.srt\\OpenWithList");
                        regkey2 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.srt\\OpenWithList\\TextInsertToSrt.exe");
                    }
                    // CreateSubKey opens the key if it already exists, so this step runs on every
                    // tick and sets the value that CheckRegistryCheckBox tests.
                    regkeyopen = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.srt\\OpenWithList\\TextInsertToSrt.exe");
                    regkeyopen.SetValue("application", "TextInsertToSrt.exe");
                    regkeyopen.Close();

                }
                else
                    if (regkeyopen != null)
                    {
                        RegistryKey regkey1 = Registry.ClassesRoot.OpenSubKey("Applications", true);
                        // Passing false for throwOnMissingSubKey means the call does not throw
                        // when the tree is already gone.
                        regkey1.DeleteSubKeyTree(@"TextInsertToSrt.exe", false);

                        RegistryKey regkey3 = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.srt\\OpenWithList\\TextInsertToSrt.exe", true);
                        regkey3.SetValue("application", "remove");
                        regkey3.Close();
                        MessageBox.Show("Deleted from list succesfully!", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
            }
            catch (Exception)
            {
                MessageBox.Show("Make sure computer is not enbled protected mode. " + Environment.NewLine
                    + " Change in  Local setting Local policy > User Policy in local disk (c):", "Error Win 7", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ========================================<< GetFileEncoding >> ========================
        /// <summary>
        /// Reads up to four leading bytes and matches them against byte-order marks and the UTF-7
        /// signature. The three-byte UTF-8 mark is tested first, then the two-byte UTF-16 marks,
        /// then the UTF-32 and UTF-7 patterns. Anything else returns Encoding.Default. Opening the
        /// FileStream throws if the file is missing or locked.
        /// </summary>
        public static System.Text.Encoding GetFileEncoding(string srcFile)
        {
            System.Text.Encoding ecoding = System.Text.Encoding.Default;
            byte[] fileBuffer = new byte[4];
            System.IO.FileStream fileStream = new System.IO.FileStream(srcFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            // Read may return fewer than four bytes and leave the unread slots zero, so an empty
            // file matches no pattern and gets the default.
            fileStream.Read(fileBuffer, 0, 4);
            fileStream.Close();

            if (fileBuffer[0] == 0xef && fileBuffer[1] == 0xbb && fileBuffer[2] == 0xbf)
            {
                ecoding = System.Text.Encoding.UTF8;
            }
            else if (fileBuffer[0] == 0xff && fileBuffer[1] == 0xfe)
            {
                ecoding = System.Text.Encoding.Unicode;
            }
            else if (fileBuffer[0] == 0xfe && fileBuffer[1] == 0xff)
            {
                ecoding = System.Text.Encoding.BigEndianUnicode;
            }
            else if (fileBuffer[0] == 0 && fileBuffer[1] == 0 && fileBuffer[2] == 0xfe && fileBuffer[3] == 0xff)
            {
                ecoding = System.Text.Encoding.UTF32;
            }
            else if (fileBuffer[0] == 0x2b && fileBuffer[1] == 0x2f && fileBuffer[2] == 0x76)
            {
                ecoding = System.Text.Encoding.UTF7;
            }
            return ecoding;
        }
        #endregion
        #region ========================================<< Save your text >> ===================================================
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.Show();
        }
        /// <summary>
        /// Fills txtyourtext from yourtext.txt in the executable's folder, read with StreamReader's
        /// default UTF-8 decoding. When the file is absent, it shows a warning and puts a built-in
        /// two-line text in the box instead. Either way, the designer's default text is replaced.
        /// </summary>
        public void strREAD()
        {
            string pathFile = Application.StartupPath;
            if (File.Exists(pathFile + "\\yourtext.txt"))
            {
                StreamReader streamReader = new StreamReader(pathFile + "\\yourtext.txt");
                txtyourtext.Text = streamReader.ReadToEnd();
                streamReader.Close();
                streamReader.Dispose();
            }
            else
            {
                MessageBox.Show("Your input text has not been found. It will be create yourtext.txt file  in TextInsertToSrt.exe folder and enter default text in your text box", "Not found your input text file!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtyourtext.Text = "If you love something, you have real courage" + Environment.NewLine + "Arendelle University - The way we see the world";
            }
        }
        /// <summary>
        /// Overwrites yourtext.txt in the executable's folder with the current text, using
        /// StreamWriter's default UTF-8, so strREAD picks it up at the next start.
        /// </summary>
        private void btnSaveyourText_Click(object sender, EventArgs e)
        {
            StreamWriter streamWrite = new StreamWriter(Application.StartupPath + "\\yourtext.txt");
            streamWrite.WriteLine(txtyourtext.Text);
            streamWrite.Close();
            streamWrite.Dispose();
            MessageBox.Show("Please find files in TextInsertToSrt.exe folder yourtext.txt", "Your text has been saved succesfully!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region ========================================<< Help>> ===================================================
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://subtitle-help.example/2014/02/batch-convert-subtitle-hardsubs-hard.html");
        }
        #endregion
        #region ========================================<< check for updates>> ===================================================
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckUpdate runs on its own thread so that reading the feed does not freeze the
            // window.
            Thread thread = new Thread(new ThreadStart(CheckUpdate));
            thread.Start();
        }
        private void CheckUpdate()
        {
            Version latestVersion = null;
            string downloadUrl = "";
            string updatefile = System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"];

            XmlTextReader reader = new XmlTextReader(updatefile);
            // DTDs are refused, so a feed with a DOCTYPE throws and ends in the catch.
            reader.DtdProcessing = DtdProcessing.Prohibit;
            try
            {
                reader.MoveToContent();
                string elementName = "";
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "TextInsertToSrt_Releases"))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // elementName keeps the most recent start tag, so each text node is
                            // matched to the element it sits in. Text under any other element is
                            // ignored.
                            elementName = reader.Name;
                        }
                        else
                        {
                            if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                            {
                                switch (elementName)
                                {
                                    case "version":
                                        latestVersion = new Version(reader.Value);
                                        break;
                                    case "url":
                                        downloadUrl = reader.Value;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            // If the root did not match, latestVersion is still null, and Version.CompareTo(null)
            // returns a positive value, so the user is told the version is current.
            Version applicationVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            if (applicationVersion.CompareTo(latestVersion) < 0)
            {
                string title = "Notification";
                string message = "There is a new version was found. Do you want to download latest version?";

                if (DialogResult.Yes == MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    System.Diagnostics.Process.Start(downloadUrl);
                }
            }
            else
                MessageBox.Show("You are using newest version.", "TextInsertToSrt", MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        #endregion
        #region ================================ << Multi Subtitles.>> =======================================
        /// <summary>
        /// Emptying the list also disables btnsaveall, which only a new selection re-enables.
        /// </summary>
        private void btnCleanList_Click(object sender, EventArgs e)
        {
            lstMultiSubs.Items.Clear();
            btnsaveall.Enabled =false;
        }
        #endregion
        #region ============================================ << Code automatic >> ============================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the events. Start state: lsttext and lstbox2 hidden, btnsave
        /// and btnsaveall disabled, neither radio button checked, txttime preset to a zero timing,
        /// and the tray menu already attached to mynotify.
        /// </summary>
        private void InitializeComponent() 
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.button1 = new System.Windows.Forms.Button();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.lblpath = new System.Windows.Forms.Label();
            this.lblfirst = new System.Windows.Forms.Label();
            this.lbllast = new System.Windows.Forms.Label();
            this.txtfirsttime = new System.Windows.Forms.TextBox();
            this.txtlasttime = new System.Windows.Forms.TextBox();
            this.lbltime = new System.Windows.Forms.Label();
            this.txttime = new System.Windows.Forms.TextBox();
            this.rbfirst = new System.Windows.Forms.RadioButton();
            this.rbend = new System.Windows.Forms.RadioButton();
            this.chbconvert = new System.Windows.Forms.CheckBox();
            this.lblcoder = new System.Windows.Forms.Label();
            this.btnsave = new System.Windows.Forms.Button();
            this.lsttext = new System.Windows.Forms.ListBox();
            this.txtyourtext = new System.Windows.Forms.TextBox();
            this.lblyourtext = new System.Windows.Forms.Label();
            this.lstbox2 = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbmultisubs = new System.Windows.Forms.GroupBox();
            this.lstMultiSubs = new System.Windows.Forms.ListBox();
            this.btnsaveall = new System.Windows.Forms.Button();
            this.btnRemoveItem = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tpInfo = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxRegistry = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSRTzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mynotify = new System.Windows.Forms.NotifyIcon(this.components);
            this.ContecMenu_notifi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblRegister = new System.Windows.Forms.Label();
            this.gbMulti = new System.Windows.Forms.GroupBox();
            this.btnSaveyourText = new System.Windows.Forms.Button();
            this.ckbxDisableNotification = new System.Windows.Forms.CheckBox();
            this.btnCleanList = new System.Windows.Forms.Button();
            this.gbmultisubs.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.ContecMenu_notifi.SuspendLayout();
            this.gbMulti.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1027, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Click to Choose";
            this.toolTip1.SetToolTip(this.button1, "OpenFolder");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtpath
            // 
            this.txtpath.AllowDrop = true;
            this.txtpath.Location = new System.Drawing.Point(83, 14);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(928, 20);
            this.txtpath.TabIndex = 5;
            this.txtpath.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtpath_DragDrop);
            this.txtpath.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtpath_DragEnter);
            // 
            // lblpath
            // 
            this.lblpath.AutoSize = true;
            this.lblpath.Location = new System.Drawing.Point(20, 17);
            this.lblpath.Name = "lblpath";
            this.lblpath.Size = new System.Drawing.Size(57, 13);
            this.lblpath.TabIndex = 7;
            this.lblpath.Text = "Input SRT:";
            // 
            // lblfirst
            // 
            this.lblfirst.AutoSize = true;
            this.lblfirst.Location = new System.Drawing.Point(6, 16);
            this.lblfirst.Name = "lblfirst";
            this.lblfirst.Size = new System.Drawing.Size(81, 13);
            this.lblfirst.TabIndex = 8;
            this.lblfirst.Text = "First Line In Srt:";
            // 
            // lbllast
            // 
            this.lbllast.AutoSize = true;
            this.lbllast.Location = new System.Drawing.Point(6, 42);
            this.lbllast.Name = "lbllast";
            this.lbllast.Size = new System.Drawing.Size(79, 13);
            this.lbllast.TabIndex = 10;
            this.lbllast.Text = "Last Line In Srt:";
            // 
            // txtfirsttime
            // 
            this.txtfirsttime.Location = new System.Drawing.Point(90, 13);
            this.txtfirsttime.Name = "txtfirsttime";
            this.txtfirsttime.Size = new System.Drawing.Size(174, 20);
            this.txtfirsttime.TabIndex = 11;
            // 
            // txtlasttime
            // 
            this.txtlasttime.Location = new System.Drawing.Point(90, 37);
            this.txtlasttime.Name = "txtlasttime";
            this.txtlasttime.Size = new System.Drawing.Size(185, 20);
            this.txtlasttime.TabIndex = 12;
            // 
            // lbltime
            // 
            this.lbltime.AutoSize = true;
            this.lbltime.Location = new System.Drawing.Point(14, 240);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(76, 13);
            this.lbltime.TabIndex = 13;
            this.lbltime.Text = "New Time Line:";
            this.tpInfo.SetToolTip(this.lbltime, "For example: SRT's format 00:00:00,000 --> 00:00:00,000 ");
            // 
            // txttime
            // 
            this.txttime.Location = new System.Drawing.Point(92, 240);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(185, 20);
            this.txttime.TabIndex = 14;
            this.txttime.Text = "00:00:00,000 --> 00:00:00,000 ";
            this.txttime.TextChanged += new System.EventHandler(this.txttime_TextChanged_1);
            this.txttime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttime_KeyPress);
            this.txttime.MouseHover += new System.EventHandler(this.txttime_MouseHover);
            // 
            // rbfirst
            // 
            this.rbfirst.AutoSize = true;
            this.rbfirst.Location = new System.Drawing.Point(49, 13);
            this.rbfirst.Name = "rbfirst";
            this.rbfirst.Size = new System.Drawing.Size(34, 17);
            this.rbfirst.TabIndex = 16;
            this.rbfirst.TabStop = true;
            this.rbfirst.Text = "Top";
            this.rbfirst.UseVisualStyleBackColor = true;
            this.rbfirst.CheckedChanged += new System.EventHandler(this.rbfirst_CheckedChanged);
            this.rbfirst.Click += new System.EventHandler(this.rbfirst_Click);
            // 
            // rbend
            // 
            this.rbend.AutoSize = true;
            this.rbend.Location = new System.Drawing.Point(145, 13);
            this.rbend.Name = "rbend";
            this.rbend.Size = new System.Drawing.Size(38, 17);
            this.rbend.TabIndex = 17;
            this.rbend.TabStop = true;
            this.rbend.Text = "End";
            this.tpInfo.SetToolTip(this.rbend, "Click text box your text to checked  text box show generate time o then click anot" +
        "her text box.");
            this.rbend.UseVisualStyleBackColor = true;
            this.rbend.Click += new System.EventHandler(this.rbend_Click);
            // 
            // chbconvert
            // 
            this.chbconvert.AutoSize = true;
            this.chbconvert.Location = new System.Drawing.Point(6, 287);
            this.chbconvert.Name = "chbconvert";
            this.chbconvert.Size = new System.Drawing.Size(199, 17);
            this.chbconvert.TabIndex = 18;
            this.chbconvert.Text = "Generate 24 line with New Time Line";
            this.chbconvert.UseVisualStyleBackColor = true;
            this.chbconvert.Visible = false;
            // 
            // lblcoder
            // 
            this.lblcoder.AutoSize = true;
            this.lblcoder.Enabled = false;
            this.lblcoder.Location = new System.Drawing.Point(11, 312);
            this.lblcoder.Name = "lblcoder";
            this.lblcoder.Size = new System.Drawing.Size(134, 13);
            this.lblcoder.TabIndex = 20;
            this.lblcoder.Text = "Jordan Vale in Riverton";
            // 
            // btnsave
            // 
            this.btnsave.Enabled = false;
            this.btnsave.Location = new System.Drawing.Point(92, 263);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(185, 23);
            this.btnsave.TabIndex = 24;
            this.btnsave.Text = "Insert Text Into Srt";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // lsttext
            // 
            this.lsttext.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lsttext.FormattingEnabled = true;
            this.lsttext.Location = new System.Drawing.Point(92, 90);
            this.lsttext.Name = "lsttext";
            this.lsttext.Size = new System.Drawing.Size(107, 20);
            this.lsttext.TabIndex = 27;
            this.lsttext.Visible = false;
            // 
            // txtyourtext
            // 
            this.txtyourtext.Location = new System.Drawing.Point(456, 37);
            this.txtyourtext.Multiline = true;
            this.txtyourtext.Name = "txtyourtext";
            this.txtyourtext.Size = new System.Drawing.Size(495, 114);
            this.txtyourtext.TabIndex = 29;
            this.txtyourtext.Text = "<font color=\"#FFFF00\">";
            // 
            // lblyourtext
            // 
            this.lblyourtext.AutoSize = true;
            this.lblyourtext.Location = new System.Drawing.Point(305, 41);
            this.lblyourtext.Name = "lblyourtext";
            this.lblyourtext.Size = new System.Drawing.Size(54, 13);
            this.lblyourtext.TabIndex = 30;
            this.lblyourtext.Text = "You  Text:";
            // 
            // lstbox2
            // 
            this.lstbox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lstbox2.FormattingEnabled = true;
            this.lstbox2.Location = new System.Drawing.Point(107, 108);
            this.lstbox2.Name = "lstbox2";
            this.lstbox2.Size = new System.Drawing.Size(97, 21);
            this.lstbox2.TabIndex = 31;
            this.lstbox2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(3, 221);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(284, 85);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inserted";
            // 
            // gbmultisubs
            // 
            this.gbmultisubs.Controls.Add(this.lstMultiSubs);
            this.gbmultisubs.Location = new System.Drawing.Point(300, 166);
            this.gbmultisubs.Name = "gbmultisubs";
            this.gbmultisubs.Size = new System.Drawing.Size(647, 218);
            this.gbmultisubs.TabIndex = 34;
            this.gbmultisubs.TabStop = false;
            this.gbmultisubs.Text = "Multi .SRT";
            // 
            // lstMultiSubs
            // 
            this.lstMultiSubs.AllowDrop = true;
            this.lstMultiSubs.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lstMultiSubs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstMultiSubs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMultiSubs.FormattingEnabled = true;
            this.lstMultiSubs.HorizontalScrollbar = true;
            this.lstMultiSubs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lstMultiSubs.Location = new System.Drawing.Point(3, 16);
            this.lstMultiSubs.Name = "lstMultiSubs";
            this.lstMultiSubs.ScrollAlwaysVisible = true;
            this.lstMultiSubs.Size = new System.Drawing.Size(641, 197);
            this.lstMultiSubs.TabIndex = 36;
            this.lstMultiSubs.SelectedIndexChanged += new System.EventHandler(this.lstMultiSubs_SelectedIndexChanged);
            this.lstMultiSubs.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstMultiSubs_DragDrop);
            this.lstMultiSubs.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstMultiSubs_DragEnter);
            // 
            // btnsaveall
            // 
            this.btnsaveall.Enabled = false;
            this.btnsaveall.Location = new System.Drawing.Point(839, 110);
            this.btnsaveall.Name = "btnsaveall";
            this.btnsaveall.Size = new System.Drawing.Size(108, 23);
            this.btnsaveall.TabIndex = 35;
            this.btnsaveall.Text = "Insert! and save all";
            this.btnsaveall.UseVisualStyleBackColor = true;
            this.btnsaveall.Click += new System.EventHandler(this.btnsaveall_Click);
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.Location = new System.Drawing.Point(581, 139);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(105, 23);
            this.btnRemoveItem.TabIndex = 37;
            this.btnRemoveItem.Text = "Remove item";
            this.btnRemoveItem.UseVisualStyleBackColor = true;
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "Click to Choose";
            // 
            // tpInfo
            // 
            this.tpInfo.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            // 
            // checkBoxRegistry
            // 
            this.checkBoxRegistry.AutoSize = true;
            this.checkBoxRegistry.Location = new System.Drawing.Point(298, 17);
            this.checkBoxRegistry.Name = "checkBoxRegistry";
            this.checkBoxRegistry.Size = new System.Drawing.Size(124, 17);
            this.checkBoxRegistry.TabIndex = 38;
            this.checkBoxRegistry.Text = "Right click open default";
            this.tpInfo.SetToolTip(this.checkBoxRegistry, "No selected will remove");
            this.checkBoxRegistry.UseVisualStyleBackColor = true;
            this.checkBoxRegistry.Click += new System.EventHandler(this.checkBoxRegistry_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1137, 24);
            this.menuStrip1.TabIndex = 39;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openSRTzToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.openToolStripMenuItem.Text = "Open SRT";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openSRTzToolStripMenuItem
            // 
            this.openSRTzToolStripMenuItem.Name = "openSRTzToolStripMenuItem";
            this.openSRTzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.O)));
            this.openSRTzToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.openSRTzToolStripMenuItem.Text = "Open Multi .SRT";
            this.openSRTzToolStripMenuItem.Click += new System.EventHandler(this.openSRTzToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripSeparator1,
            this.helpToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.aboutToolStripMenuItem.Text = "Help ";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click_1);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            this.helpToolStripMenuItem1.Text = "Help ";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.helpToolStripMenuItem.Text = "About";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // mynotify
            // 
            this.mynotify.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.mynotify.BalloonTipText = "Reminder: You can drag&drop to textbox first, after that enter your text to the l" +
    "isbox.";
            this.mynotify.BalloonTipTitle = "TextInsertToSrt";
            this.mynotify.Icon = ((System.Drawing.Icon)(resources.GetObject("mynotify.Icon")));
            this.mynotify.Text = "TextInsertToSrt";
            this.mynotify.ContextMenuStrip = this.ContecMenu_notifi;
            this.mynotify.DoubleClick += new System.EventHandler(this.mynotify_DoubleClick);
            this.mynotify.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mynotify_MouseClick);
            // 
            // ContecMenu_notifi
            // 
            this.ContecMenu_notifi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.aboutToolStripMenuItem1,
            this.exitToolStripMenuItem1});
            this.ContecMenu_notifi.Name = "Right-Click Notifity";
            this.ContecMenu_notifi.Size = new System.Drawing.Size(108, 70);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.restoreToolStripMenuItem.Text = "Show";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // lblRegister
            // 
            this.lblRegister.AutoSize = true;
            this.lblRegister.Location = new System.Drawing.Point(298, 40);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(31, 13);
            this.lblRegister.TabIndex = 40;
            this.lblRegister.Text = "lblRegister";
            this.lblRegister.Visible = false;
            // 
            // gbMulti
            // 
            this.gbMulti.Controls.Add(this.btnCleanList);
            this.gbMulti.Controls.Add(this.ckbxDisableNotification);
            this.gbMulti.Location = new System.Drawing.Point(958, 110);
            this.gbMulti.Name = "gbMulti";
            this.gbMulti.Size = new System.Drawing.Size(169, 52);
            this.gbMulti.TabIndex = 41;
            this.gbMulti.TabStop = false;
            this.gbMulti.Text = "Tools";
            // 
            // btnSaveyourText
            // 
            this.btnSaveyourText.Location = new System.Drawing.Point(456, 237);
            this.btnSaveyourText.Name = "btnSaveyourText";
            this.btnSaveyourText.Size = new System.Drawing.Size(495, 23);
            this.btnSaveyourText.TabIndex = 42;
            this.btnSaveyourText.Text = "Save your text to ElsalioTextInsertToSrt.txt";
            this.btnSaveyourText.UseVisualStyleBackColor = true;
            this.btnSaveyourText.Click += new System.EventHandler(this.btnSaveyourText_Click);
            // 
            // ckbxDisableNotification
            // 
            this.ckbxDisableNotification.AutoSize = true;
            this.ckbxDisableNotification.Location = new System.Drawing.Point(12, 21);
            this.ckbxDisableNotification.Name = "ckbxDisableNotification";
            this.ckbxDisableNotification.Size = new System.Drawing.Size(144, 17);
            this.ckbxDisableNotification.TabIndex = 0;
            this.ckbxDisableNotification.Text = "Disable  notification close";
            this.tpInfo.SetToolTip(this.ckbxDisableNotification, "Click check box Disable   notification close (Multi subtitle)");
            this.ckbxDisableNotification.UseVisualStyleBackColor = true;
            // 
            // btnCleanList
            // 
            this.btnCleanList.Location = new System.Drawing.Point(12, 41);
            this.btnCleanList.Name = "btnCleanList";
            this.btnCleanList.Size = new System.Drawing.Size(144, 23);
            this.btnCleanList.TabIndex = 1;
            this.btnCleanList.Text = "Clean List";
            this.btnCleanList.UseVisualStyleBackColor = true;
            this.btnCleanList.Click += new System.EventHandler(this.btnCleanList_Click);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 392);
            this.Controls.Add(this.btnSaveyourText);
            this.Controls.Add(this.lblRegister);
            this.Controls.Add(this.checkBoxRegistry);
            this.Controls.Add(this.btnRemoveItem);
            this.Controls.Add(this.btnsaveall);
            this.Controls.Add(this.gbmultisubs);
            this.Controls.Add(this.lstbox2);
            this.Controls.Add(this.lblyourtext);
            this.Controls.Add(this.txtyourtext);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.lblcoder);
            this.Controls.Add(this.chbconvert);
            this.Controls.Add(this.rbend);
            this.Controls.Add(this.rbfirst);
            this.Controls.Add(this.lsttext);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.lbltime);
            this.Controls.Add(this.txtlasttime);
            this.Controls.Add(this.txtfirsttime);
            this.Controls.Add(this.lbllast);
            this.Controls.Add(this.lblfirst);
            this.Controls.Add(this.lblpath);
            this.Controls.Add(this.txtpath);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbMulti);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TextInsertToSrt";
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.Resize += new System.EventHandler(this.mainForm_Resize);
            this.gbmultisubs.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ContecMenu_notifi.ResumeLayout(false);
            this.gbMulti.ResumeLayout(false);
            this.gbMulti.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

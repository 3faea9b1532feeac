/*
 * Drives mainForm end to end on Mono WinForms and checks what it writes to files, to the registry
 * and to message boxes. Each test begins with Start, which sets the command line and builds a
 * fresh form. Every later step goes through Ui, so that boxes and dialogs are answered from answer
 * and pick and logged in shown. The tests share a temporary folder, the saved text and registry
 * keys, so they run one at a time and reset the files between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tag
{
    /// <summary>
    /// One test for each job of the window, through mainForm as Program starts it. The handlers are
    /// private, so controls are clicked through their own PerformClick or On... methods; a
    /// WinForms Timer answers the message boxes and file dialogs that the code shows.
    /// </summary>
    public class JobTests : IDisposable
    {
        // Mono keeps the process's command line here; LoadFileFromExplorer reads it.
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Two cues. The tests expect the end cue to start 2 s after the last cue ends and to last
        /// 4 s: 09,500 gives 00:00:11,500 --&gt; 00:00:15,500.
        /// </summary>
        const string Srt = "1\r\n00:00:05,000 --> 00:00:07,000\r\nHello\r\n\r\n2\r\n00:00:08,000 --> 00:00:09,500\r\nBye\r\n";
        const string OpenWith = @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.srt\OpenWithList\TextInsertToSrt.exe";
        /// <summary>
        /// Lines the form adds end in Environment.NewLine, while Srt keeps CRLF, so the expected
        /// texts mix the two.
        /// </summary>
        static readonly string NL = Environment.NewLine;
        static readonly string Exe = typeof(mainForm).Assembly.Location;
        /// <summary>
        /// Your Text is saved next to the assembly. Deleting it around each test makes the form
        /// start with its default text and report the missing file.
        /// </summary>
        static readonly string SavedText = Path.Combine(Path.GetDirectoryName(Exe), "yourtext.txt");
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// Holds each message box answered, as caption, colon and text, in order; tests split on
        /// ':' to compare captions.
        /// </summary>
        readonly List<string> shown = new List<string>();
        DialogResult answer = DialogResult.OK;
        string pick;
        mainForm form;

        public JobTests() { File.Delete(SavedText); }

        public void Dispose()
        {
            // ToArray copies the list, because disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            if (form != null) form.Dispose();
            File.Delete(SavedText);
            Directory.Delete(dir, true);
        }

        /// <summary>Starts the program with args after the exe; returns the messages it showed.</summary>
        List<string> Start(params string[] args)
        {
            // argv[0] is the exe, so the extra arguments follow it as on a real command line.
            string[] argv = new[] { Exe }.Concat(args).ToArray();
            mono_runtime_set_main_args(argv.Length, argv);
            if (form != null) form.Dispose();
            form = new mainForm();
            // Showing runs the form's load, which can open a message box, so it goes through Ui.
            Ui(() => form.Show());
            List<string> atStart = shown.ToList();
            shown.Clear();
            return atStart;
        }

        /// <summary>Runs the action while message boxes are answered and dialogs given pick.</summary>
        void Ui(Action action)
        {
            // A WinForms timer ticks on the UI thread whenever messages are pumped, including
            // inside the modal loop of a box or dialog the action opens.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) Answer(f); };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        void Answer(Form f)
        {
            // A form that already has a result is closing; skipping it keeps a box from being
            // logged twice on the next tick.
            if (f.DialogResult != DialogResult.None) return;
            // Mono's message box and file dialog windows are matched by class name and read
            // through private fields.
            if (f.GetType().Name == "MessageBoxForm")
            {
                shown.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = answer;
            }
            else if (f.GetType().Name == "DialogForm")
            {
                // The editable combo box holds the file name; typing pick and clicking Open
                // accepts it as the chosen file.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pick;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }
        }

        T Get<T>(string field) { return (T)typeof(mainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        string Text(string field) { return Get<Control>(field).Text; }

        void Click(string field)
        {
            object item = Get<object>(field);
            Ui(() => item.GetType().GetMethod("PerformClick").Invoke(item, null));
        }

        /// <summary>
        /// The protected On... method raises the event, so the form's own handler runs.
        /// </summary>
        void Raise(string control, string onEvent, EventArgs e)
        {
            Ui(() => typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { e }));
        }

        void Drop(string control, params string[] files)
        {
            Raise(control, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        void Enter(string timing)
        {
            Get<TextBox>("txttime").Text = timing;
            Raise("txttime", "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        string Write(string name, string content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Starts the program and drops a.srt, holding Srt, on it; Your Text is "Hi".</summary>
        void Opened()
        {
            Start();
            Get<TextBox>("txtyourtext").Text = "Hi";
            Drop("txtpath", Write("a.srt", Srt));
        }

        [Fact]
        public void StartLoadsTheArgumentTheRegistryStateAndTheDefaultText()
        {
            Registry.CurrentUser.CreateSubKey(OpenWith).SetValue("application", "TextInsertToSrt.exe");
            string srt = Write("a.srt", Srt);
            // The file path is the only argument, so the form is expected to open it at start.
            List<string> atStart = Start(srt);

            Assert.Equal(srt, Text("txtpath"));
            Assert.Equal("00:00:05,000 --> 00:00:07,000", Text("txtfirsttime"));
            Assert.True(Get<CheckBox>("checkBoxRegistry").Checked);
            // The one startup message concerns the missing text file, which the constructor
            // deleted.
            Assert.StartsWith("Not found your input text file!", Assert.Single(atStart));
            Assert.Equal("If you love something, you have real courage" + NL + "Arendelle University - The way we see the world", Text("txtyourtext"));
        }

        [Fact]
        public void OpenShowsTheFirstAndLastTimingLines()
        {
            Start();
            pick = Write("a.srt", Srt);
            Click("openToolStripMenuItem");

            Assert.Equal("00:00:05,000 --> 00:00:07,000", Text("txtfirsttime"));
            Assert.Equal("00:00:08,000 --> 00:00:09,500", Text("txtlasttime"));
            Assert.True(Get<Button>("btnsave").Enabled);
            Assert.Equal(System.Drawing.Color.Green, Get<TextBox>("txttime").ForeColor);

            // With a malformed timing in the box, opening a file reports it once and leaves Save
            // enabled.
            Get<TextBox>("txttime").Text = "00:00";
            Click("openToolStripMenuItem");
            Assert.StartsWith("Invalid SRT: Please enter your subtitle text correct SRT format!", Assert.Single(shown));
            Assert.True(Get<Button>("btnsave").Enabled);
        }

        [Fact]
        public void OpenRefusesAByteOrderMarkANonSrtDropAndAFileWithoutTimingLines()
        {
            Start();
            pick = Path.Combine(dir, "bom.srt");
            // UTF8Encoding(true) writes a byte order mark; Open is expected to refuse the file and
            // leave the path and timing boxes empty.
            File.WriteAllText(pick, Srt, new System.Text.UTF8Encoding(true));
            Click("button1");
            Assert.StartsWith("Error on encoding", Assert.Single(shown));
            Assert.Equal("", Text("txtpath") + Text("txtfirsttime"));

            pick = Write("plain.srt", Srt);
            Click("button1");
            Assert.Equal("00:00:05,000 --> 00:00:07,000", Text("txtfirsttime"));
            pick = Path.Combine(dir, "bom.srt");
            Click("button1");
            Assert.False(Get<Button>("btnsave").Enabled);

            Start();
            // The .txt is refused by its extension; the .srt that follows has no timing line, so
            // it is refused as not SRT.
            Drop("txtpath", Write("a.txt", Srt));
            Drop("txtpath", Write("b.srt", "1\r\nHello 00:00:05,000\r\n\r\n2\r\nBye\r\n"));
            Assert.Equal(new[] { "Wrong File", "Invalid SRT file" }, shown.Select(s => s.Split(':')[0]));
            Assert.Equal("", Text("txtfirsttime") + Text("txtlasttime"));
            Assert.False(Get<Button>("btnsave").Enabled);
        }

        [Fact]
        public void InsertAtTopWritesCueOneBeforeTheFormerContent()
        {
            Opened();
            Click("rbfirst");
            // The trailing space matches the format the form proposes for the end cue, so the
            // expected file text has it too.
            Get<TextBox>("txttime").Text = "00:00:01,000 --> 00:00:04,000 ";
            Click("btnsave");

            // The new cue is numbered 1 and the former cues keep their numbers, so the file holds
            // two cues numbered 1.
            Assert.Equal("1" + NL + "00:00:01,000 --> 00:00:04,000 " + NL + "Hi" + NL + NL + Srt + NL, File.ReadAllText(Text("txtpath")));

            // An ANSI file keeps its accents at the top and at the end, and Your Text is written in
            // its code page: 1252 here, as on a Western Windows (Mono's C locale gives ASCII).
            FieldInfo ansi = typeof(Encoding).GetField("defaultEncoding", BindingFlags.NonPublic | BindingFlags.Static);
            // The host default is kept and restored in finally, because the static field affects
            // every later test.
            Encoding host = Encoding.Default, cp1252 = Encoding.GetEncoding(1252);
            ansi.SetValue(null, cp1252);
            try
            {
                string accented = Srt.Replace("Hello", "Café");
                File.WriteAllText(Text("txtpath"), accented, cp1252);
                Get<TextBox>("txtyourtext").Text = "Hé";
                // Top insert, then end insert in the same file: the end cue gets number 3, one
                // past the last cue's number 2, and its timing still follows from 09,500.
                Click("btnsave");
                Click("rbend");
                Click("btnsave");
                Assert.Equal(cp1252.GetBytes("1" + NL + "00:00:01,000 --> 00:00:04,000 " + NL + "Hé" + NL + NL + accented + NL + NL + "3" + NL + "00:00:11,500 --> 00:00:15,500 " + NL + "Hé" + NL), File.ReadAllBytes(Text("txtpath")));
            }
            finally { ansi.SetValue(null, host); }
        }

        [Fact]
        public void InsertAtEndAppendsTheProposedCueAndNeedsAChoice()
        {
            Opened();
            Click("btnsave");
            Assert.StartsWith("Please choose input type!: You have not chosen the input type.", Assert.Single(shown));
            Assert.Equal(Srt, File.ReadAllText(Text("txtpath")));

            Click("rbend");
            Assert.Equal("00:00:11,500 --> 00:00:15,500 ", Text("txttime"));
            Click("btnsave");
            Assert.Equal(Srt + NL + "3" + NL + "00:00:11,500 --> 00:00:15,500 " + NL + "Hi" + NL, File.ReadAllText(Text("txtpath")));
        }

        [Fact]
        public void EnterColoursTheTimingAndTopRestoresIt()
        {
            Opened();
            TextBox txttime = Get<TextBox>("txttime");
            Click("rbfirst");
            // A top cue must end by the first cue's start at 05,000: ending at 06,000 turns the
            // box red, ending at 05,000 turns it green.
            Enter("00:00:01,000 --> 00:00:06,000 ");
            Assert.Equal(System.Drawing.Color.Red, txttime.ForeColor);
            Enter("00:00:01,000 --> 00:00:05,000 ");
            Assert.Equal(System.Drawing.Color.Green, txttime.ForeColor);

            // Switching to the end keeps the proposed, valid timing green; a start at 09,000,
            // before the last cue ends at 09,500, turns it red.
            Click("rbend");
            Assert.Equal(System.Drawing.Color.Green, txttime.ForeColor);
            Enter("00:00:09,000 --> 00:00:12,000 ");
            Assert.Equal(System.Drawing.Color.Red, txttime.ForeColor);

            Click("rbfirst");
            Assert.Equal("00:00:01,000 --> 00:00:05,000 ", txttime.Text);
            shown.Clear();
            Enter("00:00:01");
            Assert.StartsWith("Invalid SRT: Please enter your subtitle text correct SRT format!", Assert.Single(shown));
        }

        [Fact]
        public void BatchListTakesSrtDropsRemovesAndCleans()
        {
            Start();
            // The .txt is refused with one message, and the two .srt files are listed.
            Drop("lstMultiSubs", Write("a.srt", Srt), Write("a.txt", Srt), Write("b.srt", Srt));
            ListBox list = Get<ListBox>("lstMultiSubs");
            Assert.Equal(2, list.Items.Count);
            Assert.StartsWith("Wrong File", Assert.Single(shown));

            Click("btnRemoveItem");
            Assert.StartsWith("Error Selected! ", shown.Last());
            // Selecting an item loads that file, so its last timing shows and Save All is enabled.
            Ui(() => list.SelectedIndex = 1);
            Assert.Equal("00:00:08,000 --> 00:00:09,500", Text("txtlasttime"));
            Assert.True(Get<Button>("btnsaveall").Enabled);
            Click("btnRemoveItem");
            Assert.Equal(new[] { Path.Combine(dir, "a.srt") }, list.Items.Cast<string>());

            Click("btnCleanList");
            Assert.Empty(list.Items);
            Assert.False(Get<Button>("btnsaveall").Enabled);
        }

        [Fact]
        public void BatchInsertGivesEachFileItsOwnCue()
        {
            const string Other = "1\r\n01:00:00,000 --> 01:00:59,000\r\nOne\r\n";
            Start();
            Get<TextBox>("txtyourtext").Text = "Hi";
            string a = Write("a.srt", Srt), b = Write("b.srt", Other), c = Write("c.srt", "1\r\nHello\r\n");
            Drop("lstMultiSubs", a, b, c);
            Ui(() => Get<ListBox>("lstMultiSubs").SelectedIndex = 0);
            Click("rbend");
            // With notifications off, the tests expect one invalid-file message and one closing
            // summary rather than a message per file.
            Get<CheckBox>("ckbxDisableNotification").Checked = true;
            shown.Clear();
            Click("btnsaveall");

            Assert.Equal(Srt + NL + "3" + NL + "00:00:11,500 --> 00:00:15,500 " + NL + "Hi" + NL, File.ReadAllText(a));
            // b's own last cue ends at 01:00:59,000, which gives 01:01:01,000 --> 01:01:05,000
            // numbered 2, independent of a's timings.
            Assert.Equal(Other + NL + "2" + NL + "01:01:01,000 --> 01:01:05,000 " + NL + "Hi" + NL, File.ReadAllText(b));
            Assert.Equal("1\r\nHello\r\n", File.ReadAllText(c));
            Assert.Equal(new[] { "Invalid SRT file", "Inserted to end of Srt!" }, shown.Select(s => s.Split(':')[0]));

            Click("rbfirst");
            Get<TextBox>("txttime").Text = "00:00:01,000 --> 00:00:04,000 ";
            Click("btnsaveall");
            Assert.StartsWith("1" + NL + "00:00:01,000 --> 00:00:04,000 " + NL + "Hi" + NL + NL + Srt, File.ReadAllText(a));
            Assert.StartsWith("1" + NL + "00:00:01,000 --> 00:00:04,000 " + NL + "Hi" + NL + NL + Other, File.ReadAllText(b));
        }

        [Fact]
        public void SavedTextIsReadBackAtTheNextStart()
        {
            Start();
            Get<TextBox>("txtyourtext").Text = "Saved text";
            Click("btnSaveyourText");
            Start();
            Assert.Equal("Saved text" + NL, Text("txtyourtext"));
        }

        [Fact]
        public void RegistrationIsCheckedAtTheNextStartAndUncheckingRemovesIt()
        {
            Registry.ClassesRoot.CreateSubKey("Applications").DeleteSubKeyTree("TextInsertToSrt.exe", false); // Applications exists, as on Windows; the program is not registered yet
            // A value other than the exe name, so the box starts unchecked.
            Registry.CurrentUser.CreateSubKey(OpenWith).SetValue("application", "remove");
            Start();
            // The click registers the program; its open command ends with a quoted %1, which
            // Windows replaces with the path of the opened file.
            Raise("checkBoxRegistry", "OnClick", EventArgs.Empty);
            Assert.EndsWith("  \"%1\"", Registry.ClassesRoot.OpenSubKey(@"Applications\TextInsertToSrt.exe\shell\open\command").GetValue("") as string);
            Start();
            Assert.True(Get<CheckBox>("checkBoxRegistry").Checked);

            Raise("checkBoxRegistry", "OnClick", EventArgs.Empty);
            Assert.StartsWith("Notification: Deleted from list succesfully!", Assert.Single(shown));
            Start();
            Assert.False(Get<CheckBox>("checkBoxRegistry").Checked);
            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"Applications\TextInsertToSrt.exe"));
        }

        [Theory]
        [InlineData("9.9.0.0", "Notification: There is a new version was found. Do you want to download latest version?")]
        [InlineData("0.9", "TextInsertToSrt: You are using newest version.")]
        [InlineData("x.y", "Error: ")]
        public void CheckForUpdatesComparesTheServedVersion(string version, string first)
        {
            // tests/App.config points UpdateUrl at Version.xml in the working folder.
            File.WriteAllText("Version.xml", "<TextInsertToSrt_Releases><version>" + version + "</version><url>http://127.0.0.1/</url></TextInsertToSrt_Releases>");
            Start();
            // No declines the download offer, so each case shows exactly one message: a newer
            // version, no newer version, or an unreadable version.
            answer = DialogResult.No;
            Ui(() => typeof(mainForm).GetMethod("CheckUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
            Assert.StartsWith(first, Assert.Single(shown));
        }

        [Fact]
        public void AboutOpensAndClosesTheAboutWindow()
        {
            Start();
            Click("helpToolStripMenuItem");
            Form about = Application.OpenForms.OfType<frmAbout>().Single();
            Assert.Contains(about.Controls.Cast<Control>(), c => c.Text == "Jordan Vale in Riverton");
            Assert.Contains(about.Controls.Cast<Control>(), c => c.Text.StartsWith("TextInsertToSrt 1.0"));
            // OK is the AcceptButton, so clicking it runs Close, and the test expects the window
            // to be disposed afterwards.
            about.AcceptButton.PerformClick();
            Assert.True(about.IsDisposed);
        }

        [Fact]
        public void MinimisingHidesToTheTrayAndShowAndExitWork()
        {
            Start();
            NotifyIcon tray = Get<NotifyIcon>("mynotify");
            // Minimising is expected to hide the window, show the tray icon and open a balloon
            // tip.
            form.WindowState = FormWindowState.Minimized;
            // The window manager answers asynchronously, so visibility is polled rather than read
            // at once.
            Assert.True(Settled(() => !form.Visible));
            Assert.True(tray.Visible);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "BalloonWindow");

            Click("restoreToolStripMenuItem");
            Assert.True(Settled(() => OnScreen(form)));
            Assert.False(tray.Visible);

            Click("exitToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }

        /// <summary>Lets the window manager answer, 5 s at most, until the condition holds.</summary>
        static bool Settled(Func<bool> condition)
        {
            // Runs at most 50 rounds of 100 ms, and each round pumps messages with DoEvents so the
            // form's handlers can run.
            for (int i = 0; i < 50 && !condition(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            return condition();
        }

        /// <summary>
        /// Whether Mono has the form's X window mapped. Form.Visible stays false after a restore
        /// from the tray under Mono, though the window is back on the screen.
        /// </summary>
        static bool OnScreen(Form f)
        {
            // Hwnd is internal to Mono's WinForms, so it is found by name; ObjectFromHandle maps
            // the form's handle to its Hwnd.
            Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            return (bool)hwnd.GetProperty("Mapped").GetValue(hwnd.GetMethod("ObjectFromHandle").Invoke(null, new object[] { f.Handle }));
        }
    }
}

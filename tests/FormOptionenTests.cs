/*
 * Drives FormOptionen, a tray ping monitor, through its own controls against real saved settings,
 * real pings to loopback and the real per-user registry, then checks fields, tray icon colour,
 * status label, timer and sound player. Each test saves settings and opens the form through Start,
 * which records it so Dispose can take it down. Private members are reached by reflection with
 * Privat, and timer ticks and tray double-clicks are raised by invoking their protected On methods
 * directly. Modal dialogs are answered from a Forms timer started before the blocking call. Ping
 * success and timeout are switched through icmp_echo_ignore_all, after checking that loopback is
 * the only interface.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using BinIchSchonDrin.Properties;
using Microsoft.Win32;
using Xunit;

namespace BinIchSchonDrin.Tests
{
    // Runs inside a network namespace with loopback only (see README): 127.0.0.1 answers there,
    // and ping replies can be switched off for a timeout.
    public class FormOptionenTests : IDisposable
    {
        /// <summary>
        /// Per-user autostart key; the tests read the value named BinIchSchonDrin under it.
        /// </summary>
        const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
        const BindingFlags Privat = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Full path beside the test assembly; SoundLocation is compared with this path, while the
        /// sound label shows only "klick.wav".
        /// </summary>
        static readonly string Klick = Path.Combine(Path.GetDirectoryName(typeof(FormOptionenTests).Assembly.Location), "klick.wav");
        /// <summary>
        /// Every form a test opened, so Dispose can clean up even after a failed assertion.
        /// </summary>
        readonly List<FormOptionen> forms = new List<FormOptionen>();

        /// <summary>
        /// xUnit builds a new instance per test, so replies are switched back on here even if an
        /// earlier test failed while they were off.
        /// </summary>
        public FormOptionenTests()
        {
            PingReplies(true);
            // Windows always has this key; Mono's fresh registry does not.
            Registry.CurrentUser.CreateSubKey(RunKey).Close();
        }

        /// <summary>
        /// The tray icon is disposed before its form so that no test's icon stays in the tray for
        /// the next test.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in forms)
            {
                Get<NotifyIcon>(form, "notifyIcon").Dispose();
                form.Dispose();
            }
        }

        /// <summary>
        /// Settings are saved before the form is built because the form fills its fields from them,
        /// for example Timeout 500 appears as "500" and 60000 ms appears as interval "60".
        /// </summary>
        FormOptionen Start(string address = "127.0.0.1", bool überwachung = true, string sound = null)
        {
            new Settings { HostNameOrAddress = address, Timeout = 500, timer1Interval = 60000, SoundDatei = sound ?? Klick, checkBoxÜberwachung = überwachung, checkBoxAutostart = false }.Save();
            var form = new FormOptionen();
            forms.Add(form);
            form.Show(); // as Application.Run shows it
            return form;
        }

        // Opens the window as the user does: a double-click on the tray icon, and another where the
        // window manager minimized the window that Show() mapped (Mono maps it in its designer state, Minimized).
        static void DoubleClickTray(FormOptionen form)
        {
            // At most five double-clicks, each followed by six pump rounds of 50 ms, and it stops
            // as soon as the form is visible.
            for (int i = 0; i < 5 && !form.Visible; i++)
            {
                typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", Privat)
                    .Invoke(Get<NotifyIcon>(form, "notifyIcon"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                WaitFor(() => false, 6);
            }
        }

        /// <summary>
        /// A field name that does not exist makes GetField return null, so the call throws instead
        /// of returning default.
        /// </summary>
        static T Get<T>(FormOptionen form, string field) => (T)typeof(FormOptionen).GetField(field, Privat).GetValue(form);

        /// <summary>
        /// Searches child controls recursively; Single fails the test when the name matches none or
        /// more than one.
        /// </summary>
        static T Find<T>(FormOptionen form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        static void Click(FormOptionen form, string button) => Find<Button>(form, button).PerformClick();

        static void Fill(FormOptionen form, string adresse, string timeout, string intervall)
        {
            Find<TextBox>(form, "textBoxAdresse").Text = adresse;
            Find<TextBox>(form, "textBoxTimeout").Text = timeout;
            Find<TextBox>(form, "textBoxIntervall").Text = intervall;
        }

        static void AssertFields(FormOptionen form, string adresse, string timeout, string intervall)
        {
            Assert.Equal(adresse, Find<TextBox>(form, "textBoxAdresse").Text);
            Assert.Equal(timeout, Find<TextBox>(form, "textBoxTimeout").Text);
            Assert.Equal(intervall, Find<TextBox>(form, "textBoxIntervall").Text);
        }

        /// <summary>
        /// Calls OnTick directly, so the ping runs now and synchronously, whatever the timer's
        /// Interval or Enabled is.
        /// </summary>
        static void Tick(FormOptionen form) =>
            typeof(Timer).GetMethod("OnTick", Privat).Invoke(Get<Timer>(form, "timer1"), new object[] { EventArgs.Empty });

        static string Status(FormOptionen form) => Find<Label>(form, "LabelPingStatus").Text;

        /// <summary>
        /// Icons are told apart by the single pixel at (8,8), which is enough only while the
        /// resources differ in colour there.
        /// </summary>
        static Color Colour(Icon icon) => icon.ToBitmap().GetPixel(8, 8);

        static void AssertTray(Icon expected, FormOptionen form) => Assert.Equal(Colour(expected), Colour(Get<NotifyIcon>(form, "notifyIcon").Icon));

        /// <summary>
        /// Skip(2) drops the two header lines of /proc/net/dev; each remaining line names an
        /// interface before its colon, and any list other than exactly "lo" fails before the write.
        /// </summary>
        static void PingReplies(bool on)
        {
            // Never outside a namespace of our own: it would switch this machine's replies off.
            Assert.Equal(new[] { "lo" }, File.ReadAllLines("/proc/net/dev").Skip(2).Select(l => l.Split(':')[0].Trim()));
            File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", on ? "0" : "1");
        }

        // Lets the window manager's answer arrive.
        static void WaitFor(Func<bool> done, int rounds = 40)
        {
            // done is checked before each round, so it waits at most rounds × 50 ms and returns
            // silently on running out; callers assert afterwards.
            for (int i = 0; i < rounds && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        // Shows what open shows modally and hands that window to answer, from a Forms timer.
        static void Modal(Action open, Action<Form> answer)
        {
            // open blocks in the modal loop, which keeps pumping messages, so this timer still
            // ticks on the UI thread; the using disposes it once open returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (modal == null) return;
                    // Stopped before answering so answer runs only once, even if answer itself
                    // pumps messages.
                    timer.Stop();
                    answer(modal);
                };
                timer.Start();
                open();
            }
        }

        /// <summary>
        /// text stays null when no modal window appeared, so the callers' assertions fail.
        /// </summary>
        static string MessageBoxText(Action open)
        {
            string text = null;
            Modal(open, box =>
            {
                // Reads the private text field of the box's runtime type; closing the box lets
                // open return.
                text = (string)box.GetType().GetField("msgbox_text", Privat).GetValue(box);
                box.Close();
            });
            return text;
        }

        [Fact]
        public void Start_FillsFieldsFromSavedSettingsHidesWindowAndSetsTrayIcon()
        {
            var form = Start("localhost");

            AssertFields(form, "localhost", "500", "60");
            Assert.Equal("klick.wav", Find<Label>(form, "LabelSoundPfad").Text);
            Assert.True(Find<CheckBox>(form, "checkBoxÜberwachung").Checked);
            Assert.False(form.Visible);
            Assert.True(Get<NotifyIcon>(form, "notifyIcon").Visible);
            Assert.NotNull(Get<NotifyIcon>(form, "notifyIcon").Icon);
        }

        [Fact]
        public void Tick_ShowsConnectedOrTimeout()
        {
            var form = Start();

            // With replies on, the tooltip is "Prüft Online Status" plus a newline and exactly the
            // status text.
            Tick(form);
            AssertTray(Resources.verbunden, form);
            Assert.Matches("^letzte Ping Zeit \\d+ms$", Status(form));
            Assert.Equal("Prüft Online Status\n" + Status(form), Get<NotifyIcon>(form, "notifyIcon").Text);

            PingReplies(false);
            Tick(form);
            AssertTray(Resources.timeout, form);
            Assert.Equal("letzter Ping NICHT erfolgreich", Status(form));
            Assert.Equal("Prüft Online Status\nTimeout", Get<NotifyIcon>(form, "notifyIcon").Text);
        }

        [Fact]
        public void Tick_PlaysSoundOnlyWhenConnectionComesBack()
        {
            var form = Start();
            // A SoundPlayer is assigned only on a success after a failure or at start; resetting
            // it to null and ticking shows that a second success in a row assigns none.
            FieldInfo sound = typeof(FormOptionen).GetField("simpleSound", Privat);

            Tick(form);
            Assert.Equal(Klick, ((SoundPlayer)sound.GetValue(form)).SoundLocation);

            sound.SetValue(form, null);
            Tick(form);
            Assert.Null(sound.GetValue(form));

            PingReplies(false);
            Tick(form);
            PingReplies(true);
            Tick(form);
            Assert.Equal(Klick, ((SoundPlayer)sound.GetValue(form)).SoundLocation);
        }

        [Fact]
        public void Tick_HostThatDoesNotResolve_ShowsNotConnectedAndSoundsWhenBack()
        {
            var form = Start();
            // The address field is overwritten directly, bypassing the dialog, to check that an
            // unresolvable name counts as a failure just like a timeout.
            FieldInfo address = typeof(FormOptionen).GetField("HostNameOrAddress", Privat);
            Tick(form);

            address.SetValue(form, "no-such-host.invalid");
            Tick(form);
            AssertTray(Resources.timeout, form);
            Assert.Equal("letzter Ping NICHT erfolgreich", Status(form));

            address.SetValue(form, "127.0.0.1");
            typeof(FormOptionen).GetField("simpleSound", Privat).SetValue(form, null);
            Tick(form);
            Assert.Equal(Klick, Get<SoundPlayer>(form, "simpleSound").SoundLocation);
        }

        [Fact]
        public void OK_AppliesAddressAndIntervalToTimerAndNextTick()
        {
            // Starting on an unresolvable host means a connected icon after the tick proves that
            // the dialog's address was applied; interval "2" gives 2000 ms, so the dialog interval
            // is in seconds.
            var form = Start("no-such-host.invalid");
            DoubleClickTray(form);
            Fill(form, "127.0.0.1", "1000", "2");

            Click(form, "buttonOK");

            Assert.False(form.Visible);
            Assert.Equal(2000, Get<Timer>(form, "timer1").Interval);
            Tick(form);
            AssertTray(Resources.verbunden, form);
        }

        /// <summary>
        /// "1" gives 1 × 1000 = 1000 ms, not greater than timeout 1000, hence the range message;
        /// "zwei" is not a number, hence the general one.
        /// </summary>
        [Theory]
        [InlineData("1", "Interval muss großer als Timeout sein!")]
        [InlineData("zwei", "Fehlerhafte eingabe")]
        public void OK_InvalidInput_ShowsErrorAndAppliesNothing(string intervall, string expected)
        {
            var form = Start("no-such-host.invalid");
            DoubleClickTray(form);
            Fill(form, "127.0.0.1", "1000", intervall);

            string text = MessageBoxText(() => Click(form, "buttonOK"));

            Assert.StartsWith("Fehlerhafte eingabe\r\n", text);
            Assert.Contains(expected, text);
            // Nothing is applied: the interval stays 60000 and the address stays unresolvable, so
            // the next tick fails.
            Assert.Equal(60000, Get<Timer>(form, "timer1").Interval);
            Tick(form);
            Assert.Equal("letzter Ping NICHT erfolgreich", Status(form));
        }

        [Fact]
        public void OK_SwitchesMonitoringOffAndOn()
        {
            // Switching off disables the timer and shows the off icon; switching on re-enables it
            // and shows the timeout icon until the first ping.
            var form = Start();
            DoubleClickTray(form);
            var überwachung = Find<CheckBox>(form, "checkBoxÜberwachung");

            überwachung.Checked = false;
            Click(form, "buttonOK");
            Assert.False(Get<Timer>(form, "timer1").Enabled);
            Assert.Equal("Ping ist ausgeschaltet", Status(form));
            AssertTray(Resources.ausgeschaltet, form);

            DoubleClickTray(form);
            überwachung.Checked = true;
            Click(form, "buttonOK");
            Assert.True(Get<Timer>(form, "timer1").Enabled);
            Assert.Equal("noch kein Ping gesendet", Status(form));
            AssertTray(Resources.timeout, form);
        }

        [Fact]
        public void OK_WritesAndRemovesAutostart()
        {
            // The stored value must equal the entry assembly's location, and unchecking must
            // delete the value rather than blank it.
            var form = Start();
            DoubleClickTray(form);
            var autostart = Find<CheckBox>(form, "checkBoxAutostart");

            autostart.Checked = true;
            Click(form, "buttonOK");
            using (var run = Registry.CurrentUser.OpenSubKey(RunKey))
                Assert.Equal(Assembly.GetEntryAssembly().Location, run.GetValue("BinIchSchonDrin"));

            DoubleClickTray(form);
            autostart.Checked = false;
            Click(form, "buttonOK");
            using (var run = Registry.CurrentUser.OpenSubKey(RunKey))
                Assert.Null(run.GetValue("BinIchSchonDrin"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Start_TimerFollowsSavedMonitoring(bool überwachung)
        {
            var form = Start(überwachung: überwachung);

            Assert.Equal(überwachung, Get<Timer>(form, "timer1").Enabled);
        }

        [Fact]
        public void Abbrechen_RestoresAppliedValuesAndHides()
        {
            // The OK click applies localhost/1000/3; cancel must restore those last applied
            // values, not the ones Start saved, and must discard the edits.
            var form = Start();
            DoubleClickTray(form);
            Fill(form, "localhost", "1000", "3");
            Click(form, "buttonOK");
            DoubleClickTray(form);
            Fill(form, "example.invalid", "9", "9");

            Click(form, "buttonAbbrechen");

            AssertFields(form, "localhost", "1000", "3");
            Assert.False(form.Visible);
        }

        [Fact]
        public void SoundDialog_ShowsChosenFileAndPlayButtonPlaysIt()
        {
            // A different starting path, so the label change can only come from the dialog.
            var form = Start(sound: "\\U-Boot-Ping.wav");
            var dialog = Get<OpenFileDialog>(form, "openFileDialogSoundÖffnen");
            DoubleClickTray(form);

            Modal(() => Click(form, "buttonSoundÖffnen"), shown =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Privat).GetValue(dialog)).Text = Klick;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Privat).GetValue(dialog)).PerformClick();
            });
            Assert.Equal("klick.wav", Find<Label>(form, "LabelSoundPfad").Text);

            Click(form, "buttonPlay");
            Assert.Equal(Klick, Get<SoundPlayer>(form, "simpleSound").SoundLocation);
        }

        [Fact]
        public void Play_MissingFile_ShowsErrorNamingIt()
        {
            // The path lies in the temp directory; the message must end with a newline and this
            // full path, and no player may be kept.
            var missing = Path.Combine(Path.GetTempPath(), "fehlt.wav");
            var form = Start(sound: missing);
            DoubleClickTray(form);

            string text = MessageBoxText(() => Click(form, "buttonPlay"));

            Assert.EndsWith(Environment.NewLine + missing, text);
            Assert.Null(Get<SoundPlayer>(form, "simpleSound"));
        }

        [Fact]
        public void CloseAndMinimize_HideWindowAndKeepRunning()
        {
            // Close must hide rather than dispose, and minimizing must hide too while the timer
            // keeps running.
            var form = Start();

            DoubleClickTray(form);
            Assert.True(form.Visible);
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);

            DoubleClickTray(form);
            form.WindowState = FormWindowState.Minimized;
            // Minimizing goes through the window manager, so hiding is awaited instead of asserted
            // at once.
            WaitFor(() => !form.Visible);
            Assert.False(form.Visible);
            Assert.True(Get<Timer>(form, "timer1").Enabled);
        }

        [Fact]
        public void Beenden_SavesAppliedSettingsForNextStart()
        {
            var form = Start();
            DoubleClickTray(form);
            Fill(form, "localhost", "700", "4");
            Click(form, "buttonOK");

            // Application.Run blocks until the form ends, so this timer, ticking inside Run's
            // loop, opens the window and presses Beenden.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    DoubleClickTray(form);
                    Click(form, "buttonBeenden");
                };
                timer.Start();
                Application.Run(form);
            }
            Assert.Null(Get<NotifyIcon>(form, "notifyIcon").Icon); // out of the tray before the display closes

            // Built without Start, so it reads only what Beenden saved.
            var next = new FormOptionen();
            forms.Add(next);
            next.Show();
            AssertFields(next, "localhost", "700", "4");
        }
    }
}

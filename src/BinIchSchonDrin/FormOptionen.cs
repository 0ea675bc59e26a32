/*
 * Runs a tray-resident connectivity monitor. A timer pings one host and shows the result through
 * the tray icon, its tooltip text and a status label. It plays a sound when the host becomes
 * reachable again. Settings are read once in the constructor into fields and controls, copied into
 * the text boxes on Load, and written back into the fields and timer by OK. They are persisted
 * only when the form closes for a reason other than the user closing it. The form starts minimized
 * and hidden, so the tray icon is the main way in.
 */
using System;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using BinIchSchonDrin.Properties;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using System.Net.NetworkInformation;
using System.Diagnostics;

namespace BinIchSchonDrin
{
    public partial class FormOptionen : Form
    {
       //Es wird die Applikationsspezifische Settingsklasse geladen
        Properties.Settings mySettings = new BinIchSchonDrin.Properties.Settings();

        /// <summary>
        /// InitializeComponent must run first because LoadConfigSettings writes to controls and
        /// replaces the designer's timer defaults (enabled, 60000 ms) with the stored values.
        /// </summary>
        public FormOptionen()
        {
            InitializeComponent();
            LoadConfigSettings();
        }
        /// <summary>
        /// Timer activity follows the stored monitoring flag, so with monitoring off no ping is
        /// sent until OK turns it back on.
        /// </summary>
        private void LoadConfigSettings()
        {
            HostNameOrAddress = mySettings.HostNameOrAddress;
            Timeout = mySettings.Timeout;
            timer1.Interval = mySettings.timer1Interval;
            SoundDatei = mySettings.SoundDatei;
            checkBoxÜberwachung.Checked = mySettings.checkBoxÜberwachung;
            timer1.Enabled = checkBoxÜberwachung.Checked;
            checkBoxAutostart.Checked = mySettings.checkBoxAutostart;

        }
        /// <summary>
        /// Called only from FormClosing for non-user close reasons, such as Application.Exit from
        /// the exit button; values confirmed with OK stay in memory until then.
        /// </summary>
        private void SaveConfigSettings()
        {
            mySettings.HostNameOrAddress = HostNameOrAddress;
            mySettings.Timeout = Timeout;
            mySettings.timer1Interval = timer1.Interval;
            mySettings.SoundDatei = SoundDatei;
            mySettings.checkBoxÜberwachung = checkBoxÜberwachung.Checked;
            mySettings.checkBoxAutostart = checkBoxAutostart.Checked;
            // Einstellungen speichern
            mySettings.Save();
        }

        /// <summary>
        /// Fills the text boxes from the fields rather than from the settings, so it also resets
        /// unsaved edits; the interval is shown in seconds by integer division, for example 60000
        /// ms becomes 60.
        /// </summary>
        private void FormOptionen_Load(object sender, EventArgs e)
        {
            this.Hide();
            textBoxAdresse.Text = HostNameOrAddress;

            textBoxTimeout.Text = Timeout.ToString();

            textBoxIntervall.Text = (timer1.Interval / 1000).ToString();

            //dialog setzen
            openFileDialogSoundÖffnen.FileName = SoundDatei;

            //label Text setzen
            LabelSoundPfad.Text = Path.GetFileName(SoundDatei);

        }

        private void buttonSoundÖffnen_Click(object sender, EventArgs e)
        {
            openFileDialogSoundÖffnen.ShowDialog();

        }

        /// <summary>
        /// Only the label changes here; the chosen path reaches SoundDatei when OK is pressed.
        /// </summary>
        private void openFileDialogSoundÖffnen_FileOk(object sender, CancelEventArgs e)
        {
            LabelSoundPfad.Text = Path.GetFileName(openFileDialogSoundÖffnen.FileName);
        }

        /// <summary>
        /// Plays the dialog's current file, so a newly picked sound can be previewed before it is
        /// confirmed.
        /// </summary>
        private void buttonPlay_Click(object sender, EventArgs e)
        {
            SoundPlay(openFileDialogSoundÖffnen.FileName);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            //Applikation bei Hochstart starten
            RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            FileInfo fiApp = new FileInfo(Assembly.GetEntryAssembly().Location);

            // Monitoring state, icon and the registry Run entry are applied before the numeric
            // inputs are parsed, so they take effect even when the validation below reports an
            // error.
            if (checkBoxÜberwachung.Checked)
            {
                timer1.Enabled = true;
                LabelPingStatus.Text = "noch kein Ping gesendet";
                notifyIcon.Icon = Resources.timeout;
            }
            else
            {
                timer1.Enabled = false;
                LabelPingStatus.Text = "Ping ist ausgeschaltet";
                notifyIcon.Icon = Resources.ausgeschaltet;
            }

                // The Run value holds the entry assembly's full path; DeleteValue with false does
                // not throw when the value is absent.
                if (checkBoxAutostart.Checked)
                {
                    //Start eintragen
                    rkApp.SetValue("BinIchSchonDrin", fiApp.FullName);
                    rkApp.Close();
                }
                else
                { //Start entfernen
                    rkApp.DeleteValue("BinIchSchonDrin", false);
                    rkApp.Close();
                }

            

            try
            {
                // The interval in seconds must exceed the timeout in ms. With 5 s and 5000 ms,
                // 5000 <= 5000 is rejected; with 6 s, 6000 is accepted. Non-numeric text makes
                // int.Parse throw, and the catch below reports that too.
                if ((int.Parse(textBoxIntervall.Text) * 1000) <= int.Parse(textBoxTimeout.Text))
                {
                        throw new MyException("Interval muss großer als Timeout sein!");
                }

                

                
                // Fields and timer change only after both parses above succeeded, so a rejected OK
                // leaves them as they were.
                HostNameOrAddress = textBoxAdresse.Text;
                Timeout = int.Parse(textBoxTimeout.Text);
                timer1.Interval = (int.Parse(textBoxIntervall.Text) * 1000);
                SoundDatei = openFileDialogSoundÖffnen.FileName;
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehlerhafte eingabe\r\n" + ex.Message + "\r\n" + ex.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }    
             

        /// <summary>
        /// Reloads the text boxes and sound label from the current fields, discarding edits made
        /// since the last OK.
        /// </summary>
        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            FormOptionen_Load(sender,e);
            this.Hide();
            
        }
        private void FormOption_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }
        /// <summary>
        /// The window's close button only hides the form; any other close reason saves the settings
        /// and lets the form close.
        /// </summary>
        private void FormOptionen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                this.Hide();
            }
            else SaveConfigSettings();

        }

        /// <summary>
        /// Brings the hidden form back from the tray and restores it from the minimized state it
        /// starts in.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            ShowInTaskbar = true;
            Show();
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Ping.Send is synchronous, so the UI thread waits up to Timeout ms on each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Ping pingme = new Ping();
            try
            {
                PingReply reply = pingme.Send(HostNameOrAddress, Timeout);
                if (reply.Status == IPStatus.Success)
                {                   
                    notifyIcon.Icon = Resources.verbunden;
                    LabelPingStatus.Text = "letzte Ping Zeit " + reply.RoundtripTime.ToString() + "ms";
                    notifyIcon.Text = "Prüft Online Status\n" +LabelPingStatus.Text;
                }
                else
                {
                    PingFlanke = false; //sonst wird Sound immer angeschmissen
                    LabelPingStatus.Text = "letzter Ping NICHT erfolgreich";
                    notifyIcon.Icon = Resources.timeout;
                    notifyIcon.Text = "Prüft Online Status\nTimeout";
                }               
                // PingFlanke records that the host has been reachable since the last failure, so
                // the sound plays once per failure-to-success change; it starts false, so the
                // first successful ping also plays it.
                if (reply.Status == IPStatus.Success && (!PingFlanke))
                {
                    PingFlanke = true;
                    //Sound Datei öffnen
                    SoundPlay(SoundDatei);
                }              
            }
            catch (Exception ex) when (ex is PingException || ex is System.Net.Sockets.SocketException)
            {
                // Lookup or socket failures count as a failed ping and reset the edge flag; other
                // exception types are not caught here.
                PingFlanke = false;
                LabelPingStatus.Text = "letzter Ping NICHT erfolgreich";
                notifyIcon.Icon = Resources.timeout;
                notifyIcon.Text = "Prüft Online Status\nTimeout";
            }
        }

        /// <summary>
        /// Disposing the tray icon removes it from the notification area; Application.Exit then
        /// raises FormClosing, which saves the settings.
        /// </summary>
        private void buttonBeenden_Click(object sender, EventArgs e)
        {
            notifyIcon.Dispose();
            Application.Exit();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process ProcessHomepage = new Process();
            ProcessHomepage.StartInfo.FileName = "http://www.tray-pinger.example/";
            ProcessHomepage.Start();
        }

        /// <summary>
        /// A missing file is reported in a message box instead of propagating; the player is kept
        /// in simpleSound while it plays.
        /// </summary>
        private void SoundPlay(string soundDatei)
        {
            try
            {
                if (!File.Exists(soundDatei)) throw new FileNotFoundException("Sound Datei nicht gefunden", soundDatei);
                simpleSound = new SoundPlayer(soundDatei);
                simpleSound.Play();
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.FileName, "BinIchSchonDrin Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
    }
    /// <summary>
    /// Carries its text only through the overridden Message, because the base constructor receives
    /// no message; buttonOK_Click throws it to reject an interval not longer than the timeout.
    /// </summary>
    public class MyException : Exception
    {
        string myMessage;
        public MyException(string FehlerMeldung)
        {
            myMessage = FehlerMeldung;
        }

        public override string Message
        {
            get
            {
                return myMessage;
            }
        }
    }
    

}

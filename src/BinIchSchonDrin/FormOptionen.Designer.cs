using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace BinIchSchonDrin
{
    partial class FormOptionen
    {       
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        string HostNameOrAddress;
        int Timeout;
        bool PingFlanke;
        string SoundDatei;
        SoundPlayer simpleSound;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionen));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.textBoxAdresse = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelAdresse = new System.Windows.Forms.Label();
            this.labelTimeout = new System.Windows.Forms.Label();
            this.textBoxTimeout = new System.Windows.Forms.TextBox();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.LabelPingStatus = new System.Windows.Forms.Label();
            this.labelIntervall = new System.Windows.Forms.Label();
            this.textBoxIntervall = new System.Windows.Forms.TextBox();
            this.labelSound = new System.Windows.Forms.Label();
            this.buttonSoundÖffnen = new System.Windows.Forms.Button();
            this.openFileDialogSoundÖffnen = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxPing = new System.Windows.Forms.GroupBox();
            this.groupBoxAllgemeine = new System.Windows.Forms.GroupBox();
            this.checkBoxAutostart = new System.Windows.Forms.CheckBox();
            this.checkBoxÜberwachung = new System.Windows.Forms.CheckBox();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.LabelSoundPfad = new System.Windows.Forms.Label();
            this.groupBoxPingStatus = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonBeenden = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBoxPing.SuspendLayout();
            this.groupBoxAllgemeine.SuspendLayout();
            this.groupBoxPingStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Prüft Online Status";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // textBoxAdresse
            // 
            this.textBoxAdresse.Location = new System.Drawing.Point(79, 19);
            this.textBoxAdresse.Name = "textBoxAdresse";
            this.textBoxAdresse.Size = new System.Drawing.Size(173, 20);
            this.textBoxAdresse.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBoxAdresse, "Die IP oder Web Adresse die angepingt werden soll");
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 330);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Einstellungen speichern");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelAdresse
            // 
            this.labelAdresse.AutoSize = true;
            this.labelAdresse.Location = new System.Drawing.Point(6, 22);
            this.labelAdresse.Name = "labelAdresse";
            this.labelAdresse.Size = new System.Drawing.Size(45, 13);
            this.labelAdresse.TabIndex = 2;
            this.labelAdresse.Text = "Adresse";
            this.toolTip1.SetToolTip(this.labelAdresse, "Die IP oder Web Adresse die angepingt werden soll");
            // 
            // labelTimeout
            // 
            this.labelTimeout.AutoSize = true;
            this.labelTimeout.Location = new System.Drawing.Point(6, 48);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(67, 13);
            this.labelTimeout.TabIndex = 4;
            this.labelTimeout.Text = "Timeout (ms)";
            this.toolTip1.SetToolTip(this.labelTimeout, "Der Timeout für den Ping");
            // 
            // textBoxTimeout
            // 
            this.textBoxTimeout.Location = new System.Drawing.Point(79, 45);
            this.textBoxTimeout.Name = "textBoxTimeout";
            this.textBoxTimeout.Size = new System.Drawing.Size(173, 20);
            this.textBoxTimeout.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxTimeout, "Der Timeout für den Ping");
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Location = new System.Drawing.Point(91, 330);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 5;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.toolTip1.SetToolTip(this.buttonAbbrechen, "Einstellungen verwerfen");
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            // 
            // LabelPingStatus
            // 
            this.LabelPingStatus.AutoSize = true;
            this.LabelPingStatus.Location = new System.Drawing.Point(6, 16);
            this.LabelPingStatus.Name = "LabelPingStatus";
            this.LabelPingStatus.Size = new System.Drawing.Size(125, 13);
            this.LabelPingStatus.TabIndex = 9;
            this.LabelPingStatus.Text = "noch kein Ping gesendet";
            // 
            // labelIntervall
            // 
            this.labelIntervall.AutoSize = true;
            this.labelIntervall.Location = new System.Drawing.Point(6, 74);
            this.labelIntervall.Name = "labelIntervall";
            this.labelIntervall.Size = new System.Drawing.Size(58, 13);
            this.labelIntervall.TabIndex = 11;
            this.labelIntervall.Text = "Intervall (s)";
            this.toolTip1.SetToolTip(this.labelIntervall, "In welchem Intervall soll gepingt werden?");
            // 
            // textBoxIntervall
            // 
            this.textBoxIntervall.Location = new System.Drawing.Point(79, 71);
            this.textBoxIntervall.Name = "textBoxIntervall";
            this.textBoxIntervall.Size = new System.Drawing.Size(173, 20);
            this.textBoxIntervall.TabIndex = 10;
            this.toolTip1.SetToolTip(this.textBoxIntervall, "In welchem Intervall soll gepingt werden?");
            // 
            // labelSound
            // 
            this.labelSound.AutoSize = true;
            this.labelSound.Location = new System.Drawing.Point(6, 22);
            this.labelSound.Name = "labelSound";
            this.labelSound.Size = new System.Drawing.Size(38, 13);
            this.labelSound.TabIndex = 13;
            this.labelSound.Text = "Sound";
            // 
            // buttonSoundÖffnen
            // 
            this.buttonSoundÖffnen.Location = new System.Drawing.Point(196, 17);
            this.buttonSoundÖffnen.Name = "buttonSoundÖffnen";
            this.buttonSoundÖffnen.Size = new System.Drawing.Size(25, 23);
            this.buttonSoundÖffnen.TabIndex = 14;
            this.buttonSoundÖffnen.Text = "...";
            this.toolTip1.SetToolTip(this.buttonSoundÖffnen, "Nach einer Sound Datei suchen");
            this.buttonSoundÖffnen.UseVisualStyleBackColor = true;
            this.buttonSoundÖffnen.Click += new System.EventHandler(this.buttonSoundÖffnen_Click);
            // 
            // openFileDialogSoundÖffnen
            // 
            this.openFileDialogSoundÖffnen.Filter = "WAV-Dateien (*.wav)|*.wav";
            this.openFileDialogSoundÖffnen.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialogSoundÖffnen_FileOk);
            // 
            // groupBoxPing
            // 
            this.groupBoxPing.Controls.Add(this.labelAdresse);
            this.groupBoxPing.Controls.Add(this.textBoxAdresse);
            this.groupBoxPing.Controls.Add(this.textBoxTimeout);
            this.groupBoxPing.Controls.Add(this.labelTimeout);
            this.groupBoxPing.Controls.Add(this.textBoxIntervall);
            this.groupBoxPing.Controls.Add(this.labelIntervall);
            this.groupBoxPing.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPing.Name = "groupBoxPing";
            this.groupBoxPing.Size = new System.Drawing.Size(258, 103);
            this.groupBoxPing.TabIndex = 15;
            this.groupBoxPing.TabStop = false;
            this.groupBoxPing.Text = "Ping Einstellungen";
            // 
            // groupBoxAllgemeine
            // 
            this.groupBoxAllgemeine.Controls.Add(this.checkBoxAutostart);
            this.groupBoxAllgemeine.Controls.Add(this.checkBoxÜberwachung);
            this.groupBoxAllgemeine.Controls.Add(this.buttonPlay);
            this.groupBoxAllgemeine.Controls.Add(this.LabelSoundPfad);
            this.groupBoxAllgemeine.Controls.Add(this.buttonSoundÖffnen);
            this.groupBoxAllgemeine.Controls.Add(this.labelSound);
            this.groupBoxAllgemeine.Location = new System.Drawing.Point(12, 121);
            this.groupBoxAllgemeine.Name = "groupBoxAllgemeine";
            this.groupBoxAllgemeine.Size = new System.Drawing.Size(258, 102);
            this.groupBoxAllgemeine.TabIndex = 16;
            this.groupBoxAllgemeine.TabStop = false;
            this.groupBoxAllgemeine.Text = "Allgemeine Einstellungen";
            // 
            // checkBoxAutostart
            // 
            this.checkBoxAutostart.AutoSize = true;
            this.checkBoxAutostart.Location = new System.Drawing.Point(9, 76);
            this.checkBoxAutostart.Name = "checkBoxAutostart";
            this.checkBoxAutostart.Size = new System.Drawing.Size(68, 17);
            this.checkBoxAutostart.TabIndex = 21;
            this.checkBoxAutostart.Text = "Autostart";
            this.toolTip1.SetToolTip(this.checkBoxAutostart, "Aktiviert oder Deaktiviert den Autostart des Programms");
            this.checkBoxAutostart.UseVisualStyleBackColor = true;
            // 
            // checkBoxÜberwachung
            // 
            this.checkBoxÜberwachung.AutoSize = true;
            this.checkBoxÜberwachung.Location = new System.Drawing.Point(9, 53);
            this.checkBoxÜberwachung.Name = "checkBoxÜberwachung";
            this.checkBoxÜberwachung.Size = new System.Drawing.Size(159, 17);
            this.checkBoxÜberwachung.TabIndex = 20;
            this.checkBoxÜberwachung.Text = "Online Status Überwachung";
            this.toolTip1.SetToolTip(this.checkBoxÜberwachung, "Aktiviert oder Deaktiviert das Programm");
            this.checkBoxÜberwachung.UseVisualStyleBackColor = true;
            // 
            // buttonPlay
            // 
            this.buttonPlay.Font = new System.Drawing.Font("Wingdings 3", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonPlay.Location = new System.Drawing.Point(227, 17);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(25, 23);
            this.buttonPlay.TabIndex = 16;
            this.buttonPlay.Text = "u";
            this.toolTip1.SetToolTip(this.buttonPlay, "Sound Datei probe hören");
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // LabelSoundPfad
            // 
            this.LabelSoundPfad.AutoEllipsis = true;
            this.LabelSoundPfad.Location = new System.Drawing.Point(50, 22);
            this.LabelSoundPfad.Name = "LabelSoundPfad";
            this.LabelSoundPfad.Size = new System.Drawing.Size(140, 13);
            this.LabelSoundPfad.TabIndex = 15;
            this.LabelSoundPfad.Text = "sound.wav";
            // 
            // groupBoxPingStatus
            // 
            this.groupBoxPingStatus.Controls.Add(this.LabelPingStatus);
            this.groupBoxPingStatus.Location = new System.Drawing.Point(12, 229);
            this.groupBoxPingStatus.Name = "groupBoxPingStatus";
            this.groupBoxPingStatus.Size = new System.Drawing.Size(258, 62);
            this.groupBoxPingStatus.TabIndex = 17;
            this.groupBoxPingStatus.TabStop = false;
            this.groupBoxPingStatus.Text = "Ping Status";
            // 
            // buttonBeenden
            // 
            this.buttonBeenden.Location = new System.Drawing.Point(195, 330);
            this.buttonBeenden.Name = "buttonBeenden";
            this.buttonBeenden.Size = new System.Drawing.Size(75, 23);
            this.buttonBeenden.TabIndex = 18;
            this.buttonBeenden.Text = "Beenden";
            this.toolTip1.SetToolTip(this.buttonBeenden, "Programm Beenden");
            this.buttonBeenden.UseVisualStyleBackColor = true;
            this.buttonBeenden.Click += new System.EventHandler(this.buttonBeenden_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(146, 294);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(118, 13);
            this.linkLabel1.TabIndex = 19;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.tray-pinger.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormOptionen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 365);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.buttonBeenden);
            this.Controls.Add(this.groupBoxPingStatus);
            this.Controls.Add(this.groupBoxAllgemeine);
            this.Controls.Add(this.groupBoxPing);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormOptionen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bin ich schon drin - Optionen";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Resize += new System.EventHandler(this.FormOption_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOptionen_FormClosing);
            this.Load += new System.EventHandler(this.FormOptionen_Load);
            this.groupBoxPing.ResumeLayout(false);
            this.groupBoxPing.PerformLayout();
            this.groupBoxAllgemeine.ResumeLayout(false);
            this.groupBoxAllgemeine.PerformLayout();
            this.groupBoxPingStatus.ResumeLayout(false);
            this.groupBoxPingStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.TextBox textBoxAdresse;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.Label labelTimeout;
        private System.Windows.Forms.TextBox textBoxTimeout;
        private System.Windows.Forms.Button buttonAbbrechen;
        private System.Windows.Forms.Label LabelPingStatus;
        private System.Windows.Forms.Label labelIntervall;
        private System.Windows.Forms.TextBox textBoxIntervall;
        private System.Windows.Forms.Label labelSound;
        private System.Windows.Forms.Button buttonSoundÖffnen;
        private System.Windows.Forms.OpenFileDialog openFileDialogSoundÖffnen;
        private System.Windows.Forms.GroupBox groupBoxPing;
        private System.Windows.Forms.GroupBox groupBoxAllgemeine;
        private System.Windows.Forms.Label LabelSoundPfad;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.GroupBox groupBoxPingStatus;
        private System.Windows.Forms.CheckBox checkBoxAutostart;
        private System.Windows.Forms.CheckBox checkBoxÜberwachung;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonBeenden;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}

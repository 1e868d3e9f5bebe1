/*
 * Edits one audio profile of a device in a dialog whose sixteen caption-and-control rows are
 * stacked by AddRow. On Load the form asks the bridge to fill the encoder and codec lists through
 * the callbacks. Choosing a codec clears the mode, bitrate, channel and sample-rate lists and has
 * the bridge refill them. For an existing profile, Load then reads each stored value from the
 * bridge, picking the codec before the lists that depend on it. Save checks the bitrate and the
 * name with the bridge, then adds or saves the profile and closes, and closing tells the bridge to
 * clear its busy state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalnetra {
    /// <summary>
    /// The profile editor that New Profile and Edit Profile open. Its lists are filled through the
    /// bridge, which calls back AddEncoderFlow (encoder flows), AddCodec (codecs), AddEncodeMode (encode
    /// modes), AddBitrate (bitrates), AddChannelChoice (channels) and AddSampleRate (sample rates).
    /// </summary>
    public class Playlist : Form {
        #region Class Level
        //Components
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Two columns: captions on the left and controls in the right column, which takes the
        /// remaining width. One row is added per AddRow call.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpProfile;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox cmbEncoder;
        private System.Windows.Forms.NumericUpDown numPosition;
        private System.Windows.Forms.NumericUpDown numDuration;
        private System.Windows.Forms.CheckBox chkAviSynth;
        private System.Windows.Forms.CheckBox chkAutoFps;
        private System.Windows.Forms.NumericUpDown numFps;
        private System.Windows.Forms.CheckBox chkConvertFps;
        private System.Windows.Forms.ComboBox cmbCodec;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.ComboBox cmbBitrate;
        private System.Windows.Forms.ComboBox cmbChannels;
        private System.Windows.Forms.ComboBox cmbSampleRate;
        private System.Windows.Forms.NumericUpDown numVolume;
        private System.Windows.Forms.TextBox txtCli;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;
        //Fields
        private Zalnetra.Core.ConversionBridge zalnetraGUI;
        /// <summary>
        /// The device key passed to every bridge call, and also shown in the window title.
        /// </summary>
        private string device;
        /// <summary>
        /// The name the profile had when the form opened. Save uses it to find the stored profile
        /// and to tell whether the profile was renamed.
        /// </summary>
        private string profileName;
        /// <summary>
        /// Chooses between filling from stored values or from defaults on Load, and between
        /// AddProfile or SaveProfile on Save.
        /// </summary>
        private bool isNew;
        #endregion

        #region Construction
        /// <summary>
        /// base.Dispose also disposes the form's child controls, the table among them.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The order of the AddRow calls is the order of the rows on screen. The bitrate box alone
        /// is an editable DropDown, so a bitrate that is not in its list can be typed and is
        /// checked on Save. The numeric boxes keep their default minimum of 0, and volume starts at
        /// 100.
        /// </summary>
        private void InitializeComponent() {
            this.tlpProfile = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmbEncoder = new System.Windows.Forms.ComboBox();
            this.numPosition = new System.Windows.Forms.NumericUpDown();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this.chkAviSynth = new System.Windows.Forms.CheckBox();
            this.chkAutoFps = new System.Windows.Forms.CheckBox();
            this.numFps = new System.Windows.Forms.NumericUpDown();
            this.chkConvertFps = new System.Windows.Forms.CheckBox();
            this.cmbCodec = new System.Windows.Forms.ComboBox();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.cmbBitrate = new System.Windows.Forms.ComboBox();
            this.cmbChannels = new System.Windows.Forms.ComboBox();
            this.cmbSampleRate = new System.Windows.Forms.ComboBox();
            this.numVolume = new System.Windows.Forms.NumericUpDown();
            this.txtCli = new System.Windows.Forms.TextBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.tlpProfile.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
			// 
			// tlpProfile
			// 
            this.tlpProfile.ColumnCount = 2;
            this.tlpProfile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpProfile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProfile.Name = "tlpProfile";
            this.tlpProfile.Padding = new System.Windows.Forms.Padding(5);
            this.AddRow("Profile Name", this.txtName);
            this.AddRow("Encoder", this.cmbEncoder);
            this.AddRow("Start Position (sec)", this.numPosition);
            this.AddRow("Duration (sec, 0 = all)", this.numDuration);
            this.AddRow("", this.chkAviSynth);
            this.AddRow("", this.chkAutoFps);
            this.AddRow("Frame Rate (fps)", this.numFps);
            this.AddRow("", this.chkConvertFps);
            this.AddRow("Audio Codec", this.cmbCodec);
            this.AddRow("Encode Mode", this.cmbMode);
            this.AddRow("Bitrate (kbps)", this.cmbBitrate);
            this.AddRow("Channels", this.cmbChannels);
            this.AddRow("Sample Rate (Hz)", this.cmbSampleRate);
            this.AddRow("Volume (%)", this.numVolume);
            this.AddRow("Audio Command Line", this.txtCli);
            this.AddRow("", this.flpButtons);
			// 
			// combo boxes
			// 
            this.cmbEncoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodec.SelectedIndexChanged += new System.EventHandler(this.cmbCodec_SelectedIndexChanged);
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSampleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// numeric boxes
			// 
            this.numPosition.Maximum = new decimal(int.MaxValue);
            this.numDuration.Maximum = new decimal(int.MaxValue);
            this.numFps.DecimalPlaces = 3;
            this.numFps.Maximum = new decimal(1000);
            this.numVolume.Maximum = new decimal(int.MaxValue);
            this.numVolume.Value = new decimal(100);
			// 
			// check boxes
			// 
            this.chkAviSynth.AutoSize = true;
            this.chkAviSynth.Text = "Read the source through AviSynth";
            this.chkAutoFps.AutoSize = true;
            this.chkAutoFps.Text = "Use the source frame rate";
            this.chkConvertFps.AutoSize = true;
            this.chkConvertFps.Text = "Convert frame rate";
			// 
			// flpButtons
			// 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.cmdSave);
            this.flpButtons.Controls.Add(this.cmdCancel);
            this.flpButtons.Name = "flpButtons";
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// Playlist
			// 
			this.AcceptButton = this.cmdSave;
			this.CancelButton = this.cmdCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 440);
			this.Controls.Add(this.tlpProfile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Playlist";
            this.Load += new System.EventHandler(this.Playlist_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Playlist_FormClosed);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.tlpProfile.ResumeLayout(false);
            this.tlpProfile.PerformLayout();
			this.ResumeLayout(false);
        }
        /// <summary>
        /// Appends one row at index RowCount and then increments RowCount. For example, the first
        /// call uses row 0 and leaves RowCount at 1, so the sixteen calls fill rows 0 to 15. An
        /// empty caption leaves the left cell empty.
        /// </summary>
        private void AddRow(string caption, Control control) {
            int row = this.tlpProfile.RowCount;
            this.tlpProfile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            if(caption != "") {
                Label label = new Label();
                label.Anchor = System.Windows.Forms.AnchorStyles.Left;
                label.AutoSize = true;
                label.Text = caption;
                this.tlpProfile.Controls.Add(label, 0, row);
            }
            // Check boxes and the button panel keep their own size, and every other control
            // stretches across its cell.
            if(!(control is CheckBox || control is FlowLayoutPanel)) {
                control.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            this.tlpProfile.Controls.Add(control, 1, row);
            this.tlpProfile.RowCount = row + 1;
        }
        #endregion
        #region Methods
        /// <summary>
        /// device is the display name the main window shows; profileName is the profile to edit
        /// (unused when isNew). Callers pass false as the last argument and nothing depends on it.
        /// The lists are filled on Load, because the caller hands this form to the bridge with
        /// SetPlaylist only after construction and the bridge calls back into that form.
        /// </summary>
        public Playlist(Zalnetra.Core.ConversionBridge zalnetraGUI, string device, string profileName, bool isNew, bool unused) {
            // The controls must exist before Text is set. With isNew true and device "D", the
            // title reads "New Profile - D".
            InitializeComponent();

            this.zalnetraGUI = zalnetraGUI;
            this.device = device;
            this.profileName = profileName;
            this.isNew = isNew;
            this.Text = (isNew ? "New Profile - " : "Edit Profile - ") + device;
        }
        /// <summary>
        /// Both fill calls must come first, because the selections below index into the lists they
        /// fill. decimal.Parse throws on text that is not a number, and setting Value throws
        /// ArgumentOutOfRangeException outside a box's range, for example a frame rate above 1000.
        /// </summary>
        private void Playlist_Load(object sender, EventArgs e) {
            this.zalnetraGUI.ShowEncoderFlows();
            this.zalnetraGUI.ShowCodecOptions(this.device);

            if(this.isNew) {
                // An empty list leaves no selection, and Save then sends an empty string.
                if(this.cmbEncoder.Items.Count > 0) this.cmbEncoder.SelectedIndex = 0;
                // The index moves from -1 to 0, which raises cmbCodec_SelectedIndexChanged and
                // fills the four lists that depend on the codec.
                if(this.cmbCodec.Items.Count > 0) this.cmbCodec.SelectedIndex = 0;
                return;
            }

            this.txtName.Text = this.profileName;
            SelectText(this.cmbEncoder, this.zalnetraGUI.GetEncoderFlow(this.device, this.profileName));
            this.numPosition.Value = decimal.Parse(this.zalnetraGUI.GetPosition(this.device, this.profileName));
            this.numDuration.Value = decimal.Parse(this.zalnetraGUI.GetDuration(this.device, this.profileName));
            this.chkAviSynth.Checked = this.zalnetraGUI.IsVideoAviSynthEnabled(this.device, this.profileName);
            this.chkAutoFps.Checked = this.zalnetraGUI.IsVideoAviSynthAutoFps(this.device, this.profileName);
            this.numFps.Value = decimal.Parse(this.zalnetraGUI.GetVideoAviSynthManualFps(this.device, this.profileName));
            this.chkConvertFps.Checked = this.zalnetraGUI.IsVideoAviSynthConvertFps(this.device, this.profileName);
            SelectText(this.cmbCodec, this.zalnetraGUI.GetAudioCodec(this.device, this.profileName));  // refills the lists below
            SelectText(this.cmbMode, this.zalnetraGUI.GetAudioEncodeMode(this.device, this.profileName));
            // Set through Text because the box is editable, so a stored bitrate shows even when
            // the list lacks it.
            this.cmbBitrate.Text = this.zalnetraGUI.GetAudioBitrateLabel(this.device, this.profileName);
            SelectText(this.cmbChannels, this.zalnetraGUI.GetAudioChannelLabel(this.device, this.profileName));
            SelectText(this.cmbSampleRate, this.zalnetraGUI.GetAudioSampleRateLabel(this.device, this.profileName));
            this.numVolume.Value = decimal.Parse(this.zalnetraGUI.GetAudioVolume(this.device, this.profileName));
            this.txtCli.Text = this.zalnetraGUI.GetAudioCli(this.device, this.profileName);
        }
        /// <summary>
        /// A stored value the current lists don't offer is added, so saving keeps it unchanged.
        /// </summary>
        private static void SelectText(ComboBox combo, string text) {
            // Items.Add returns the new item's index. For example, "C" against {"A","B"} is added
            // at 2, and index 2 is selected.
            int index = combo.Items.IndexOf(text);
            if(index < 0) index = combo.Items.Add(text);
            combo.SelectedIndex = index;
        }
        /// <summary>
        /// The encode mode, bitrate, channel and sample rate lists depend on the codec. The current
        /// choices are kept when the new lists hold them.
        /// </summary>
        private void cmbCodec_SelectedIndexChanged(object sender, EventArgs e) {
            // The texts are read before Clear, because clearing the items resets each box's
            // selection.
            string mode = this.cmbMode.Text;
            string bitrate = this.cmbBitrate.Text;
            string channels = this.cmbChannels.Text;
            string sampleRate = this.cmbSampleRate.Text;
            this.cmbMode.Items.Clear();
            this.cmbBitrate.Items.Clear();
            this.cmbChannels.Items.Clear();
            this.cmbSampleRate.Items.Clear();

            // Refills the four lists through the AddEncodeMode, AddBitrate, AddChannelChoice and
            // AddSampleRate callbacks, using the newly chosen codec.
            this.zalnetraGUI.ShowEncodeOptions(this.device, this.cmbCodec.Text);

            KeepOrFirst(this.cmbMode, mode);
            KeepOrFirst(this.cmbChannels, channels);
            KeepOrFirst(this.cmbSampleRate, sampleRate);
            // A typed or kept bitrate stays even when the new list lacks it. Only an empty bitrate
            // falls back to the first entry.
            if(bitrate != "") this.cmbBitrate.Text = bitrate;
            else if(this.cmbBitrate.Items.Count > 0) this.cmbBitrate.SelectedIndex = 0;
        }
        /// <summary>
        /// Keeps text that is still listed, otherwise selects the first item. For example, "C"
        /// against {"A","B"} selects "A". With an empty list the index stays -1, which clears the
        /// selection.
        /// </summary>
        private static void KeepOrFirst(ComboBox combo, string text) {
            int index = combo.Items.IndexOf(text);
            if(index < 0 && combo.Items.Count > 0) index = 0;
            combo.SelectedIndex = index;
        }
        /// <summary>
        /// The checks run in order, and a failing check returns with the form still open. The name
        /// clash check runs for new profiles and for renames only, so saving an existing profile
        /// under its own name skips HasProfile. Math.Round on a decimal rounds halves to even, so
        /// 2.5 becomes "2". The frame rate keeps up to three decimals.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e) {
            string name = this.txtName.Text;
            string bitrate = this.cmbBitrate.Text;

            // True when the bitrate is "Original" or at most 320.
            if(!this.zalnetraGUI.IsBitrateSupported(this.device, bitrate)) {
                MessageBox.Show("The bitrate must be Original or a number no higher than 320.", "Cannot Save Profile", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if((this.isNew || name != this.profileName) && this.zalnetraGUI.HasProfile(this.device, name)) {
                MessageBox.Show("A profile named \"" + name + "\" already exists for this device.", "Cannot Save Profile", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Arguments follow the AudioProfile constructor: name, encoder flow, position, duration,
            // AviSynth enabled, auto fps, manual fps, convert fps, codec, encode mode, bitrate,
            // channels, sample rate, volume, command line.
            if(this.isNew) {
                this.zalnetraGUI.AddProfile(this.device, name, name, this.cmbEncoder.Text,
                    Math.Round(this.numPosition.Value).ToString(), Math.Round(this.numDuration.Value).ToString(),
                    this.chkAviSynth.Checked, this.chkAutoFps.Checked, this.numFps.Value.ToString(), this.chkConvertFps.Checked,
                    this.cmbCodec.Text, this.cmbMode.Text, bitrate, this.cmbChannels.Text, this.cmbSampleRate.Text,
                    Math.Round(this.numVolume.Value).ToString(), this.txtCli.Text);
                this.zalnetraGUI.ShowAddedProfile(name);
            } else {
                // The old name finds the stored profile and the new name replaces it.
                this.zalnetraGUI.SaveProfile(this.device, this.profileName, name, this.cmbEncoder.Text,
                    Math.Round(this.numPosition.Value).ToString(), Math.Round(this.numDuration.Value).ToString(),
                    this.chkAviSynth.Checked, this.chkAutoFps.Checked, this.numFps.Value.ToString(), this.chkConvertFps.Checked,
                    this.cmbCodec.Text, this.cmbMode.Text, bitrate, this.cmbChannels.Text, this.cmbSampleRate.Text,
                    Math.Round(this.numVolume.Value).ToString(), this.txtCli.Text);
                // The rename is reported only when the name changed.
                if(name != this.profileName) {
                    this.zalnetraGUI.ShowRenamedProfile(name);
                }
            }
            // Closing raises FormClosed, which clears the bridge's busy state.
            this.Close();
        }
        private void cmdCancel_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Runs on every close: Save, Cancel, the Escape key through CancelButton, or the title
        /// bar.
        /// </summary>
        private void Playlist_FormClosed(object sender, FormClosedEventArgs e) {
            this.zalnetraGUI.ClearBusy();
        }
        #endregion

        #region Bridge callbacks
        /// <summary>Adds an encoder flow name.</summary>
        public void AddEncoderFlow(string text) {
            this.cmbEncoder.Items.Add(text);
        }
        /// <summary>Adds a codec.</summary>
        public void AddCodec(string text) {
            this.cmbCodec.Items.Add(text);
        }
        /// <summary>Adds an encode mode.</summary>
        public void AddEncodeMode(string text) {
            this.cmbMode.Items.Add(text);
        }
        /// <summary>Adds a bitrate.</summary>
        public void AddBitrate(string text) {
            // These entries are suggestions only, because the bitrate box also accepts typed text.
            this.cmbBitrate.Items.Add(text);
        }
        /// <summary>Adds a channel choice.</summary>
        public void AddChannelChoice(string text) {
            this.cmbChannels.Items.Add(text);
        }
        /// <summary>Adds a sample rate.</summary>
        public void AddSampleRate(string text) {
            this.cmbSampleRate.Items.Add(text);
        }
        #endregion
    }
}

/*
 * Event handlers and callbacks for the main form's ringtone editor, downloads list, file library,
 * settings and embedded browser pages. Most handlers read control text and numeric values and pass
 * them to Converter, which does the work, while the public methods let other code fill in
 * progress, device names and messages. The current mode is held only as modeLabel text, "Normal
 * Mode" or "Power Mode", and TogglePreview and CreateRingtone choose their input fields from it.
 * The start, end and duration boxes are kept in step with each other and with playerBar through
 * their change handlers. Rows in the download and library lists are addressed by index, and
 * removals happen at the same index in the list and in Converter.
 */
namespace Zalnetra {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Resources;
  using System.Windows.Forms;
  using System.IO;
  using System.Diagnostics;
  using System.Media;
  using Zalnetra.Win32.Taskbar;
  using Skybound.Gecko;

  using Zalnetra.Win32;

  public partial class MainForm : System.Windows.Forms.Form {

    /// <summary>
    /// An empty file box stops the conversion with a warning. Otherwise the chosen file is
    /// converted to WAV under the output name "ConvertedAudio" with the current device and target
    /// folder. The wizard browser then goes to power step 3, and the progress tab is shown.
    /// </summary>
    private void ConvertRingtoneAudio(object sender, System.EventArgs e) {
      if(this.fileNameBox.Text == "") {
        this.ShowMessage("No File Selected", "You must select a file to create a ringtone from.", "OK", "Exclamation");
        return;
      }
      // The later preview and create handlers read this text to choose the power-mode input fields
      // (fileNameBox, deviceCombo, targetPathBox) over the normal-mode ones.
      this.modeLabel.Text = "Power Mode";
      this.Converter.StartConversion(this.fileNameBox.Text, this.deviceCombo.Text, "WAV Conversion", "ConvertedAudio", this.targetPathBox.Text);
      this.videoBrowser.Navigate("http://www.ringtone-wizard.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/power/3.php"+this.GetVersionQuery());
      this.makerTabs.SelectedTab = this.progressTab;
    }

    /// <summary>
    /// durationBox holds the clip length as the absolute distance between start and end. For
    /// example, start 12.5 and end 10 gives 2.5. Setting startSecondsBox here also raises
    /// OnStartValueChanged, which pushes the value back to playerBar.
    /// </summary>
    private void OnStartSelectionChanged(object sender, ToolStripBarExControl.SelectionEventArgs e) {
      this.startSecondsBox.Value = (decimal)e.SelectionValue;
      this.durationBox.Value = Math.Abs(this.endSecondsBox.Value-this.startSecondsBox.Value);
    }

    /// <summary>
    /// This is the end-side twin of OnStartSelectionChanged. For example, start 3 and a new end of
    /// 8 give a duration of 5. If the end is dragged before the start, say start 8 and end 3, the
    /// absolute value still gives 5.
    /// </summary>
    private void OnEndSelectionChanged(object sender, ToolStripBarExControl.SelectionEventArgs e) {
      this.endSecondsBox.Value = (decimal)e.SelectionValue;
      this.durationBox.Value = Math.Abs(this.endSecondsBox.Value-this.startSecondsBox.Value);
    }

    /// <summary>
    /// Playback starts only if loading has finished. Any exception from Play is swallowed, and the
    /// button then keeps its old text, so TogglePreview does not see "Stop" and does not try to
    /// stop a sound that never started.
    /// </summary>
    private void OnPlayerLoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
      if(this.soundPlayer.IsLoadCompleted) {
        try {
          this.soundPlayer.Play();
          this.previewButton.Text = "Stop";
        } catch(Exception) {}
      }
    }

    private void OnStartValueChanged(object sender, System.EventArgs e) {
      // playerBar takes seconds as double, so the decimal box value is converted, and exact
      // decimal steps such as 0.1 become the nearest double.
      this.playerBar.setSelectionStartSeconds((double)this.startSecondsBox.Value);
    }

    private void OnEndValueChanged(object sender, System.EventArgs e) {
      this.playerBar.setSelectionEndSeconds((double)this.endSecondsBox.Value);
    }

    private void UpdateEndFromLength(object sender, System.EventArgs e) {
      // Duration is taken as counting forward from the start, so start 2.5 and duration 4 give an
      // end of 6.5. NumericUpDown throws ArgumentOutOfRangeException when Value is set outside
      // Minimum..Maximum, so a sum above the end box's Maximum fails here.
      this.endSecondsBox.Value = this.startSecondsBox.Value+this.durationBox.Value;
    }

    // For Mono: a Value that leaves the shown text unchanged keeps ChangingText set, so a number typed next is taken here on leaving; text showing the Value stays as it is.
    private void ApplyTypedTime(object sender, System.EventArgs e) {
      NumericUpDown box = (NumericUpDown)sender;
      decimal typed;
      // The text counts as typed only if it differs from the Value formatted with the box's
      // decimal places. For example, Value 3.5 with 2 places formats as "3.50", so "3.50" is
      // ignored and "4" is applied. A parsed number is clamped into Minimum..Maximum before
      // assignment so Value cannot throw. For example, 999 with Maximum 600 becomes 600.
      if(box.Text != box.Value.ToString("F"+box.DecimalPlaces) && decimal.TryParse(box.Text, out typed)) {
        box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, typed));
      }
    }

    /// <summary>
    /// decimalPlacesBox sets the number of decimal places for the three time boxes, and the increment
    /// becomes 10 to the minus that count. For example, 2 gives an increment of 0.01. The division
    /// is done in decimal so the step is exact, with no binary rounding.
    /// </summary>
    private void ApplyDecimalPlaces(object sender, System.EventArgs e) {
      decimal val = new decimal(1);
      // Each pass divides by ten. With 0 places the loop does not run and the increment stays 1,
      // and 3 places give 0.001.
      for(int i = 0; i < (int)this.decimalPlacesBox.Value; i++) {
        val /= new decimal(10);
      }
      this.startSecondsBox.Increment = val;
      this.endSecondsBox.Increment = val;
      this.durationBox.Increment = val;
      // DecimalPlaces is set after Increment, using the same count, so the shown digits match the
      // step size.
      this.startSecondsBox.DecimalPlaces = (int)this.decimalPlacesBox.Value;
      this.endSecondsBox.DecimalPlaces = (int)this.decimalPlacesBox.Value;
      this.durationBox.DecimalPlaces = (int)this.decimalPlacesBox.Value;
    }

    private void ZoomInClicked(object sender, System.EventArgs e) {
      this.playerBar.zoomIn();
    }

    private void ZoomOutClicked(object sender, System.EventArgs e) {
      this.playerBar.zoomOut();
    }

    /// <summary>
    /// The button text holds the preview state. "Preview" starts a conversion named "EditedAudio"
    /// with the trim, fade, loop gap and volume values, and "Stop" stops the sound player and
    /// restores the label. If modeLabel matches neither mode, the Preview branch starts nothing.
    /// </summary>
    private void TogglePreview(object sender, System.EventArgs e) {
      if(this.previewButton.Text == "Preview") {
        if(this.modeLabel.Text == "Normal Mode") {
          this.Converter.StartConversion(this.fileLabel.Text, this.defaultDeviceCombo.Text, "Preview", "EditedAudio", this.normalOutputDirBox.Text, (double)this.startSecondsBox.Value, (double)this.durationBox.Value, (double)this.fadeInBox.Value, (double)this.fadeOutBox.Value, (double)this.loopGapBox.Value, (double)this.volumeBox.Value);
        }
        if(this.modeLabel.Text == "Power Mode") {
          this.Converter.StartConversion(this.fileNameBox.Text, this.deviceCombo.Text, "Preview", "EditedAudio", this.targetPathBox.Text, (double)this.startSecondsBox.Value, (double)this.durationBox.Value, (double)this.fadeInBox.Value, (double)this.fadeOutBox.Value, (double)this.loopGapBox.Value, (double)this.volumeBox.Value);
        }
      }
      if(this.previewButton.Text == "Stop") {
        this.soundPlayer.Stop();
        this.previewButton.Text = "Preview";
      }
    }

    /// <summary>
    /// Normal mode always uses the "VideoWizard" profile with the normal-tab fields. Power mode
    /// uses the selected profile with the power-tab fields. In both, StartConversion reads every
    /// field before StartModeWizard calls ResetEditorForMode, which clears those fields and zeroes
    /// the time boxes. Calling the wizard first would start the conversion with empty paths and
    /// zero times.
    /// </summary>
    private void CreateRingtone(object sender, System.EventArgs e) {
      if(this.modeLabel.Text == "Normal Mode") {
        this.Converter.StartConversion(this.fileLabel.Text, this.defaultDeviceCombo.Text, "VideoWizard", this.outputFileNameBox.Text, this.normalOutputDirBox.Text, (double)this.startSecondsBox.Value, (double)this.durationBox.Value, (double)this.fadeInBox.Value, (double)this.fadeOutBox.Value, (double)this.loopGapBox.Value, (double)this.volumeBox.Value);
        this.ShowInterstitial("CN");
        this.StartModeWizard("normal");
      }
      if(this.modeLabel.Text == "Power Mode") {
        this.Converter.StartConversion(this.fileNameBox.Text, this.deviceCombo.Text, this.profileCombo.Text, this.outputTitleBox.Text, this.targetPathBox.Text, (double)this.startSecondsBox.Value, (double)this.durationBox.Value, (double)this.fadeInBox.Value, (double)this.fadeOutBox.Value, (double)this.loopGapBox.Value, (double)this.volumeBox.Value);
        this.ShowInterstitial("CPC");
        this.StartModeWizard("power");
        // The progress tab is selected here only when the wizard browser shows a blank page;
        // otherwise the tab is left as it is.
        if(this.videoBrowser.Url.ToString() == "about:blank") {
          this.makerTabs.SelectedTab = this.progressTab;
        }
      }
    }

    private void ShowNormalModeTab(object sender, System.EventArgs e) {
      this.makerTabs.SelectedTab = this.normalTab;
    }

    /// <summary>
    /// Columns used here are 0 for the file name, 3 for the status text and 4 for the percentage.
    /// Nothing happens unless exactly one row is selected, and a row not at "100%" gets a "still
    /// being downloaded" warning.
    /// </summary>
    private void OpenDownloadedFile(object sender, System.EventArgs e) {
      if(this.downloadList.Items.Count == 0) return;
      if(this.downloadList.SelectedItems.Count == 1) {
        if(this.downloadList.SelectedItems[0].SubItems[4].Text == "100%") {
          Process process = new Process();
          // The file name from column 0 is started with the download folder as its working
          // directory. Any failure to start it ends in a message box, not an exception.
          process.StartInfo.FileName = this.downloadList.SelectedItems[0].SubItems[0].Text;
          process.StartInfo.WorkingDirectory = this.downloadFolderBox.Text;
          try {
            process.Start();
          } catch(Exception) { MessageBox.Show("The file could not be opened.", "Cannot Open File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        } else {
          MessageBox.Show("The selected file is still being downloaded.", "Cannot Open File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void RemoveSelectedDownload(object sender, System.EventArgs e) {
      if(this.downloadList.Items.Count == 0) return;
      if(this.downloadList.SelectedItems.Count == 1) {
        // A row can be removed when it is complete, when its status is anything but
        // "Downloading..." (for example "Cancelled", set by CancelSelectedDownload), or when its
        // percentage is empty.
        if(this.downloadList.SelectedItems[0].SubItems[4].Text == "100%" || this.downloadList.SelectedItems[0].SubItems[3].Text != "Downloading..." || this.downloadList.SelectedItems[0].SubItems[4].Text == "") {
          try {
            // The index is read before removal because a ListViewItem taken out of its list
            // reports an Index of -1. Converter then removes its own entry at the same position.
            int index = this.downloadList.SelectedItems[0].Index;
            this.downloadList.Items.Remove(this.downloadList.SelectedItems[0]);
            this.Converter.RemoveDownload(index);
          } catch(Exception) {
            MessageBox.Show("The file could not be removed from the list. Please try re-selecting it and performing the operation again.", "Cannot Remove File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
          }
          // The list is repainted only after a successful removal; the failure path has already
          // returned.
          this.downloadList.Invalidate();
        } else {
          MessageBox.Show("Download must be complete before removing a file from the list.", "Cannot Remove File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void CancelSelectedDownload(object sender, System.EventArgs e) {
      if(this.downloadList.Items.Count == 0) return;
      if(this.downloadList.SelectedItems.Count == 1) {
        // Any row not at "100%" can be cancelled, including one already marked "Cancelled".
        if(this.downloadList.SelectedItems[0].SubItems[4].Text == "100%") {
          MessageBox.Show("File has already completed downloading.", "Ringtonesia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
        int index = this.downloadList.SelectedItems[0].Index;
        // Marking the status "Cancelled" also makes the row pass the removal test in
        // RemoveSelectedDownload and RemoveCompletedDownloads.
        this.downloadList.SelectedItems[0].SubItems[3].Text = "Cancelled";
        this.Converter.CancelDownload(index);
      }
    }

    private void OpenDownloadFolder(object sender, System.EventArgs e) {
      try {
        // Passing a folder path to Process.Start opens it through the shell. An empty or invalid
        // path throws, and the catch turns that into a message.
        Process.Start(this.downloadFolderBox.Text);
      } catch(Exception) { MessageBox.Show("The download folder could not be opened.", "Cannot Open Folder", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
    }

    private void RemoveCompletedDownloads(object sender, System.EventArgs e) {
      int count = this.downloadList.Items.Count;
      if(count == 0) return;
      // The loop runs backwards so each RemoveAt leaves the indices still to be visited unchanged.
      // For example, with rows 0 to 3 where 1 and 2 qualify, row 2 goes first, then row 1, and
      // both the list and Converter.RemoveDownload get the right index each time.
      for(int i = count - 1; i >= 0; i--) {
        if(this.downloadList.Items[i].SubItems[4].Text == "100%" || this.downloadList.Items[i].SubItems[3].Text != "Downloading..." || this.downloadList.Items[i].SubItems[4].Text == "") {
          this.downloadList.Items.RemoveAt(i);
          this.Converter.RemoveDownload(i);
        }
      }
      // One repaint after all removals, not one per row.
      this.downloadList.Invalidate();
    }

    /// <summary>
    /// Lines starting with "frame=" are dropped from the copied log. The rest are joined with
    /// Environment.NewLine. An empty log, or one of frame lines only, returns early, because
    /// Clipboard.SetText throws on an empty string.
    /// </summary>
    private void CopyLogToClipboard(object sender, System.EventArgs e) {
      if(this.logBox.Text == "") return;
      string text = "";
      string line;
      using(StringReader reader = new StringReader(this.logBox.Text)) {
        while((line = reader.ReadLine()) != null) {
          if(!line.StartsWith("frame=")) {
            text += line+Environment.NewLine;
          }
        }
      }
      if(text != "") Clipboard.SetText(text);
    }

    private void ClearLog(object sender, System.EventArgs e) {
      this.logBox.Clear();
    }

    private void ChangePcFolder(object sender, System.EventArgs e) {
      // Whatever BrowseFolder returns replaces the box text. The folder is loaded into the PC list
      // only when that text is not empty.
      this.libraryPcFolderBox.Text = this.BrowseFolder(this.libraryPcFolderBox.Text);
      if(this.libraryPcFolderBox.Text != "") {
        this.Converter.LoadPcFolder(this.libraryPcFolderBox.Text);
      }
    }

    private void ChangeDeviceFolder(object sender, System.EventArgs e) {
      // The same pattern as ChangePcFolder, for the device list.
      this.libraryDeviceFolderBox.Text = this.BrowseFolder(this.libraryDeviceFolderBox.Text);
      if(this.libraryDeviceFolderBox.Text != "") {
        this.Converter.LoadDeviceFolder(this.libraryDeviceFolderBox.Text);
      }
    }

    private void SelectPcFile(object sender, System.EventArgs e) {
      if(this.pcList.SelectedItems.Count != 1) return;
      // The name, the list it came from ("PC") and the row index as text are stored in labels.
      // TransferSelectedFile reads these labels back later, so they hold the state between
      // selecting and renaming.
      this.editNameBox.Text = this.pcList.SelectedItems[0].Text;
      this.editNameListLabel.Text = "PC";
      this.indexLabel.Text = this.pcList.SelectedItems[0].Index.ToString();
    }

    private void SelectDeviceFile(object sender, System.EventArgs e) {
      if(this.deviceList.SelectedItems.Count != 1) return;
      this.editNameBox.Text = this.deviceList.SelectedItems[0].Text;
      this.editNameListLabel.Text = "Device";
      this.indexLabel.Text = this.deviceList.SelectedItems[0].Index.ToString();
    }

    private void TransferSelectedFile(object sender, System.EventArgs e) {
      // Nothing is done while the labels still hold the texts "DeviceN" or "IndexN". The index
      // label holds an Index written by SelectPcFile or SelectDeviceFile, so int.Parse reads it
      // back.
      if(this.editNameListLabel.Text == "DeviceN" || this.indexLabel.Text == "IndexN") return;
      if(this.editNameListLabel.Text == "PC") {
        // The file is renamed by its row index within the folder's list, using the edited name
        // from editNameBox.
        this.Converter.RenamePcFile(this.libraryPcFolderBox.Text, int.Parse(this.indexLabel.Text), this.editNameBox.Text);
      }
      if(this.editNameListLabel.Text == "Device") {
        this.Converter.RenameDeviceFile(this.libraryDeviceFolderBox.Text, int.Parse(this.indexLabel.Text), this.editNameBox.Text);
      }
    }

    private void OpenSelectedFile(object sender, System.EventArgs e) {
      bool computer = false;
      bool device = false;
      // A list counts only when exactly one item is selected. With two items selected in the PC
      // list and one in the device list, computer stays false and the device file opens.
      if(this.pcList.SelectedItems.Count == 1) {
        computer = true;
      }
      if(this.deviceList.SelectedItems.Count == 1) {
        device = true;
      }
      // The method returns unless exactly one of the two lists qualifies; it returns both when
      // neither qualifies and when both do.
      if((!computer && !device) || (computer && device != false)) return;
      string path = "";
      if(computer) {
        path = this.Converter.GetPcFilePath(this.pcList.SelectedItems[0].Index);
      }
      if(device) {
        path = this.Converter.GetDeviceFilePath(this.deviceList.SelectedItems[0].Index);
      }
      // An empty path from Converter ends the method without trying to open anything.
      if(path == "") return;
      // The path is split so the process starts the bare file name from inside its own folder.
      string filename = Path.GetFileName(path);
      string dirname = Path.GetDirectoryName(path);
      Process process = new Process();
      process.StartInfo.FileName = filename;
      process.StartInfo.WorkingDirectory = dirname;
      try {
        process.Start();
      } catch(Exception) { MessageBox.Show("The file could not be opened.", "Cannot Open File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
    }

    private void DeleteSelectedFiles(object sender, System.EventArgs e) {
      bool hasPcSelection = true;
      bool hasDeviceSelection = true;
      // Unlike OpenSelectedFile, any number of selected items counts here.
      if(this.pcList.SelectedItems.Count == 0) {
        hasPcSelection = false;
      }
      if(this.deviceList.SelectedItems.Count == 0) {
        hasDeviceSelection = false;
      }
      if(!hasPcSelection && !hasDeviceSelection) return;
      if(hasPcSelection) {
        // Selections in both lists at once are refused. Both selections are cleared, so the user
        // must reselect in a single list.
        if(hasDeviceSelection) {
          this.pcList.SelectedItems.Clear();
          this.deviceList.SelectedItems.Clear();
          MessageBox.Show("Please re-select file to delete again", "Delete Files", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
      }
      if(hasPcSelection) {
        // The row indices of all selected items are collected in selection order and passed to
        // Converter with the matching library folder.
        int[] indices = new int[this.pcList.SelectedItems.Count];
        for(int i = 0; i < this.pcList.SelectedItems.Count; i++) {
          indices[i] = this.pcList.SelectedItems[i].Index;
        }
        this.Converter.DeletePcFiles(this.libraryPcFolderBox.Text, indices);
      }
      if(hasDeviceSelection) {
        int[] indices = new int[this.deviceList.SelectedItems.Count];
        for(int i = 0; i < this.deviceList.SelectedItems.Count; i++) {
          indices[i] = this.deviceList.SelectedItems[i].Index;
        }
        this.Converter.DeleteDeviceFiles(this.libraryDeviceFolderBox.Text, indices);
      }
      // The edit fields are reset after a delete, because the stored name and index may refer to a
      // row that no longer exists.
      this.ResetDeviceFields();
    }

    private void MoveSelectedDeviceFilesToPc(object sender, System.EventArgs e) {
      // Only the device folder text is checked; the PC folder is passed as it stands, even when
      // empty.
      if(this.libraryDeviceFolderBox.Text == "") return;
      if(this.deviceList.SelectedItems.Count == 0) return;
      int[] indices = new int[this.deviceList.SelectedItems.Count];
      for(int i = 0; i < this.deviceList.SelectedItems.Count; i++) {
        indices[i] = this.deviceList.SelectedItems[i].Index;
      }
      this.Converter.MoveDeviceFilesToPc(this.libraryDeviceFolderBox.Text, this.libraryPcFolderBox.Text, indices);
      // After a move the edit fields are reset because rows leave the device list.
      // CopySelectedDeviceFilesToPc does not reset them, since a copy removes nothing.
      this.ResetDeviceFields();
    }

    private void CopySelectedDeviceFilesToPc(object sender, System.EventArgs e) {
      if(this.libraryDeviceFolderBox.Text == "") return;
      if(this.deviceList.SelectedItems.Count == 0) return;
      int[] indices = new int[this.deviceList.SelectedItems.Count];
      for(int i = 0; i < this.deviceList.SelectedItems.Count; i++) {
        indices[i] = this.deviceList.SelectedItems[i].Index;
      }
      this.Converter.CopyDeviceFilesToPc(this.libraryDeviceFolderBox.Text, this.libraryPcFolderBox.Text, indices);
    }

    private void MoveSelectedPcFilesToDevice(object sender, System.EventArgs e) {
      // The device folder is checked here too, since the device folder is the destination of this
      // move; the PC folder is not checked.
      if(this.libraryDeviceFolderBox.Text == "") return;
      if(this.pcList.SelectedItems.Count == 0) return;
      int[] indices = new int[this.pcList.SelectedItems.Count];
      for(int i = 0; i < this.pcList.SelectedItems.Count; i++) {
        indices[i] = this.pcList.SelectedItems[i].Index;
      }
      this.Converter.MovePcFilesToDevice(this.libraryPcFolderBox.Text, this.libraryDeviceFolderBox.Text, indices);
      this.ResetDeviceFields();
    }

    private void CopySelectedPcFilesToDevice(object sender, System.EventArgs e) {
      if(this.libraryDeviceFolderBox.Text == "") return;
      if(this.pcList.SelectedItems.Count == 0) return;
      int[] indices = new int[this.pcList.SelectedItems.Count];
      for(int i = 0; i < this.pcList.SelectedItems.Count; i++) {
        indices[i] = this.pcList.SelectedItems[i].Index;
      }
      this.Converter.CopyPcFilesToDevice(this.libraryPcFolderBox.Text, this.libraryDeviceFolderBox.Text, indices);
    }

    private void SaveConverterSettings(object sender, System.EventArgs e) {
      // Four calls in this file pass these same twelve values in the same order, so saving from
      // any settings page writes the whole set, not just that page's fields.
      this.Converter.SaveSettings(this.outputFolderBox.Text, this.defaultDeviceCombo.Text, this.defaultProfileCombo.Text, this.deviceFolderBox.Text, this.cpuUsageCombo.Text, this.autoItunesAddCheck.Checked, this.downloadFolderBox.Text, this.autoConvertDownloadsCheck.Checked, this.firmwareCombo.Text, this.normalStepsCombo.Text, this.creatorModeCombo.Text, this.hideToTrayCheck.Checked);
    }

    private void OnDefaultDeviceChanged(object sender, System.EventArgs e) {
      // The handler returns while Converter is null. Otherwise the profile list is emptied before
      // Converter reloads it for the chosen default device, so old profiles are not left behind.
      if(this.Converter == null) return;
      this.defaultProfileCombo.Items.Clear();
      this.Converter.LoadPrimaryProfiles(this.defaultDeviceCombo.SelectedItem.ToString());
    }

    private void BrowseOutputFolder(object sender, System.EventArgs e) {
      this.outputFolderBox.Text = this.BrowseFolder(this.outputFolderBox.Text);
    }

    private void BrowseDeviceFolder(object sender, System.EventArgs e) {
      this.deviceFolderBox.Text = this.BrowseFolder(this.deviceFolderBox.Text);
      // The chosen device folder is also copied to the library tab, and the library device list is
      // reloaded from it when it is not empty.
      this.libraryDeviceFolderBox.Text = this.deviceFolderBox.Text;
      if(this.libraryDeviceFolderBox.Text != "") {
        this.Converter.LoadDeviceFolder(this.libraryDeviceFolderBox.Text);
      }
    }

    private void BrowseDownloadFolder(object sender, System.EventArgs e) {
      this.downloadFolderBox.Text = this.BrowseFolder(this.downloadFolderBox.Text);
    }

    private void SaveEncodingSettings(object sender, System.EventArgs e) {
      this.Converter.SaveSettings(this.outputFolderBox.Text, this.defaultDeviceCombo.Text, this.defaultProfileCombo.Text, this.deviceFolderBox.Text, this.cpuUsageCombo.Text, this.autoItunesAddCheck.Checked, this.downloadFolderBox.Text, this.autoConvertDownloadsCheck.Checked, this.firmwareCombo.Text, this.normalStepsCombo.Text, this.creatorModeCombo.Text, this.hideToTrayCheck.Checked);

    }

    private void OnEncodingDeviceChanged(object sender, System.EventArgs e) {
      if(this.Converter == null) return;
      this.encodingProfileCombo.Items.Clear();
      this.Converter.LoadProfiles(this.encodingDeviceCombo.SelectedItem.ToString());
    }

    private void AddProfile(object sender, System.EventArgs e) {
      // isBusy permits only one Add/Edit profile window at a time. It is set after the window is
      // shown, and while it is true both AddProfile and EditProfile refuse.
      if(!this.isBusy) {
        // The fourth argument is true here and false in EditProfile; otherwise both calls are the
        // same. The window is registered with Converter through SetPlaylist before it is shown.
        Playlist profileSettings = new Playlist(this.Converter, this.encodingDeviceCombo.Text, this.encodingProfileCombo.Text, true, false);
        this.Converter.SetPlaylist(profileSettings);
        profileSettings.Show();
        this.isBusy = true;
      } else {
        MessageBox.Show("You may only Add/Edit one profile at a time.", "Cannot Add/Edit Profile", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);        
      }
    }

    private void EditProfile(object sender, System.EventArgs e) {
      if(!this.isBusy) {
        Playlist profileSettings = new Playlist(this.Converter, this.encodingDeviceCombo.Text, this.encodingProfileCombo.Text, false, false);
        this.Converter.SetPlaylist(profileSettings);
        profileSettings.Show();
        this.isBusy = true;
      } else {
        MessageBox.Show("You may only Add/Edit one profile at a time.", "Cannot Add/Edit Profile", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);        
      }
    }

    private void DeleteProfile(object sender, System.EventArgs e) {
      // Two profiles cannot be deleted: the last remaining one, and "VideoWizard", which
      // CreateRingtone uses as the profile name in normal mode.
      if(this.encodingProfileCombo.Items.Count == 1) {
        MessageBox.Show("There must be at least 1 profile present.", "Cannot Delete Profile", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      if(this.encodingProfileCombo.Text == "VideoWizard") {
        MessageBox.Show("The VideoWizard profile is required. You may not delete it", "Cannot Delete Profile", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      DialogResult r = MessageBox.Show("Are you sure you want to delete the profile: " + this.encodingProfileCombo.SelectedItem.ToString(), "Delete Profile", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if(r == DialogResult.No) return;
      // Converter deletes the profile first. Each combo that lists profiles for the same device
      // then drops it too, so none of them offers a profile that no longer exists.
      this.Converter.DeleteProfile(this.encodingDeviceCombo.SelectedItem.ToString(), this.encodingProfileCombo.SelectedItem.ToString());
      string previousProfile;
      int profileIndex;
      if(this.encodingDeviceCombo.Text == this.deviceCombo.Text) {
        previousProfile = this.profileCombo.Text;
        profileIndex = this.profileCombo.Items.IndexOf(this.encodingProfileCombo.SelectedItem);
        this.profileCombo.Items.RemoveAt(profileIndex);
        // If the removed entry was the last one, the index steps back by one. For example, with
        // four items, deleting index 3 leaves a count of 3, so the index becomes 2.
        if(this.profileCombo.Items.Count == profileIndex) profileIndex--;
        // The selection moves to the neighbouring entry only when the deleted profile was the one
        // selected in profileCombo; otherwise that selection stays as it was.
        if(this.encodingProfileCombo.Text == previousProfile) {
          this.profileCombo.SelectedIndex = profileIndex;
        }
      }
      string previousPrimaryProfile;
      int primaryIndex;
      // This mirrors the step above for the primary group. Here the saved settings are also
      // rewritten, because defaultProfileCombo.Text is one of the persisted values and now names a
      // different profile.
      if(this.encodingDeviceCombo.Text == this.defaultDeviceCombo.Text) {
        previousPrimaryProfile = this.defaultProfileCombo.Text;
        primaryIndex = this.defaultProfileCombo.Items.IndexOf(this.encodingProfileCombo.SelectedItem);
        this.defaultProfileCombo.Items.RemoveAt(primaryIndex);
        if(this.defaultProfileCombo.Items.Count == primaryIndex) primaryIndex--;
        if(this.encodingProfileCombo.Text == previousPrimaryProfile) {
          this.defaultProfileCombo.SelectedIndex = primaryIndex;
          this.Converter.SaveSettings(this.outputFolderBox.Text, this.defaultDeviceCombo.Text, this.defaultProfileCombo.Text, this.deviceFolderBox.Text, this.cpuUsageCombo.Text, this.autoItunesAddCheck.Checked, this.downloadFolderBox.Text, this.autoConvertDownloadsCheck.Checked, this.firmwareCombo.Text, this.normalStepsCombo.Text, this.creatorModeCombo.Text, this.hideToTrayCheck.Checked);
        }
      }
      // This runs last because the two blocks above still read encodingProfileCombo.SelectedItem and
      // encodingProfileCombo.Text to find and compare the deleted profile.
      int index = this.encodingProfileCombo.Items.IndexOf(this.encodingProfileCombo.SelectedItem);
      this.encodingProfileCombo.Items.RemoveAt(index);
      // After removal the same index points at the next entry. For example, deleting the first of
      // three profiles leaves index 0 selecting the former second one.
      if(this.encodingProfileCombo.Items.Count == index) index--;
      this.encodingProfileCombo.SelectedIndex = index;
    }

    private void SaveInterfaceSettings(object sender, System.EventArgs e) {
      this.Converter.SaveSettings(this.outputFolderBox.Text, this.defaultDeviceCombo.Text, this.defaultProfileCombo.Text, this.deviceFolderBox.Text, this.cpuUsageCombo.Text, this.autoItunesAddCheck.Checked, this.downloadFolderBox.Text, this.autoConvertDownloadsCheck.Checked, this.firmwareCombo.Text, this.normalStepsCombo.Text, this.creatorModeCombo.Text, this.hideToTrayCheck.Checked);
    }

    /// <summary>
    /// The ad page's title serves as a command. A title starting with "Banners" shows the
    /// interstitial tab. "Interstitial" hides the toolbar buttons and shows the closing
    /// instruction. Any other title restores the toolbar, and exact "Close:..." titles choose a
    /// tab. The first two cases return early, so the later checks do not run for them.
    /// </summary>
    private void OnAdDocumentTitleChanged(object sender, System.EventArgs e) {
      if(this.adBrowser.DocumentTitle.StartsWith("Banners")) {
        if(this.mainTabs.SelectedTab != this.interstitialTab) {
          this.mainTabs.SelectedTab = this.interstitialTab;
        }
        return;
      }
      if(this.adBrowser.DocumentTitle.StartsWith("Interstitial")) {
        this.helpTabButton.Visible = false;
        this.convertToolButton.Visible = false;
        this.settingsToolButton.Visible = false;
        this.helpModeButton.Visible = false;
        this.toolStripTitle.Text = "Your Conversion has Started - Click Ad or Scroll to the Bottom to Close Page";
        this.toolStripTitle.Visible = true;
        if(this.mainTabs.SelectedTab != this.interstitialTab) {
          this.mainTabs.SelectedTab = this.interstitialTab;
        }
        return;
      }
      // A help page titled "Redirect:" plus a target is sent to the text after the 9-character
      // prefix. For example, "Redirect:page2" navigates to "page2".
      if(this.helpBrowser.DocumentTitle.StartsWith("Redirect:")) {
        this.helpBrowser.Navigate(this.helpBrowser.DocumentTitle.Substring(9));
        return;
      }
      this.toolStripTitle.Visible = false;
      this.toolStripTitle.Text = "Click Ad";
      this.helpTabButton.Visible = true;
      this.convertToolButton.Visible = true;
      this.settingsToolButton.Visible = true;
      this.helpModeButton.Visible = true;
      if(this.adBrowser.DocumentTitle == "Close:MakeRingtone") {
        this.ShowConvertTab(sender, e);
        this.convertTabs.SelectedTab = this.wizardPage;
        this.makerTabs.SelectedTab = this.progressTab;
        // The blank page replaces the Close title, so the same command is not matched again on a
        // later title change.
        this.adBrowser.Navigate("about:blank");
      }
      if(this.adBrowser.DocumentTitle == "Close:OpenLibrary") {
        this.ShowLibraryTab(sender, e);
        this.adBrowser.Navigate("about:blank");
      }
      if(this.adBrowser.DocumentTitle == "Close:DownloadProgress") {
        this.ShowConvertTab(sender, e);
        this.convertTabs.SelectedTab = this.downloadsTab;
        this.adBrowser.Navigate("about:blank");
      }
      if(this.adBrowser.DocumentTitle == "Close:DownloadMore") {
        this.ShowHelpTab(sender, e);
        this.adBrowser.Navigate("about:blank");
      }
    }

    /// <summary>
    /// The main form stays disabled while the child window is open. It is re-enabled through
    /// SetFormEnabled. Both windows open while the main form is being built, and under Mono a main
    /// form disabled before it is shown takes no clicks once enabled again, so it is disabled when
    /// shown, unless the child window has closed by then.
    /// </summary>
    public void ShowFirstRunWindow()
    {
      FirstRunForm firstRunForm = new FirstRunForm(this.Converter);
      this.Converter.SetFirstRunForm(firstRunForm);
      firstRunForm.Show(this);
      this.Shown += delegate { this.Enabled = !firstRunForm.Visible; };
    }

    public void SetFormEnabled(bool enabled) {
      this.Enabled = enabled;
    }

    public void ShowDeviceWindow()
    {
      // Shown the same way as ShowFirstRunWindow, with the same Shown hook. Unlike that window,
      // this one is not registered with Converter.
      DeviceForm deviceForm = new DeviceForm(this.Converter);
      deviceForm.Show(this);
      this.Shown += delegate { this.Enabled = !deviceForm.Visible; };
    }

    public void AddDeviceName(string name)
    {
      // The same name is added to all three device combos, so the power, encoding and default
      // device lists stay in the same order. Duplicate names are not filtered out.
      this.deviceCombo.Items.Add(name);
      this.encodingDeviceCombo.Items.Add(name);
      this.defaultDeviceCombo.Items.Add(name);
    }

    /// <summary>
    /// Buttons and icon arrive as names. Only "OK" and "Exclamation" are recognised, so the buttons
    /// are always OK and any other icon name gives Information. The caption comes first here, but
    /// MessageBox.Show takes the text first.
    /// </summary>
    public void ShowMessage(string caption, string text, string buttonsName, string iconName)
    {
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        MessageBoxIcon icon = MessageBoxIcon.Information;

        if (buttonsName == "OK") buttons = MessageBoxButtons.OK;
        if (iconName == "Exclamation") icon = MessageBoxIcon.Exclamation;

        MessageBox.Show(text, caption, buttons, icon);
    }

    public void SetStatusMessage(string value) {
      this.progressBarLabel.Text = value;
    }

    public void SetProgressValue(int value) {
      // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so the
      // value must already be in range.
      this.conversionProgressBar.Value = value;
      if(this.conversionProgressBar.Value != 0) {
        // Taskbar progress is measured from Minimum, so with a 0..100 range a value of 40 reports
        // 40 of 100. Both differences are non-negative once Value is in range, so the casts to
        // ulong keep their values.
        ulong dwmTotal = (ulong)(this.conversionProgressBar.Maximum - this.conversionProgressBar.Minimum);
        ulong dwmDone = (ulong)(this.conversionProgressBar.Value - this.conversionProgressBar.Minimum);

        Taskbar.TaskbarProgress.SetProgress(this.Handle, dwmDone, dwmTotal);
      }
      // A zero value clears the percent label, and the taskbar update above is skipped, so the
      // taskbar keeps its last reported value.
      if(this.conversionProgressBar.Value == 0) {
        this.progressCompletedLabel.Text = "";
        return;
      }
      // The label shows the raw value with "%". It is a true percentage only while the bar's range
      // is 0 to 100.
      this.progressCompletedLabel.Text = this.conversionProgressBar.Value.ToString()+"%";
    }

    public void SetTimeRemainingText(string value) {
      this.progressRemainingLabel.Text = value;
    }

    public void SetFileSizeText(string value) {
      this.progressSizeLabel.Text = value;
    }

    public void SetBitrateText(string value) {
      this.progressBitrateLabel.Text = value;
    }

    public void SetTimeElapsedText(string value) {
      this.progressElapsedLabel.Text = value;
    }

    public void SetProcessedText(string value) {
      this.progressProcessedLabel.Text = value;
    }

    public void SetAudioLengthText(string value) {
      this.progressLengthLabel.Text = value;
    }

    /// <summary>
    /// The stats are logged only if at least one value label has text.
    /// </summary>
    public void LogConversionStats() {
      if(this.progressSizeLabel.Text == "" && this.progressBitrateLabel.Text == "" && this.progressElapsedLabel.Text == "" && this.progressProcessedLabel.Text == "" && this.progressLengthLabel.Text == "") return;
      this.AppendLine("Conversion Stats");
      // Each line is the caption label's text, a space, then the value label's text.
      this.AppendLine(this.progressSizeCaptionLabel.Text+" "+this.progressSizeLabel.Text);
      this.AppendLine(this.progressBitrateCaptionLabel.Text+" "+this.progressBitrateLabel.Text);
      this.AppendLine(this.progressElapsedCaptionLabel.Text+" "+this.progressElapsedLabel.Text);
      this.AppendLine(this.progressProcessedCaptionLabel.Text+" "+this.progressProcessedLabel.Text);
      this.AppendLine(this.progressLengthCaptionLabel.Text+" "+this.progressLengthLabel.Text);
    }

    public void NavigateToWizardStep(string container, string videoCodec, string audioCodec, string length, string width, string height, string aspect)
    {
      // The version and length go into every query. Nothing is navigated unless the normal tab is
      // selected and normalStepsCombo holds one of the two texts checked below.
      string querystring = "?version="+this.versionLabel.Text+"&length="+length;
      if(this.makerTabs.SelectedTab == this.normalTab) {
        if(this.normalStepsCombo.Text == "Show All Steps") {
          // Resolution is sent as width "x" height, so 176 and 144 become "&res=176x144".
          querystring += "&con="+container+"&vco="+videoCodec+"&aco="+audioCodec+"&res="+width+"x"+height+"&asp="+aspect;
          this.videoBrowser.Navigate("http://www.ringtone-wizard.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/normal/2.php"+querystring);
          return;
        }
        if(this.normalStepsCombo.Text == "Skip Step 2") {
          querystring += "&skip=O";
          // Skipping goes straight to step 3 and reveals the second normal panel, which
          // ResetEditorForMode had hidden.
          this.videoBrowser.Navigate("http://www.ringtone-wizard.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/normal/3.php"+querystring);
          this.normalPanel.BackColor = System.Drawing.Color.Transparent;
          this.normalTwoPanel.Visible = true;
        }
      }
    }

    /// <summary>
    /// The normal and power tabs are chosen between the two groups of resets. A mode other than
    /// "normal" or "power" clears everything but leaves the current tab unchanged. decimalPlacesBox set to
    /// 1 raises ApplyDecimalPlaces, which gives an increment of 0.1. loopGapBox is reset to 0.5,
    /// built as 5 with a scale of 1.
    /// </summary>
    private void ResetEditorForMode(string mode) {
      this.normalPanel.Visible = false;
      this.normalTwoPanel.Visible = false;
      this.normalThreePanel.Visible = false;
      this.inputFileNameBox.Text = "";
      this.fileLabel.Text = "";
      this.normalOutputDirBox.Text = "";
      this.outputFileNameBox.Text = "";
      this.normalPanel.BackColor = System.Drawing.Color.Transparent;
      this.normalTwoPanel.BackColor = System.Drawing.Color.Transparent;
      this.normalThreePanel.BackColor = System.Drawing.Color.Transparent;
      if(mode == "normal") {
        this.makerTabs.SelectedTab = this.normalTab;
      }
      this.fileNameBox.Text = "";
      this.targetPathBox.Text = "";
      this.outputTitleBox.Text = "";
      if(mode == "power") {
        this.makerTabs.SelectedTab = this.powerWizardTab;
      }
      // Setting startSecondsBox raises OnStartValueChanged, which writes into playerBar.
      this.startSecondsBox.Value = new decimal(0);
      this.endSecondsBox.Value = new decimal(0);
      this.durationBox.Value = new decimal(0);
      this.decimalPlacesBox.Value = new decimal(1);
      this.fadeInBox.Value = new decimal(0);
      this.fadeOutBox.Value = new decimal(0);
      this.loopGapBox.Value = new decimal(5, 0, 0, false, 1);
      // The bar is reset last, after the time-box handlers have written to it, so setNoFile is the
      // state it ends in.
      this.playerBar.Width = 150;
      this.playerBar.setNoFile();
    }

    /// <summary>
    /// creatorModeCombo chooses the first wizard page: "Prompt", "Normal" or "Power". Any other value
    /// resets the editor without navigating.
    /// </summary>
    private void StartModeWizard(string mode) {
      // The reset runs first, so the wizard page opens on an empty editor. With creatorModeCombo
      // holding none of the three texts, only the reset happens.
      this.ResetEditorForMode(mode);
      if(this.creatorModeCombo.Text == "Prompt") {
        this.videoBrowser.Navigate("http://www.ringtone-wizard.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/index.php"+this.GetVersionQuery());
      }
      if(this.creatorModeCombo.Text == "Normal") {
        this.videoBrowser.Navigate("http://www.ringtone-wizard.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/normal/1.php"+this.GetVersionQuery());
      }
      if(this.creatorModeCombo.Text == "Power") {
        this.videoBrowser.Navigate("http://www.ringtone-wizard.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/power/1.php"+this.GetVersionQuery());
      }
    }
  }
}

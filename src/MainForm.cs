/*
 * Runs the main window of a program that converts chosen audio or video files, switching between
 * tab pages from the toolbar buttons and handing conversion, device, folder and download work to a
 * Core.ConversionBridge built around this form. Two embedded Gecko browsers steer much of the
 * interface: the pages they load set document titles, and the title-changed handlers treat those
 * titles as commands to show panels, change tabs, follow or open addresses, or start downloads.
 * The normal wizard moves through numbered step pages, each marked by a title that highlights its
 * input panel, and the start buttons pass the chosen file, device and folder to the bridge.
 * Setting fields such as the output and device folders are read by other tabs each time those tabs
 * are shown.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using Skybound.Gecko;
using System.Diagnostics;
using Microsoft.Win32;
using Shell32;

namespace Zalnetra
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Null until the constructor assigns it. OnDeviceChanged checks for null, but every other
		/// handler here calls it directly, so those handlers rely on construction having got past
		/// the line that creates it.
		/// </summary>
		private Core.ConversionBridge Converter;
		private bool isBusy;
		/// <summary>
		/// The first command-line argument with its first character dropped, or empty. It is read
		/// by the constructor and by ShowStartupScreen.
		/// </summary>
		private string deviceArgument;
		/// <summary>
		/// Its LoadCompleted event goes to OnPlayerLoadCompleted, which is attached in the
		/// constructor.
		/// </summary>
		private System.Media.SoundPlayer soundPlayer;
		private MainForm.ListRowUpdater listUpdater;

		//Controls
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl mainTabs;
		private System.Windows.Forms.TabPage convertTab;
		private System.Windows.Forms.TabControl convertTabs;
		private System.Windows.Forms.TabPage consolePage;
		private System.Windows.Forms.CheckBox consoleEnabledCheck;
		private System.Windows.Forms.Button clearConsoleButton;
		private System.Windows.Forms.RichTextBox logBox;
		private System.Windows.Forms.TabPage settingsTab;
		private System.Windows.Forms.TabControl settingsTabs;
		private System.Windows.Forms.TabPage converterTab;
		private System.Windows.Forms.GroupBox settingsGroup;
		private System.Windows.Forms.TableLayoutPanel settingsLayout;
		private System.Windows.Forms.Label defaultProfileLabel;
		private System.Windows.Forms.Label defaultDeviceLabel;
		private System.Windows.Forms.ComboBox defaultDeviceCombo;
		private System.Windows.Forms.ComboBox defaultProfileCombo;
		private System.Windows.Forms.ComboBox cpuUsageCombo;
		private System.Windows.Forms.Label cpuUsageLabel;
		private System.Windows.Forms.Button saveSettingsButton;
		private System.Windows.Forms.TabPage helpTab;
		private System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.ContextMenuStrip trayMenu;
		private System.Windows.Forms.ToolStripMenuItem showMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.ToolStripButton helpTabButton;
		private System.Windows.Forms.ToolStripButton convertToolButton;
		private System.Windows.Forms.ToolStripButton settingsToolButton;
		private System.Windows.Forms.GroupBox versionGroup;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.GroupBox donateGroup;
		private System.Windows.Forms.LinkLabel donateLink;
		private System.Windows.Forms.Label donateLabel;
		private System.Windows.Forms.ToolStrip helpToolStrip;
		private System.Windows.Forms.ToolStripButton helpBackButton;
		private System.Windows.Forms.ToolStripButton helpForwardButton;
		private System.Windows.Forms.ToolStripButton helpReloadButton;
		private System.Windows.Forms.ToolStripButton helpHomeButton;
		private System.Windows.Forms.TabPage wizardPage;
		private System.Windows.Forms.Panel wizardPanel;
		private System.Windows.Forms.GroupBox wizardGroup;
		private System.Windows.Forms.Label wizardTitleLabel;
		private System.Windows.Forms.TabControl makerTabs;
		private System.Windows.Forms.TabPage normalTab;
		private System.Windows.Forms.Button normalSelectFileButton;
		private System.Windows.Forms.TableLayoutPanel normalLayout;
		private System.Windows.Forms.TextBox inputFileNameBox;
		private System.Windows.Forms.Label inputFileLabel;
		private System.Windows.Forms.Label fileLabel;
		private System.Windows.Forms.ToolStripButton helpModeButton;
		private System.Windows.Forms.GroupBox downloadSettingsGroup;
		private System.Windows.Forms.Button downloadFolderBrowseButton;
		private System.Windows.Forms.TableLayoutPanel downloadSettingsLayout;
		private System.Windows.Forms.Label downloadFolderLabel;
		private System.Windows.Forms.TextBox downloadFolderBox;
		private System.Windows.Forms.CheckBox autoConvertDownloadsCheck;
		private System.Windows.Forms.Label outputFolderLabel;
		private System.Windows.Forms.CheckBox autoItunesAddCheck;
		private System.Windows.Forms.Button outputFolderBrowseButton;
		private System.Windows.Forms.TextBox outputFolderBox;
		private System.Windows.Forms.Label helpOnlineLabel;
		private System.Windows.Forms.ToolStripSeparator toolSeparator;
		private System.Windows.Forms.ToolStripButton downloaderToolButton;
		private System.Windows.Forms.TabPage downloadsTab;
		private System.Windows.Forms.Button downloadOpenButton;
		private System.Windows.Forms.Button downloadRemoveAllButton;
		private System.Windows.Forms.Button downloadOpenFolderButton;
		private System.Windows.Forms.Button downloadCancelButton;
		private System.Windows.Forms.Button downloadRemoveButton;
		private System.Windows.Forms.ListView downloadList;
		private System.Windows.Forms.ColumnHeader nameColumn;
		private System.Windows.Forms.ColumnHeader sizeColumn;
		private System.Windows.Forms.ColumnHeader downloadedColumn;
		private System.Windows.Forms.ColumnHeader progressColumn;
		private System.Windows.Forms.ColumnHeader doneColumn;
		private System.Windows.Forms.ColumnHeader speedColumn;
		private System.Windows.Forms.ColumnHeader etaColumn;
		private System.Windows.Forms.GroupBox aboutGroup;
		private System.Windows.Forms.GroupBox helpGroup;
		private System.Windows.Forms.Button powerModeButton;
		private System.Windows.Forms.Label powerModeLabel;
		private System.Windows.Forms.TableLayoutPanel normalThreeLayout;
		private System.Windows.Forms.TextBox outputFileNameBox;
		private System.Windows.Forms.Label outputFileLabel;
		private System.Windows.Forms.Button normalNextButton;
		private System.Windows.Forms.Panel normalPanel;
		private System.Windows.Forms.Panel normalThreePanel;
		private System.Windows.Forms.Label normalThreeLabel;
		private System.Windows.Forms.Label normalTitleLabel;
		private System.Windows.Forms.TabPage encodingTab;
		private System.Windows.Forms.GroupBox profilesGroup;
		private System.Windows.Forms.Button removeProfileButton;
		private System.Windows.Forms.Button editProfileButton;
		private System.Windows.Forms.Button newProfileButton;
		private System.Windows.Forms.TableLayoutPanel profilesLayout;
		private System.Windows.Forms.Label encodingDeviceLabel;
		private System.Windows.Forms.Label encodingProfileLabel;
		private System.Windows.Forms.ComboBox encodingDeviceCombo;
		private System.Windows.Forms.ComboBox encodingProfileCombo;
		private System.Windows.Forms.Button encodingSaveButton;
		private System.Windows.Forms.TabPage powerWizardTab;
		private System.Windows.Forms.TableLayoutPanel powerWizardLayout;
		private System.Windows.Forms.Label powerProfileLabel;
		private System.Windows.Forms.Label powerDeviceLabel;
		private System.Windows.Forms.ComboBox deviceCombo;
		private System.Windows.Forms.ComboBox profileCombo;
		private System.Windows.Forms.Panel normalTwoPanel;
		private System.Windows.Forms.TableLayoutPanel normalTwoLayout;
		private System.Windows.Forms.Label normalOutputDirLabel;
		private System.Windows.Forms.Label normalTwoLabel;
		private System.Windows.Forms.Button normalOutputDirBrowseButton;
		private System.Windows.Forms.TextBox normalOutputDirBox;
		private System.Windows.Forms.Button powerNextButton;
		private System.Windows.Forms.TabPage interfaceTab;
		private System.Windows.Forms.GroupBox creatorGroup;
		private System.Windows.Forms.TableLayoutPanel creatorLayout;
		private System.Windows.Forms.Label creatorModeLabel;
		private System.Windows.Forms.ComboBox creatorModeCombo;
		private System.Windows.Forms.ToolStrip wizardToolStrip;
		private System.Windows.Forms.ToolStripButton wizardBackButton;
		private System.Windows.Forms.ToolStripButton wizardForwardButton;
		private System.Windows.Forms.ToolStripButton wizardReloadButton;
		private System.Windows.Forms.ToolStripButton newFileToolButton;
		private System.Windows.Forms.Button interfaceSaveButton;
		private System.Windows.Forms.Label normalStepsLabel;
		private System.Windows.Forms.ComboBox normalStepsCombo;
		private System.Windows.Forms.TabPage interstitialTab;
		private System.Windows.Forms.ToolStripLabel toolStripTitle;
		private System.Windows.Forms.Label powerFileLabel;
		private System.Windows.Forms.Label powerOutputDirLabel;
		private System.Windows.Forms.Label powerTitleLabel;
		private System.Windows.Forms.TextBox fileNameBox;
		private System.Windows.Forms.TextBox targetPathBox;
		private System.Windows.Forms.TextBox outputTitleBox;
		private System.Windows.Forms.Button sourceBrowseButton;
		private System.Windows.Forms.Button targetBrowseButton;
		private System.Windows.Forms.Button quickSelectButton;
		private System.Windows.Forms.Button copyConsoleButton;
		private System.Windows.Forms.TabPage troubleshootTab;
		private System.Windows.Forms.TableLayoutPanel troubleshootLayout;
		private System.Windows.Forms.Label videoDecoderLabel;
		private System.Windows.Forms.ComboBox videoDecoderCombo;
		private System.Windows.Forms.Label testAudioLabel;
		private System.Windows.Forms.ComboBox testAudioCombo;
		private System.Windows.Forms.ToolStripButton troubleshootToolButton;
		private System.Windows.Forms.Button troubleshootNormalModeButton;
		private System.Windows.Forms.GroupBox pspGroup;
		private System.Windows.Forms.Button deviceFolderBrowseButton;
		private System.Windows.Forms.Label deviceFolderLabel;
		private System.Windows.Forms.TextBox deviceFolderBox;
		private System.Windows.Forms.TableLayoutPanel pspLayout;
		private System.Windows.Forms.Label firmwareLabel;
		private System.Windows.Forms.ComboBox firmwareCombo;
		private System.Windows.Forms.TabPage libraryTab;
		private System.Windows.Forms.Button deleteFileButton;
		private System.Windows.Forms.Button moveToPcButton;
		private System.Windows.Forms.Button moveToDeviceButton;
		private System.Windows.Forms.Button copyToPcButton;
		private System.Windows.Forms.Button copyToDeviceButton;
		private System.Windows.Forms.ListView deviceList;
		private System.Windows.Forms.Button playFileButton;
		private System.Windows.Forms.ListView pcList;
		private System.Windows.Forms.ColumnHeader pcNameColumn;
		private System.Windows.Forms.ColumnHeader pcSizeColumn;
		private System.Windows.Forms.ColumnHeader pcDateColumn;
		private System.Windows.Forms.ColumnHeader deviceNameColumn;
		private System.Windows.Forms.ColumnHeader deviceSizeColumn;
		private System.Windows.Forms.ColumnHeader deviceDateColumn;
		private System.Windows.Forms.GroupBox editNameGroup;
		private System.Windows.Forms.Button editNameApplyButton;
		private System.Windows.Forms.TextBox editNameBox;
		private System.Windows.Forms.Label deviceFilesLabel;
		private System.Windows.Forms.Button libraryDeviceFolderButton;
		private System.Windows.Forms.TextBox libraryPcFolderBox;
		private System.Windows.Forms.Button libraryPcFolderButton;
		private System.Windows.Forms.Label pcFilesLabel;
		private System.Windows.Forms.TextBox libraryDeviceFolderBox;
		private System.Windows.Forms.ToolStripButton libraryToolButton;
		private System.Windows.Forms.Label indexLabel;
		private System.Windows.Forms.Label editNameListLabel;
		private System.Windows.Forms.TabPage progressTab;
		private System.Windows.Forms.TabPage selectionTab;
		private System.Windows.Forms.TableLayoutPanel progressLayout;
		private System.Windows.Forms.TableLayoutPanel progressDetailLayout;
		private System.Windows.Forms.Label progressCpuUsageLabel;
		private System.Windows.Forms.ComboBox progressCpuUsageCombo;
		private System.Windows.Forms.Label progressLengthCaptionLabel;
		private System.Windows.Forms.Label progressLengthLabel;
		private System.Windows.Forms.TableLayoutPanel progressRateLayout;
		private System.Windows.Forms.Label progressProcessedCaptionLabel;
		private System.Windows.Forms.Label progressElapsedCaptionLabel;
		private System.Windows.Forms.Label progressProcessedLabel;
		private System.Windows.Forms.Label progressElapsedLabel;
		private System.Windows.Forms.TableLayoutPanel progressButtonLayout;
		private System.Windows.Forms.Label progressRemainingLabel;
		private System.Windows.Forms.Label progressRemainingCaptionLabel;
		private System.Windows.Forms.TableLayoutPanel progressStatsLayout;
		private System.Windows.Forms.Label progressSizeCaptionLabel;
		private System.Windows.Forms.Label progressSizeLabel;
		private System.Windows.Forms.Label progressBitrateCaptionLabel;
		private System.Windows.Forms.Label progressBitrateLabel;
		private System.Windows.Forms.TableLayoutPanel progressInfoLayout;
		private System.Windows.Forms.Label progressCompletedCaptionLabel;
		private System.Windows.Forms.Label progressCompletedLabel;
		private System.Windows.Forms.Button progressCancelButton;
		private System.Windows.Forms.Label progressBarLabel;
		private System.Windows.Forms.ProgressBar conversionProgressBar;
		private System.Windows.Forms.Label modeLabel;
		private System.Windows.Forms.Panel waveformPanel;
		private System.Windows.Forms.GroupBox selectionGroup;
		private System.Windows.Forms.GroupBox optionsGroup;
		private System.Windows.Forms.Button zoomOutButton;
		private System.Windows.Forms.Button zoomInButton;
		private System.Windows.Forms.Button createRingtoneButton;
		private System.Windows.Forms.TableLayoutPanel selectionLayout;
		private System.Windows.Forms.Label startLabel;
		private System.Windows.Forms.Label endLabel;
		private System.Windows.Forms.Label durationLabel;
		private System.Windows.Forms.Label decimalPlacesLabel;
		private System.Windows.Forms.NumericUpDown startSecondsBox;
		private System.Windows.Forms.NumericUpDown endSecondsBox;
		private System.Windows.Forms.TableLayoutPanel optionsLayout;
		private System.Windows.Forms.Label fadeOutLabel;
		private System.Windows.Forms.NumericUpDown fadeOutBox;
		private System.Windows.Forms.Label fadeInLabel;
		private System.Windows.Forms.NumericUpDown loopGapBox;
		private System.Windows.Forms.Label loopGapLabel;
		private System.Windows.Forms.NumericUpDown durationBox;
		private System.Windows.Forms.NumericUpDown decimalPlacesBox;
		private System.Windows.Forms.NumericUpDown fadeInBox;
		private System.Windows.Forms.Button previewButton;
		private System.Windows.Forms.NumericUpDown volumeBox;
		private System.Windows.Forms.Label volumeLabel;
		private ToolStripBarExControl.ToolStripBarEx playerBar;
		private System.Windows.Forms.ToolStripButton progressToolButton;
		private System.Windows.Forms.TextBox aboutBox;
		private System.Windows.Forms.GroupBox generalGroup;
		private System.Windows.Forms.CheckBox hideToTrayCheck;
		private GeckoWebBrowser helpBrowser;
		private GeckoWebBrowser videoBrowser;
		private GeckoWebBrowser adBrowser;

		/// <summary>
		/// Every exception during setup is caught and passed to ShowError with code 0, so the form
		/// is still created when setup fails. Fields assigned after the failing step, such as
		/// Converter, then stay unassigned.
		/// </summary>
		public MainForm(string[] args)
		{
            try
            {
				InitializeComponent();
				// Must follow InitializeComponent, because the browsers and the player bar it
				// wires are created there.
				WireBrowserEvents();

				deviceArgument = "";
				// With no arguments the path stays empty, and ShowStartupScreen later passes that
				// empty path to LoadDevice.
				if ( args.Length == 0 ) 
				{
					deviceArgument = "";
				} else {
		    		// Substring(1, Length - 1) drops only the first character, so an argument
		    		// "/X:\media" becomes "X:\media". An empty argument has no first character to
		    		// drop, and Substring throws.
		    		deviceArgument = args[0].Substring( 1, args[0].Length - 1 );
				}

				// The bridge is given this form and is created before LoadDevice, so the device
				// path reaches a fully built bridge.
				Converter = new Core.ConversionBridge(this);
				Converter.LoadDevice( deviceArgument );
				isBusy = false;
				soundPlayer = new System.Media.SoundPlayer();
				// The handler is attached before any load can start, so no completion is missed.
				soundPlayer.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(OnPlayerLoadCompleted);

				// Runs last, once Converter and soundPlayer exist.
				InitializeView();
            }
            catch ( System.IO.FileNotFoundException ex )
            {
				// FileNotFoundException is caught ahead of the general case, because C# requires
				// the more specific catch first. Both cases report with code 0.
				ShowError(0,"FileNotFoundException",ex);
            }
            catch ( System.Exception ex )
            {
				ShowError(0,"Exception",ex);
            }
		}
		
		//Events
		public void WireBrowserEvents()
		{
			// Each call adds the five handlers again, so a second call would make every handler
			// run twice per event.
			helpBrowser.DocumentTitleChanged += new System.EventHandler(OnHelpDocumentTitleChanged);
			videoBrowser.DocumentTitleChanged += new System.EventHandler(OnWizardDocumentTitleChanged);
			adBrowser.DocumentTitleChanged += new System.EventHandler(OnAdDocumentTitleChanged);
			playerBar.SelectionStartChanged += new ToolStripBarExControl.SelectionStartEventHandler(OnStartSelectionChanged);
			playerBar.SelectionEndChanged += new ToolStripBarExControl.SelectionEndEventHandler(OnEndSelectionChanged);
		}

		private void ShowStartupScreen(object sender, System.EventArgs e)
		{
			// Selecting interstitialTab first makes the switch to helpTab a real change, even when
			// helpTab was already selected, so tab-change handling runs.
			mainTabs.SelectedTab = interstitialTab;
			mainTabs.SelectedTab = helpTab;
			// Stays hidden until OnHelpDocumentTitleChanged sees the expected start title and
			// makes it visible.
			helpBrowser.Visible = false;
			LoadDevice(deviceArgument);
		}

        private void SaveWindowBounds(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Passed in the order top, left, width, height. The event's Cancel flag is never
                // set, so a failure here is reported with code 1 and the close still goes ahead.
                Converter.SetWindowBounds(this.Top, this.Left, this.Width, this.Height);
            }
            catch (System.Exception ex)
            {
				ShowError(1,"Exception",ex);
            }

        }
				
		private void MinimizeToTray(object sender, System.EventArgs e)
		{
			// Both conditions are needed: minimizing with the option off, or the option on while
			// not minimized, leaves the window as it is.
			if ( hideToTrayCheck.Checked == true && this.WindowState == FormWindowState.Minimized )
			{
				trayIcon.Visible = true;
				this.Hide();
			}
		}
				
        private void ShowHelpTab(object sender, System.EventArgs e)
        {
			mainTabs.SelectedTab = helpTab;
			// Clearing all five toolbar checks before setting one makes them behave as a single
			// choice. Buttons that ClearToolbarChecks does not touch keep their own state.
			ClearToolbarChecks();
			helpTabButton.Checked = true;
		}
		
        private void ShowConvertTab(object sender, System.EventArgs e)
        {
			mainTabs.SelectedTab = convertTab;
			ClearToolbarChecks();
			convertToolButton.Checked = true;

			// Returning to the convert tab re-runs LoadWizardPage only when the wizard sub-tab is
			// the current one.
			if ( convertTabs.SelectedTab == wizardPage )
			{
				LoadWizardPage(sender, e);
			}
		}

		private void ShowLibraryTab(object sender, System.EventArgs e)
		{
			mainTabs.SelectedTab = libraryTab;
			ClearToolbarChecks();
			libraryToolButton.Checked = true;
			// The settings folders are copied in each time the tab is shown, so earlier edits in
			// the library boxes are replaced. When a box is empty, its list is not reloaded.
			libraryPcFolderBox.Text = outputFolderBox.Text;
			if ( libraryPcFolderBox.Text != "" )
			{
				Converter.LoadPcFolder(libraryPcFolderBox.Text);
			}
			libraryDeviceFolderBox.Text = deviceFolderBox.Text;
			if ( libraryDeviceFolderBox.Text != "" )
			{
				Converter.LoadDeviceFolder( libraryDeviceFolderBox.Text );
			}
		}

		private void ShowSettingsTab(object sender, System.EventArgs e)
		{
			mainTabs.SelectedTab = settingsTab;
			ClearToolbarChecks();
			settingsToolButton.Checked = true;
		}

        private void ShowHelpBrowser(object sender, System.EventArgs e)
        {
			helpGroup.Visible = true;
			mainTabs.SelectedTab = helpTab;
			ClearToolbarChecks();
			helpModeButton.Checked = true;
			if ( helpBrowser.Visible )
			{
				// Navigates only when the browser is already visible and is not already inside the
				// help pages, so coming back to help keeps the help page that is open.
				if ( !helpBrowser.Url.ToString().Contains("/help/") )
				{
				    helpBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/help/index.php" + GetVersionQuery() );
				}
			}
		}
		
		/// <summary>
		/// Unchecks exactly the five view buttons that the Show handlers use for their one-of-five
		/// checked state.
		/// </summary>
		private void ClearToolbarChecks()
		{
			helpTabButton.Checked = false;
			convertToolButton.Checked = false;
			libraryToolButton.Checked = false;
			settingsToolButton.Checked = false;
			helpModeButton.Checked = false;
		}

        private void OpenDonatePage(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
			// As the other starts of outside programs: with nothing on the system to open web
			// addresses Start throws, and the click does nothing.
			try
			{
				System.Diagnostics.Process.Start("http://www.donations.example/maker/donate/");
			}
			catch ( Exception ) {}
        }

		private void OnHelpDocumentTitleChanged(object sender, System.EventArgs e)
		{
			// This title marks the start page as loaded. Only then are both browsers shown and
			// docked to fill, since ShowStartupScreen hid the help browser.
			if ( helpBrowser.DocumentTitle == "Pritator Maker" )
			{
				helpBrowser.Visible = true;
				helpBrowser.Dock = System.Windows.Forms.DockStyle.Fill;

				videoBrowser.Visible = true;
				videoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			}
			// A page can send the user into the wizard by setting this title. The wizard sub-tab
			// is selected before LoadWizardPage runs, so that method's own sub-tab check passes.
			if ( helpBrowser.DocumentTitle == "Go:MakeRingtone" )
			{
				mainTabs.SelectedTab = convertTab;
				convertTabs.SelectedTab = wizardPage;
				ClearToolbarChecks();
				convertToolButton.Checked = true;
				LoadWizardPage(sender, e);
			}
			// "Redirect:" is 9 characters and "RedirectEx:" is 11, so the two prefixes never match
			// the same title. Only absolute http or https addresses are acted on; anything else is
			// ignored.
			if ( helpBrowser.DocumentTitle.StartsWith("Redirect:") )
			{
				string redirect_url = helpBrowser.DocumentTitle.Substring(9);
				Uri redirect_uri;
				if ( Uri.TryCreate(redirect_url, UriKind.Absolute, out redirect_uri) && ( redirect_uri.Scheme == Uri.UriSchemeHttp || redirect_uri.Scheme == Uri.UriSchemeHttps ) )
				{
					helpBrowser.Navigate(redirect_url);
				}
			}
			// Unlike "Redirect:", which loads the address inside helpBrowser, this prefix opens
			// the address with the system's default handler through Process.Start, and a failed
			// start is ignored.
			if ( helpBrowser.DocumentTitle.StartsWith("RedirectEx:") )
			{
				string redirect_url = helpBrowser.DocumentTitle.Substring(11);
				Uri redirect_uri;
				if ( Uri.TryCreate(redirect_url, UriKind.Absolute, out redirect_uri) && ( redirect_uri.Scheme == Uri.UriSchemeHttp || redirect_uri.Scheme == Uri.UriSchemeHttps ) )
				{
					try
					{
						System.Diagnostics.Process.Start(redirect_url); 
					}
					catch ( Exception ) {}
				}
			}
			// 9 is the length of "Download:"; the address is downloaded into the download folder
			// under the file name it ends with, and shows as a row of the Downloads list.
			if ( helpBrowser.DocumentTitle.StartsWith("Download:") )
			{
				string download_url = helpBrowser.DocumentTitle.Substring(9);
				Uri download_uri;
				if ( Uri.TryCreate(download_url, UriKind.Absolute, out download_uri) && ( download_uri.Scheme == Uri.UriSchemeHttp || download_uri.Scheme == Uri.UriSchemeHttps ) )
				{
					Converter.StartDownload(download_url, Path.GetFileName(download_uri.LocalPath));
				}
			}
		}

        private void GoBackHelp(object sender, System.EventArgs e)
        {
			helpBrowser.GoBack();
        }
        private void GoForwardHelp(object sender, System.EventArgs e)
        {
			helpBrowser.GoForward();
        }

        private void RefreshHelp(object sender, System.EventArgs e)
        {
			helpBrowser.Refresh();
        }

        private void LaunchDownloaderApp(object sender, System.EventArgs e)
        {
			// GetDirectoryName removes the last segment of the startup path, and the fixed folder
			// name is appended to what remains.
			string tdir = Path.GetDirectoryName(GetStartupPath()) + "\\Downloader App";
			// Every occurrence of the first folder-name text in the path is rewritten to the
			// second, so the search goes to that other folder.
			tdir = tdir.Replace("Old Vendor","New Vendor");
			string texe = "DownloaderApp.exe";
			// The attempted path is logged before the existence check, so it shows in the console
			// even when the file is missing.
			AppendLine("EXEC: "+tdir+"\\"+texe);
			// Windows accepts both "/" and "\" as separators, so this check and the start below
			// refer to the same file.
			if ( File.Exists( tdir + "/" + texe ) )
			{
				Process p = new Process();
				// The whole path is given, with the working directory set to the folder found
				// above: Windows' shell finds a bare name there, Mono does not.
				p.StartInfo.FileName = tdir + "\\" + texe;
				p.StartInfo.WorkingDirectory = tdir;
				// The program receives the platform path text from GetPlatformPath, prefixed with
				// a dash, as its only argument.
				p.StartInfo.Arguments = "-"+GetPlatformPath();
				try
				{
					p.Start();
				}
				catch ( Exception )
				{
					string title_e = "Downloader App Won't Run";
					string msg_e = "The Downloader App was found but could not be run.\nPlease try reinstalling the Downloader App.\n";
					System.Windows.Forms.MessageBox.Show(msg_e, title_e, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			} else {
				string title = "Downloader App Not Found";
				string msg = "The Downloader App could not be found.\nPlease Run Downloader App from its Desktop or Start Menu shortcut.\nTo make this button work, please reinstall the Downloader into the following directory.\n" + tdir;
				System.Windows.Forms.MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }
		
		private void OpenHelpPage(object sender, System.EventArgs e)
		{
			// The checked state of helpModeButton chooses between the help index and the start
			// page. Both addresses carry the version query.
			if ( helpModeButton.Checked == true )
			{
			    helpBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/help/index.php"+ GetVersionQuery() );
			} else {
			    helpBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/start/index.php"+ GetVersionQuery() );
			}
		}

        private void ConfirmAbortConversion(object sender, System.EventArgs e)
        {
			// Only an explicit Yes cancels; No or closing the box leaves the conversion running.
			System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Are you sure?","Abort Conversion",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if ( result == System.Windows.Forms.DialogResult.Yes)
			{
				Converter.CancelConversion();
        	}
        }
		
		private void ApplyCpuUsage(object sender, System.EventArgs e)
		{
			// The combo's text is passed on as displayed, with no checking here.
			Converter.SetConversionPriority( progressCpuUsageCombo.Text );
		}

		//Video Wizard Clicks
		private void LoadWizardPage(object sender, System.EventArgs e)
		{
			if ( convertTabs.SelectedTab == wizardPage )
			{
				// Only the texts "Normal" and "Power" select a mode. Any other text loads the
				// wizard index page instead.
				if ( creatorModeCombo.Text == "Normal" || creatorModeCombo.Text == "Power" )
				{
					// A new navigation happens only when the browser is hidden or blank, so a
					// wizard already part-way through keeps its current step. The sub-tab still
					// switches either way.
					if ( videoBrowser.Visible == false || videoBrowser.Url.ToString() == "about:blank" )
					{ 
				    	// The mode text is lower-cased into the path, so "Power" loads step page 1
				    	// under the "power" folder.
				    	videoBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/"+creatorModeCombo.Text.ToLower()+"/1.php" + GetVersionQuery() );
					}
					if ( creatorModeCombo.Text == "Normal" )
					{
						makerTabs.SelectedTab = normalTab;
					}
					if ( creatorModeCombo.Text == "Power" )
					{
						makerTabs.SelectedTab = powerWizardTab;
					}
				} else {
					if ( videoBrowser.Visible == false || videoBrowser.Url.ToString() == "about:blank" )
					{ 
				    	videoBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/index.php" + GetVersionQuery() );
					}
				}
			}
        }

        private void ShowPowerWizard(object sender, System.EventArgs e)
        {
			// Url can be null before any navigation; then, as on a blank page, the first power
			// page is loaded.
			if ( videoBrowser.Url == null || videoBrowser.Url.ToString() == "about:blank" )
			{
		    	videoBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/power/1.php" + GetVersionQuery() );
			}
			// The power tab is selected whether or not a navigation was started.
			makerTabs.SelectedTab = powerWizardTab;
        }

        private void OnWizardDocumentTitleChanged(object sender, System.EventArgs e)
        {
			// The titles below drive the wizard steps. Each normal step highlights its own panel
			// and returns the previous one to Transparent. Panels are only ever made visible here,
			// so earlier steps stay on screen. The "1R" titles reset the editor for their mode.
			if ( videoBrowser.DocumentTitle == "VideoWizard - Index" )
			{
				videoBrowser.Visible = true;
				videoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
				makerTabs.SelectedTab = normalTab;
			}
			if ( videoBrowser.DocumentTitle == "VideoWizard - Normal - 1" )
			{
				videoBrowser.Visible = true;
				videoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;

				// Step 1 also calls ResetSelections, so a new run starts without the previous
				// selection.
				normalPanel.Visible = true;
				normalPanel.BackColor = Color.AliceBlue;

				ResetSelections();

				makerTabs.SelectedTab = normalTab;
            }
			if ( videoBrowser.DocumentTitle == "VideoWizard - Normal - 1R" )
			{
				ResetEditorForMode("normal");
				normalPanel.Visible = true;
				normalPanel.BackColor = Color.AliceBlue;
			}
			if ( videoBrowser.DocumentTitle == "VideoWizard - Normal - 2" )
			{
				// Step 2 moves the highlight from the first panel to normalTwoPanel.
				normalPanel.BackColor = Color.Transparent;
				normalTwoPanel.BackColor = Color.AliceBlue;
				normalTwoPanel.Visible = true;
			}
			if ( videoBrowser.DocumentTitle == "VideoWizard - Normal - 3" )
			{
				normalTwoPanel.BackColor = Color.Transparent;
				normalThreePanel.BackColor = Color.AliceBlue;
				normalThreePanel.Visible = true;
			}
			if ( videoBrowser.DocumentTitle == "VideoWizard - Normal - 4" )
			{
				normalThreePanel.BackColor = Color.Transparent;
				// Reaching step 4, which StartNormalConversion navigates to, clears the last
				// highlight and hides the troubleshoot button.
				troubleshootToolButton.Visible = false;
			}

			if ( videoBrowser.DocumentTitle == "VideoWizard - Power - 1" )
			{ //VideoWizard Power Start
				videoBrowser.Visible = true;
				videoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
				makerTabs.SelectedTab = powerWizardTab;
			}
			if ( videoBrowser.DocumentTitle == "VideoWizard - Power - 1R" )
			{
				// Only the editor reset happens for this title; tabs and panels are left as they
				// are.
				ResetEditorForMode("power");
			}
        }

        private void GoBackWizard(object sender, System.EventArgs e)
        {
			videoBrowser.GoBack();
        }
		private void GoForwardWizard(object sender, System.EventArgs e)
		{
			videoBrowser.GoForward();
		}
		private void RefreshWizard(object sender, System.EventArgs e)
		{
			videoBrowser.Refresh();
		}
		private void ShowConversionProgress(object sender, System.EventArgs e)
		{
			// The mode is recorded before leaving the mode tab. RestartWizardMode later reads this
			// label once progressTab is showing. If neither mode tab is current, the label keeps
			// its old text.
			if ( makerTabs.SelectedTab == normalTab )
			{
				modeLabel.Text = "Normal Mode";
			}
			if ( makerTabs.SelectedTab == powerWizardTab )
			{
				modeLabel.Text = "Power Mode";
			}
			// The switch happens even when neither mode tab was selected.
			makerTabs.SelectedTab = progressTab;
        }

		private void ShowTroubleshootTab(object sender, System.EventArgs e)
		{
			makerTabs.SelectedTab = troubleshootTab;
		}

		private void RestartWizardMode(object sender, System.EventArgs e)
		{
			troubleshootToolButton.Visible = false;
			// From progressTab neither mode tab is current, so the label set by
			// ShowConversionProgress or StartNormalConversion decides which mode restarts.
			if ( makerTabs.SelectedTab == normalTab || modeLabel.Text == "Normal Mode" )
			{
				StartModeWizard("normal");
			}
			if ( makerTabs.SelectedTab == powerWizardTab || modeLabel.Text == "Power Mode" )
			{
				StartModeWizard("power");
			}
		}

		//Normal Mode Buttons
		private void BrowseSourceFile(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = GetFileFilter();
			openFileDialog1.Title = "Select Audio or Video to Convert";
			openFileDialog1.Multiselect = false;
			if( openFileDialog1.ShowDialog() == DialogResult.OK )
			{ 
				// fileLabel keeps the full path, which StartNormalConversion later passes as the
				// source. inputFileNameBox shows only the name, for example "song.mp3" from
				// "C:\m\song.mp3".
				fileLabel.Text = openFileDialog1.FileName;
				inputFileNameBox.Text = Path.GetFileName( openFileDialog1.FileName );
				// The output folder starts from the settings value, and the output name from the
				// base name, for example "song". Cancelling the dialog leaves all of these fields
				// unchanged.
				normalOutputDirBox.Text = outputFolderBox.Text;
				outputFileNameBox.Text = Path.GetFileNameWithoutExtension( openFileDialog1.FileName );
				// The bridge is given the full chosen path.
				Converter.ShowVideoInfo( openFileDialog1.FileName );
			}
        }
		
		private void BrowseNormalOutputFolder(object sender, System.EventArgs e)
		{
			normalOutputDirBox.Text = BrowseFolder( normalOutputDirBox.Text );
		}
		
        private void StartNormalConversion(object sender, System.EventArgs e)
        {
			modeLabel.Text = "Normal Mode";
			// The wizard profile is saved before StartConversion is called.
			SaveWizardProfile();
			// The source comes from fileLabel and the device from the settings combo. The profile
			// and title are the fixed values "WAV Conversion" and "ConvertedAudio", and the folder
			// comes from the step-two box.
			Converter.StartConversion( fileLabel.Text , defaultDeviceCombo.Text , "WAV Conversion" , "ConvertedAudio" , normalOutputDirBox.Text );
			// Loading step 4 sets its title, and OnWizardDocumentTitleChanged then clears the last
			// highlight.
			videoBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/normal/4.php" + GetVersionQuery() ); 
			makerTabs.SelectedTab = progressTab;
		}

		private void OnDeviceChanged(object sender, System.EventArgs e)
		{
			if ( Converter != null )
			{
				// The old profiles are cleared first, then the bridge is asked to load profiles
				// for the device named by the selected item.
				profileCombo.Items.Clear();
				Converter.LoadConversionProfiles( deviceCombo.SelectedItem.ToString() );
			}
		}

		//Power Mode Buttons
        private void BrowsePowerSource(object sender, System.EventArgs e)
        {
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = GetFileFilter();
			openFileDialog1.Title = "Select Audio or Video to Convert";
			openFileDialog1.Multiselect = false;
			if( openFileDialog1.ShowDialog() == DialogResult.OK )
			{ 
				// Fills the same fields as QuickSelectAndConvert, but then moves the wizard to
				// step page 2 instead of converting.
				fileNameBox.Text = openFileDialog1.FileName;
				targetPathBox.Text = outputFolderBox.Text;
				outputTitleBox.Text = Path.GetFileNameWithoutExtension( openFileDialog1.FileName );
				videoBrowser.Navigate("http://www.app-vendor.example/software/ringtonemaker2/"+GetPlatformPath()+"/videowizard/power/2.php" + GetVersionQuery() );
            }
        }
		
		private void BrowsePowerOutputFolder(object sender, System.EventArgs e)
		{
			// The box takes whatever BrowseFolder returns, starting from the current text.
			targetPathBox.Text = BrowseFolder( targetPathBox.Text );
		}
		
		private void QuickSelectAndConvert(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = GetFileFilter();
			openFileDialog1.Title = "Select Audio or Video to Convert";
			openFileDialog1.Multiselect = false;
			if( openFileDialog1.ShowDialog() == DialogResult.OK )
			{ 
				fileNameBox.Text = openFileDialog1.FileName;
				targetPathBox.Text = outputFolderBox.Text;
				outputTitleBox.Text = Path.GetFileNameWithoutExtension( openFileDialog1.FileName );
				// The step-2 navigation is skipped, and conversion starts right away from the
				// fields just filled.
				ConvertRingtoneAudio(sender, e);
			}
		}
    }
}

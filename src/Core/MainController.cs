/*
 * Drives the application for its window: it loads device entries, per-device encoding profiles and
 * program settings from XML, runs audio conversion jobs one at a time, starts downloads, and
 * lists, renames, deletes, copies and moves audio files in two library folders. LoadDevice must
 * run first, since it fills loadedDevices, loadedProfiles and settings, which most other methods
 * read. Each settings file is read from the user's application data folder when a copy exists
 * there, otherwise from the install folder, and profile and device changes are written back the
 * same way. Encoding keeps at most one running session; new jobs start at once when idle and
 * otherwise wait in encoderManager until StartNextEncode.
 */
using System;
using System.Collections;
using Zalnetra.ShellProcess;
using Zalnetra.CommandLine;
using Zalnetra.CommandLine.ToolItems.Tools;
using Zalnetra.Conversion.Audio;
using Zalnetra.Conversion.Audio.EncoderFlows;
using Zalnetra.Download;
using Zalnetra.Download.Web;
using Zalnetra.XML;
using Zalnetra.XML.RootTypes;
using Zalnetra.Settings;
using Zalnetra.Library.Audio;

namespace Zalnetra.Core
{
    class MainController
    {
        /// <summary>
        /// Main Form (window)
        /// </summary>
        private ConversionBridge zalnetraGUI;
        
        /// <summary>
        /// User Settings
        /// </summary>
        private AppSettings settings;
        
        /// <summary>
        /// Hashtable:  Key:  string - "Device Name|Profile Name"  Value:  AudioProfile
        /// </summary>
        private Hashtable loadedProfiles;
        
        /// <summary>
        /// Hashtable:  Key:  string - "Device Name"  Value:  DeviceEntry
        /// </summary>
        private Hashtable loadedDevices;
        
        /// <summary>
        /// Queue of the Encodings ( Conversions ) waiting to run
        /// </summary>
        private AudioJobList encoderManager;
        
        /// <summary>
        /// The encoding session that is currently running.
        /// </summary>
        private AudioEncodingSession encodingSession;

        /// <summary>
        /// Class to manage the Downloading
        /// </summary>
        private DownloadQueue downloadManager;

        /// <summary>
        /// Class to manage of the Ringtones in the Library
        /// </summary>
        private AudioLibrary libraryManager;

        /// <summary>
        /// Class to manage of the Ringtones on the Devices or Computer
        /// </summary>
        private AudioLibrary deviceLibraryManager;
        
        /// <summary>
        /// Name of the device we are current transfering to.
        /// </summary>
        private string currentDevice;

        /// <summary>
        /// Only the GUI link, the empty profile table and the two queues are set up here;
        /// loadedDevices and settings stay null until LoadDevice runs, and both libraries stay null
        /// until their first Load call.
        /// </summary>
        public MainController(ConversionBridge zalnetraGUI)
        {
            this.zalnetraGUI = zalnetraGUI;

            this.loadedProfiles = new Hashtable();
            
            this.encoderManager = new AudioJobList();
            this.downloadManager = new DownloadQueue();

            // An empty argument means no device was chosen; loadDevices then skips the first-run
            // check and loadUserSettings starts from the first device entry.
            this.currentDevice = "";
        }

        /// <summary>
        /// Sets the device first because loadDevices and loadUserSettings match entries against it;
        /// icons are added to the window before any configuration is read.
        /// </summary>
        public void LoadDevice( string currentDevice )
        {
            this.currentDevice = currentDevice;

            // Show those Devices that have Icons
            loadIcons();

            loadConfiguration();
            
            this.zalnetraGUI.ShowNoActiveConversion();
        }

        /// <summary>
        /// Order matters: loadDevices may run the first-time install, which copies profile and
        /// settings files into the user folder before loadProfiles and loadUserSettings read them,
        /// and loadUserSettings needs the loaded device entries.
        /// </summary>
        private void loadConfiguration()
        {
            loadDevices();

            // Load the Profiles of the Devices that have Icons
            loadProfiles();

            loadUserSettings();
        }

        /// <summary>
        /// Display only the devices that are on the Device list and have Icons
        /// </summary>
        private void loadIcons()
        {
            // Load Devices with Icons
            foreach (string deviceName in DeviceCatalog.GetModelIds())
            {
                // A model is offered only if its icon file exists in the install folder's Icons
                // subfolder; loadProfiles uses the same test, so profiles are loaded just for the
                // devices shown.
                if (ShellRunner.FileExists(this.zalnetraGUI.GetStartupPath() + "\\Icons\\" + deviceName + ".ico"))
                {
                    this.zalnetraGUI.AddDeviceName( DeviceCatalog.DisplayNameFromModel( deviceName ) );
                }
            }
        }

        /// <summary>
        /// Loads the device list and runs the first time install if the last device has no profile
        /// </summary>
        private void loadDevices()
        {
            // Load all the device seetings from 'devices.xml' if not a first time run
            this.loadedDevices = DeviceList.loadDeviceList(getSettingsFolder("Settings\\Device.xml"), "Settings\\Device.xml");
            
            // if the file is readable
            if (this.loadedDevices != null)
            {
                // The Hashtable values are copied to an array so the entries can be scanned; the
                // scan matches on the stored argument, not on the display name.
                DeviceEntry[] tmp_devices = new DeviceEntry[this.loadedDevices.Count];
                this.loadedDevices.Values.CopyTo(tmp_devices, 0);
                
                // look for our last used device
                bool foundDevice = false;
                foreach (DeviceEntry device in tmp_devices)
                {
                    if (device.GetArgument() == currentDevice)
                    {
                        foundDevice = true;
                        
                        // A matching entry with an empty name counts as not yet set up, so the
                        // defaults are installed and the first-run window opens. The install only
                        // copies missing files, and loadedDevices keeps the entries already read.
                        if (device.GetName() == "")
                        {
                            this.startFirstTimeInstall();
                            
                            this.zalnetraGUI.ShowFirstRunWindow();
                            break;
                        }
                    }
                    
                }
                
                // if any of this is true then we loaded empty user
                // configuration files and need to set up a new set
                if ((!foundDevice) && (currentDevice != ""))
                {
                    // A chosen device with no entry at all also triggers the install; with no
                    // device chosen, nothing is installed here.
                    this.startFirstTimeInstall();
                    this.zalnetraGUI.ShowFirstRunWindow();
                }
            }
        }

        private void loadProfiles()
        {
            // Profiles are keyed as model ID, a bar and the profile name, for example "M1|Loud";
            // ShowProfilesForDevice and GetAudioProfile rely on this form.
            string[] devices = DeviceCatalog.GetModelIds();
            
            Hashtable loadedProfs;
            AudioProfile[] profiles;
            foreach (string device in devices)
            {
                if (!ShellRunner.FileExists( zalnetraGUI.GetStartupPath() + "\\Icons\\" + device + ".ico" ))
                {
                    continue;
                }
                
                // getSettingsFolder picks the user copy of the device's profile file when it
                // exists, otherwise the install copy; a null result skips the device.
                loadedProfs = ProfileList.loadProfileList(getSettingsFolder("Profiles\\" + device + ".xml"), "Profiles\\" + device + ".xml");

                if (loadedProfs != null)
                {
                    profiles = new AudioProfile[loadedProfs.Count];
                    loadedProfs.Values.CopyTo( profiles, 0 );

                    foreach (AudioProfile prof in profiles)
                    {
                        // Hashtable.Add throws if the key is already present, so two profiles with
                        // one name in a file, or a second LoadDevice call on the same controller,
                        // raise an exception here.
                        loadedProfiles.Add( device + "|" + prof.Name(), prof );
                    }
                }
            }
        }

        private void loadUserSettings()
        {
            // load the user settings
            Zalnetra.XML.RootTypes.Settings xmlSettingsFile = Zalnetra.XML.RootTypes.Settings.loadSettings(getSettingsFolder("Settings\\Program.xml"), "Settings\\Program.xml");
            // From here on settings is non-null, which GetAppSettings, StartDownload and the
            // folder getters depend on.
            this.settings = xmlSettingsFile.getSettings();
            

            // Add in User Home Directory for new Download Path - Used when installing with
            // a existing Program Settings file.
            if (this.settings.GetAdvancedSettings().GetDownload().GetDownloadFolder() == "")
            {
                // An empty download folder marks a settings file without user paths; both the
                // download and output folders are then placed under a subfolder of the user's
                // Documents folder and saved at once, so later loads of that file skip this step.
                string homeFolder = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
                
                this.settings.GetAdvancedSettings().GetDownload().SetDownloadFolder( homeFolder + "\\EvteNor\\Downloads" );
                this.settings.GetAdvancedSettings().GetOutput().SetOutputFolder( homeFolder + "\\EvteNor\\Ringtones" );

                SaveAppSettings();
            }


            // Setup the correct starting device/profile
            DeviceEntry[] tmp_devices = new DeviceEntry[loadedDevices.Count];
            // Needs loadedDevices from loadDevices; the else branch below also needs at least one
            // entry, since it reads index 0.
            loadedDevices.Values.CopyTo(tmp_devices, 0);

            string currentDeviceName = currentDevice;
            // VideoWizard is the fallback profile name whenever an entry gives none.
            string currentProfile = "VideoWizard";
            
            if (currentDevice != "")
            {
                // For a chosen device the matching entry supplies name and profile; an empty name
                // falls back to the argument and an empty profile to VideoWizard. With no match,
                // the argument itself and VideoWizard are used.
                foreach (DeviceEntry device in tmp_devices)
                {
                    if (device.GetArgument() == currentDevice)
                    {
                        currentDeviceName = device.GetName();
                        currentProfile = device.GetProfile();
                        
                        if (currentDeviceName == "")
                        {
                             currentDeviceName = device.GetArgument();
                        }
                        
                        if (currentProfile == "")
                        {
                            currentProfile = "VideoWizard";
                        }
                        
                        // we are done
                        break;
                    }
                }
            }
            else //Start from a new default state
            {
                // With no device chosen, the first value in the Hashtable's enumeration is used,
                // and that order is not defined by insertion.
                currentDeviceName = tmp_devices[0].GetName();
                currentProfile = tmp_devices[0].GetProfile();

                if (currentDeviceName == "")
                {
                    currentDeviceName = tmp_devices[0].GetArgument();
                }

                if (currentProfile == "")
                {
                    currentProfile = "VideoWizard";
                }
            }

            // The window receives the display name, not the argument, together with the loaded
            // settings.
            this.zalnetraGUI.ApplyProfile(currentDeviceName, currentProfile, this.settings);
        }

        private void startFirstTimeInstall()
        {
            // now we need to install all the basic configuration settings to
            // the user computer
            
            // get a user path
            string userFilePathHome = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
            // User documents hold downloads and ringtones, while application data holds the
            // editable copies of settings and profiles that getSettingsFolder looks for.
            string userAppdataPath = Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData );
            
            string subFolder = "\\EvteNor\\RingtoneMakerApp2";
            string applicationPath = this.zalnetraGUI.GetStartupPath();
            
            // Parents are listed before their children, so each folder's parent exists by the time
            // it is created.
            string[] folders = {
                                   userFilePathHome + "\\EvteNor",
                                   userFilePathHome + "\\EvteNor\\Downloads",
                                   userFilePathHome + "\\EvteNor\\Ringtones",
                                   userAppdataPath + "\\EvteNor",
                                   userAppdataPath + subFolder,
                                   userAppdataPath + subFolder + "\\Profiles",
                                   userAppdataPath + subFolder + "\\Settings"
                               };
            
            
            // create the user folders
            foreach (string folder in folders)
            {
                if (!ShellRunner.DirectoryExists(folder))
                {
                    ShellRunner.CreateDirectory( folder );
                }
            }
            
            // install the settings
            string file;
            
            // Program.xml
            file = userAppdataPath + subFolder + "\\Settings\\Program.xml";
            // Existing user files are never overwritten, so running the install again keeps the
            // user's settings, devices and profiles.
            if (!ShellRunner.FileExists(file))
            {
                ShellRunner.CopyFile( applicationPath + "\\Settings\\Program.xml", file );
            }
            
            
            // Device.xml
            file = userAppdataPath + subFolder + "\\Settings\\Device.xml";
            if (!ShellRunner.FileExists(file))
            {
                ShellRunner.CopyFile( applicationPath + "\\Settings\\Device.xml", file );
            }
            
            
            // install the device profiles
            string[] profiles = ShellRunner.ListFiles( applicationPath + "\\Profiles\\" );
            string f_name;
            foreach (string prof in profiles)
            {
                // Every file in the install Profiles folder is copied under the same file name,
                // which matches the model-ID file name that loadProfiles and the profile methods
                // build.
                f_name = ShellRunner.GetFileName( prof );
                
                file = userAppdataPath + subFolder + "\\Profiles\\" + f_name;
                if (!ShellRunner.FileExists(file))
                {
                    ShellRunner.CopyFile( prof, file );
                }
            }
        }
        
        private string getSettingsFolder( string filename )
        {
            // The user settings folder path ends with a backslash so the relative name can be
            // appended; callers pass the folder and the relative name separately.
            string settingsDirPath = Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ) + "\\EvteNor\\RingtoneMakerApp2\\";
            
            // Example: for "Settings\\Device.xml" the user folder is returned when that file
            // exists there, otherwise the install folder. Saves use the same choice, so a save
            // before the user copy exists writes into the install folder.
            if (ShellRunner.FileExists(settingsDirPath+filename))
            {
                return settingsDirPath;
            }
            else
            {
                return this.zalnetraGUI.GetStartupPath();
            }
        }
        
        ///*** Editor Commands ***///
        
        /// <summary>
        /// Takes the first queued encoding off the queue and starts it
        /// </summary>
        public void StartNextEncode()
        {
            // An empty queue clears the session, which is what lets IsEncoderIdle report idle and
            // the Queue methods start the next job at once.
            if (encoderManager.IsEmpty())
            {
                this.encodingSession = null;
                return;
            }

            // The job at index 0 is taken and removed before the session starts, so the queue
            // holds only waiting jobs and MoveUp or MoveDown change what runs next.
            AudioConversionJob job = encoderManager.Get(0);
            encoderManager.Remove( 0 );
            
            this.encodingSession = new AudioEncodingSession( zalnetraGUI, this, job );
        }

        /// <summary>
        /// Returns true only when nothing is queued and nothing is running.
        /// </summary>
        public bool IsEncoderIdle()
        {
            // A running session with an empty queue still counts as busy.
            if (encoderManager.IsEmpty() && this.encodingSession == null)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// update an item in the queue
        /// </summary>
        public void UpdateQueuedEncode(int queueId, string deviceName, string profileName, string title)
        {
            // The running job has already been taken out of encoderManager, so only waiting jobs
            // can be changed.
            encoderManager.Update( queueId, deviceName, profileName, title );
        }
        
        /// <summary>
        /// Stops the currently running encoding process.
        /// </summary>
        public void CancelCurrentEncode()
        {
            // Cancels the running session and throws if none is running. There is no null guard
            // here, unlike SetEncodePriority.
            this.encodingSession.Cancel();
        }
        
        /// <summary>
        /// sends input to the running encoding process
        /// </summary>
        public void SetEncodePriority(string priority)
        {
            // With no running session a priority change is ignored rather than stored for the next
            // job.
            if (this.encodingSession == null)
            {
                return;
            }

            this.encodingSession.SetProcessPriority(priority);
        }
        
        /// <summary>
        /// remove an item from the queue
        /// </summary>
        public void RemoveQueuedEncode(int queueId)
        {
            // Remove is the same call StartNextEncode makes with 0, so queueId is an index into
            // the waiting jobs; the running job was already removed and cannot be reached here.
            encoderManager.Remove( queueId );
        }

        public void MoveQueuedEncodeUp(int queueId)
        {
            encoderManager.MoveUp( queueId );
        }

        public void MoveQueuedEncodeDown(int queueId)
        {
            encoderManager.MoveDown( queueId );
        }
        
        public void ShowVideoInfo( string sourceFilePath )
        {
        	// The session object is not kept, so nothing here can cancel or query it later; the
        	// tool item is named "VideoInfo" and wraps the source path.
        	new CommandLineSession( zalnetraGUI, this, new FileToolItem( "VideoInfo", sourceFilePath ) );
        }
        
        /// <summary>
        /// Both alternate modes return true; the default mode and any unknown string return false.
        /// </summary>
        public bool UsesAlternateDecoder( string mode )
        {
            if (mode == "Default Decoder")
            {
                return false;
            }
            else if (mode == "Alternate Decoder #1")
            {
                return true;
            }
            else if (mode == "Alternate Decoder #2")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only "Alternate Decoder #1" returns true; any other string, including an unknown one,
        /// returns false.
        /// </summary>
        public bool IsAlternateDecoderOneSelected( string mode )
        {
            if (mode == "Default Decoder")
            {
                return false;
            }
            else if (mode == "Alternate Decoder #1")
            {
                return true;
            }
            else if (mode == "Alternate Decoder #2")
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Gives the same answer as IsAlternateDecoderOneSelected for every mode string.
        /// </summary>
        public bool IsAlternateDecoderOneActive( string mode )
        {
            if (mode == "Default Decoder")
            {
                return false;
            }
            else if (mode == "Alternate Decoder #1")
            {
                return true;
            }
            else if (mode == "Alternate Decoder #2")
            {
                return false;
            }

            return false;
        }
        
        /// <summary>
        /// Maps a menu label to a clip length in seconds as a string, for example "2 Minutes Long"
        /// gives "120"; "Off" and any unknown label give "0".
        /// </summary>
        public string GetClipLengthSeconds( string mode )
        {
            if (mode == "Off")
            {
                return "0";
            }
            else if (mode == "15 Seconds Long")
            {
                return "15";
            }
            else if (mode == "30 Seconds Long")
            {
                return "30";
            }
            else if (mode == "45 Seconds Long")
            {
                return "45";
            }
            else if (mode == "60 Seconds Long")
            {
                return "60";
            }
            else if (mode == "2 Minutes Long")
            {
                return "120";
            }
            else if (mode == "4 Minutes Long")
            {
                return "240";
            }

            return "0";
        }
        
        public void QueueDefaultEncode( string sourceFilePath )
        {
            // When nothing is running the job starts at once and never enters the queue; otherwise
            // it waits in encoderManager. The job uses the current device's display name and saved
            // profile, VideoWizard if none.
            if (this.encodingSession == null)
            {
                this.encodingSession = new AudioEncodingSession( zalnetraGUI, this, new AudioConversionJob( sourceFilePath, getCurrentDeviceName(), GetDeviceProfileName() ) );
                return;
            }

            this.encoderManager.Add( sourceFilePath, getCurrentDeviceName(), GetDeviceProfileName() );
        }

        /// <summary>
        /// Same start-or-queue rule as QueueDefaultEncode, with device, profile, title and output
        /// folder given by the caller.
        /// </summary>
        public void QueueProfileEncode(string sourceFilePath, string deviceName, string profileName, string title, string outputFolder)
        {
            if (this.encodingSession == null)
            {
                this.encodingSession = new AudioEncodingSession(zalnetraGUI, this, new AudioConversionJob(sourceFilePath, deviceName, profileName, title, outputFolder));
                return;
            }

            this.encoderManager.Add(sourceFilePath, deviceName, profileName, title, outputFolder);
        }

        /// <summary>
        /// Adds clip start, duration, fades, gap and volume to the job; the values are passed
        /// through as given, without checks here.
        /// </summary>
        public void QueueProfileEncode(string sourceFilePath, string deviceName, string profileName, string title, string outputFolder, double start, double duration, double fadeIn, double fadeOut, double gap, double volume)
        {
            if (this.encodingSession == null)
            {
                this.encodingSession = new AudioEncodingSession(zalnetraGUI, this, new AudioConversionJob(sourceFilePath, deviceName, profileName, title, outputFolder, start, duration, fadeIn, fadeOut, gap, volume));
                return;
            }

            this.encoderManager.Add(sourceFilePath, deviceName, profileName, title, outputFolder, start, duration, fadeIn, fadeOut, gap, volume);
        }
        
        public void StartDownload( string sourceUrl, string fileName )
        {
            // The file goes into the download folder from the settings, so LoadDevice must have
            // run first.
            DownloadItem downloadInfo = downloadManager.AddItem( sourceUrl,
                                                                 settings.GetAdvancedSettings().GetDownload().GetDownloadFolder(),
                                                                 fileName );

            this.zalnetraGUI.ShowDownload( downloadInfo );

            // The controller is not kept here; it is given this controller and the item, and the
            // item is what CancelDownload later marks.
            new DownloadController( this, downloadInfo );
        }
        
        public void ShowDownload( DownloadItem info )
        {
            // The row index is looked up each time from the item's current position in the queue
            // rather than stored.
            this.zalnetraGUI.UpdateDownload( this.downloadManager.IndexOfItem( info ), info );
        }
        
        public void CancelDownload( int queueId )
        {
            // Only the item's status text is set; nothing here stops a transfer directly.
            this.downloadManager.GetItem( queueId ).SetStatus( "Cancelled" );
        }

        public void RemoveDownload( int queueId )
        {
            this.downloadManager.RemoveItem( queueId );
        }
        
        public void ShowProfilesForDevice( string device, int listKind )
        {
            // Keys are copied and sorted so profiles are listed in key order; sorting by whole key
            // also orders names within one device.
            string[] keys = new string[this.loadedProfiles.Count];
            this.loadedProfiles.Keys.CopyTo(keys, 0);

            ArrayList sublist = new ArrayList();
            sublist.AddRange( keys );
            sublist.Sort();
            keys = (string[])sublist.ToArray( typeof(string) );

            for (int i = 0; i < this.loadedProfiles.Count; i++)
            {
                // The bar in the prefix keeps one model ID from matching a longer one: device "A1"
                // matches "A1|Loud" but not "A10|Loud".
                if (keys[i].StartsWith(device + "|"))
                {
                    string profileName = ((AudioProfile)loadedProfiles[ keys[i] ]).Name();

                    // The name comes from the stored profile, not from the key, and listKind is
                    // passed through unchanged.
                    this.zalnetraGUI.ReportByKind( profileName, listKind );
                }
            }
        }
        
        public void ShowEncoderFlows()
        {
            this.zalnetraGUI.AddEncoderFlows( EncoderFlowFactory.GetFlowNames() );
        }
        
        public void ShowCodecOptions( string device )
        {
            // Each call builds fresh arrays; a device codec of "AAC-LC" or "MP3" limits the list
            // to that codec, "AAC_MP3" allows both, and anything else falls back to both.
            string[] defaultCodecList = { "AAC-LC", "MP3" };
            string[] aacCodecList = { "AAC-LC" };
            string[] mp3CodecList = { "MP3" };
            string[] aacMp3CodecList = { "AAC-LC", "MP3" };
            
            string[] codecList = defaultCodecList;
            
            string codec = DeviceCatalog.CodecFromModel( device );
            if(codec == "AAC-LC")
            {
                codecList = aacCodecList;
            }
            else if(codec == "MP3")
            {
                codecList = mp3CodecList;
            }
            else if(codec == "AAC_MP3")
            {
                codecList = aacMp3CodecList;
            }
            
            this.zalnetraGUI.AddCodecs( codecList );
        }
        
        public void ShowEncodeOptions( string device, string audioCodec )
        {
            string[] bitRateList = {"16", "32", "48", "64", "128", "160", "192", "224", "256", "320" };
            // One mode is offered: VBR for AAC-LC and CBR for any other codec. The array is new on
            // each call, so changing its first item does not carry over.
            string[] encodeMode = { "CBR" };
            string[] channelList = {"Original", "Mono", "Stereo"};
            string[] sampleRateList = {"Original", "16000", "22500", "24000", "32000", "44100", "48000"};

            if (audioCodec == "AAC-LC")
            {
                encodeMode[0] = "VBR";
            }

            this.zalnetraGUI.AddEncodeModes( encodeMode );
            this.zalnetraGUI.AddBitrates( bitRateList );
            this.zalnetraGUI.AddChannelChoices( channelList );
            this.zalnetraGUI.AddSampleRates( sampleRateList );
        }


        public AudioProfile GetAudioProfile( string device, string profileName )
        {
            // Returns null when no profile is stored under the device and name, since a missing
            // Hashtable key reads as null.
            return (AudioProfile)this.loadedProfiles[ device + "|" + profileName ];
        }
        
        /// <summary>
        /// Delete a user profile
        /// </summary>
        public void DeleteProfile(string device, string profile)
        {
            string deviceProfilePath = "Profiles\\" + device + ".xml";

            // The in-memory entry goes first, then the profile file is reloaded, the name removed
            // and the file written back; the file is keyed by profile name only.
            this.loadedProfiles.Remove( device + "|" + profile );

            Hashtable xml = ProfileList.loadProfileList(getSettingsFolder(deviceProfilePath), deviceProfilePath);
            xml.Remove (profile);
            ProfileList.saveProfileList( xml, getSettingsFolder(deviceProfilePath), deviceProfilePath );
        }
        
        public void AddProfile(string device, AudioProfile profile)
        {
            string deviceProfilePath = "Profiles\\" + device + ".xml";

            // Add throws on a name already used for this device, before the file is touched.
            this.loadedProfiles.Add( device + "|" + profile.Name(), profile );

            Hashtable xml = ProfileList.loadProfileList(getSettingsFolder(deviceProfilePath), deviceProfilePath);
            xml.Add( profile.Name(), profile );
            ProfileList.saveProfileList( xml, getSettingsFolder(deviceProfilePath), deviceProfilePath );
        }
        
        public void SaveProfile(string device, AudioProfile profile)
        {
            string deviceProfilePath = "Profiles\\" + device + ".xml";
            
            Hashtable xml = ProfileList.loadProfileList(getSettingsFolder(deviceProfilePath), deviceProfilePath);
            // Remove then Add replaces an existing entry of that name or inserts a new one;
            // loadedProfiles is not changed here.
            xml.Remove (profile.Name());

            xml.Add( profile.Name(), profile );

            ProfileList.saveProfileList( xml, getSettingsFolder(deviceProfilePath), deviceProfilePath );
        }
        
        public void RenameProfile(string device, string oldProfileName, AudioProfile profile)
        {
            string deviceProfilePath = "Profiles\\" + device + ".xml";

            // Removing before adding lets a profile keep its old name; a new name already used by
            // another profile makes Add throw after the old key is gone.
            this.loadedProfiles.Remove( device + "|" + oldProfileName );
            this.loadedProfiles.Add( device + "|" + profile.Name(), profile );

            Hashtable xml = ProfileList.loadProfileList(getSettingsFolder(deviceProfilePath), deviceProfilePath);
            xml.Remove (oldProfileName);
            xml.Add( profile.Name(), profile );

            ProfileList.saveProfileList( xml, getSettingsFolder(deviceProfilePath), deviceProfilePath );
        }

        public bool IsBitrateSupported(string device, string bitRate)
        {
            int bitR = 0;
            // "Original" counts as 0 and is accepted; any other text must parse as an integer or
            // Int32.Parse throws. Example: "320" returns true and "384" returns false.
            if (bitRate != "Original")
            {
                bitR = Int32.Parse( bitRate );
            }

            if (bitR > 320)
            {
                return false;
            }

            return true;
        }

        public void LoadSongLibrary( string path )
        {
            // The window list and the library object are reset before the folder check, so a
            // missing folder leaves both empty.
            zalnetraGUI.ClearPcLibrary();
            libraryManager = new AudioLibrary();

            if (!ShellRunner.DirectoryExists( path ))
            {
                return;
            }

            string[] filenames = ShellRunner.ListFiles( path );
            string[] fileInfo;
            AudioFileInfo ringtone;
            foreach (string filename in filenames)
            {
                // File types are matched by extension in any case, so ".MP3" is listed too.
                if (IsAudioFile( filename ))
                {
                    // GetFileSizeAndDate is expected to return at least two entries, which are passed on
                    // to the library entry.
                    fileInfo = ShellRunner.GetFileSizeAndDate( filename );
                    ringtone = libraryManager.AddTrack( filename, fileInfo[0], fileInfo[1] );

                    // Each accepted file is added to the library and shown at once, so library and
                    // window list are filled in the same order.
                    zalnetraGUI.AddPcLibraryTrack( ringtone );
                }
            }
        }

        public void LoadRingtoneLibrary( string path )
        {
            // Mirrors LoadSongLibrary for the device side, resetting deviceLibraryManager and its
            // window list.
            zalnetraGUI.ClearDeviceLibrary();
            deviceLibraryManager = new AudioLibrary();

            if (!ShellRunner.DirectoryExists( path ))
            {
                return;
            }

            string[] filenames = ShellRunner.ListFiles( path );
            string[] fileInfo;
            AudioFileInfo ringtone;
            foreach (string filename in filenames)
            {
                if (IsAudioFile( filename ))
                {
                    fileInfo = ShellRunner.GetFileSizeAndDate( filename );
                    ringtone = deviceLibraryManager.AddTrack( filename, fileInfo[0], fileInfo[1] );

                    zalnetraGUI.AddDeviceLibraryTrack( ringtone );
                }
            }
        }

        public bool IsAudioFile( string filename )
        {
            // Lowercasing first makes the test case-insensitive; only the final suffix counts, so
            // "a.mp3.txt" is rejected.
            filename = filename.ToLower();
            if (filename.EndsWith( ".m4r" ))
            {
                return true;
            }

            if (filename.EndsWith( ".m4a" ))
            {
                return true;
            }

            if (filename.EndsWith(".mp3"))
            {
                return true;
            }

            if (filename.EndsWith( ".wav" ))
            {
                return true;
            }

            if (filename.EndsWith( ".wma" ))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// index refers to the library built by the last load for that side; deviceSide picks
        /// deviceLibraryManager, otherwise libraryManager.
        /// </summary>
        public string GetLibraryItemPath( bool deviceSide, int index )
        {
            AudioFileInfo file;
            if (deviceSide)
            {
                file = this.deviceLibraryManager.GetTrack( index );
            }
            else
            {
                file = this.libraryManager.GetTrack( index );
            }

            return file.GetPath();
        }

        public void RenameLibraryItem( bool deviceSide, string folderPath, int index, string newName )
        {
            ArrayList sourceFilePaths = new ArrayList();
            ArrayList destinationFilePaths = new ArrayList();
            AudioFileInfo file;
            if (deviceSide)
            {
                file = deviceLibraryManager.GetTrack( index );
            }
            else
            {
                file = libraryManager.GetTrack( index );
            }

            // The new path keeps the file's folder and extension and swaps only the base name;
            // newName is used as given.
            string fileFolder = ShellRunner.GetDirectoryName( file.GetPath() );
            string extension = ShellRunner.GetFileExtension( file.GetPath() );

            sourceFilePaths.Add( file.GetPath() );
            destinationFilePaths.Add( fileFolder + "\\" + newName + extension );

            // Single-element arrays are built because the window's MoveFiles takes parallel source
            // and destination arrays.
            string[] finalSFPaths = new string[sourceFilePaths.Count];
            sourceFilePaths.CopyTo( finalSFPaths );
            string[] finalDFPaths = new string[destinationFilePaths.Count];
            destinationFilePaths.CopyTo( finalDFPaths );

            zalnetraGUI.MoveFiles( finalSFPaths, finalDFPaths );

            // The side is reloaded from folderPath, not from the file's folder, so the list shows
            // whatever folder the caller passes.
            if (deviceSide)
            {
                LoadRingtoneLibrary( folderPath );
                return;
            }

            LoadSongLibrary( folderPath );
        }

        public void RemoveLibraryItems( bool deviceSide, string folderPath, int[] libraryItems )
        {
            ArrayList sourceFilePaths = new ArrayList();
            AudioFileInfo file;
            // All paths are gathered before any deletion, so indices still match the library as
            // loaded.
            for (int i = 0; i < libraryItems.Length; i++)
            {
                if (deviceSide)
                {
                    file = deviceLibraryManager.GetTrack( libraryItems[i] );
                }
                else
                {
                    file = libraryManager.GetTrack( libraryItems[i] );
                }

                sourceFilePaths.Add( file.GetPath() );
            }

            string[] finalSFPaths = new string[sourceFilePaths.Count];
            sourceFilePaths.CopyTo( finalSFPaths );

            // Deletion is left to the window, which gets every path at once; the library is
            // reloaded afterwards to drop the removed entries.
            zalnetraGUI.DeleteFiles( finalSFPaths );

            if (deviceSide)
            {
                LoadRingtoneLibrary( folderPath );
                return;
            }

            LoadSongLibrary( folderPath );
        }

        public void TransferSongs( bool isMove, string currentFolder, string destinationPath, int[] libraryItems )
        {
            ArrayList sourceFilePaths = new ArrayList();
            ArrayList destinationFilePaths = new ArrayList();

            // Nothing happens if the destination folder does not exist.
            if (!ShellRunner.DirectoryExists( destinationPath ))
            {
                return;
            }

            AudioFileInfo file;
            string destinationFilePath;
            for (int i = 0; i < libraryItems.Length; i++)
            {
                file = libraryManager.GetTrack( libraryItems[i] );
                // Each file keeps its name in the destination folder; the items are indices into
                // the PC library.
                destinationFilePath = destinationPath + "\\" + ShellRunner.GetFileName( file.GetPath() );
                
                sourceFilePaths.Add( file.GetPath() );
                destinationFilePaths.Add( destinationFilePath );
            }

            string[] finalSFPaths = new string[sourceFilePaths.Count];
            string[] finalDFPaths = new string[destinationFilePaths.Count];

            sourceFilePaths.CopyTo( finalSFPaths );
            destinationFilePaths.CopyTo( finalDFPaths );


            if (isMove)
            {
                zalnetraGUI.MoveFiles( finalSFPaths, finalDFPaths );
            }
            else
            {
                zalnetraGUI.CopyFiles( finalSFPaths, finalDFPaths );
            }

            // A move also reloads the source list; the destination is always reloaded as the
            // device library.
            if (isMove)
            {
                LoadSongLibrary( currentFolder );
            }

            LoadRingtoneLibrary( destinationPath );
        }

        public void TransferRingtones( bool isMove, string currentFolder, string destinationPath, int[] deviceItems )
        {
            ArrayList sourceFilePaths = new ArrayList();
            ArrayList destinationFilePaths = new ArrayList();

            if (!ShellRunner.DirectoryExists( currentFolder ))
            {
                return;
            }

            AudioFileInfo file;
            string destinationFilePath;
            for (int i = 0; i < deviceItems.Length; i++)
            {
                // Indices are into the device library; the file names are kept and the destination
                // is reloaded as the PC library.
                file = deviceLibraryManager.GetTrack( deviceItems[i] );
                destinationFilePath = destinationPath + "\\" + ShellRunner.GetFileName( file.GetPath() );

                sourceFilePaths.Add( file.GetPath() );
                destinationFilePaths.Add( destinationFilePath );
            }

            string[] finalSFPaths = new string[sourceFilePaths.Count];
            string[] finalDFPaths = new string[destinationFilePaths.Count];

            sourceFilePaths.CopyTo( finalSFPaths );
            destinationFilePaths.CopyTo( finalDFPaths );


            if (isMove)
            {
                zalnetraGUI.MoveFiles( finalSFPaths, finalDFPaths );
            }
            else
            {
                zalnetraGUI.CopyFiles( finalSFPaths, finalDFPaths );
            }

            if (isMove)
            {
                LoadRingtoneLibrary( currentFolder );
            }

            LoadSongLibrary( destinationPath );
        }

        public AppSettings GetAppSettings()
        {
            return this.settings;
        }

        public void SaveAppSettings()
        {
            // A new XML settings wrapper is built around the current settings each time, and it is
            // written wherever getSettingsFolder finds the Program.xml copy.
            Zalnetra.XML.RootTypes.Settings.saveSettings( new Zalnetra.XML.RootTypes.Settings( this.settings ), getSettingsFolder( "Settings\\Program.xml" ), "Settings\\Program.xml" );
        }

        public string GetRingtoneFolder()
        {
            return this.settings.GetAdvancedSettings().GetOutput().GetOutputFolder();
        }

        public string GetWorkingFolder()
        {
            return this.settings.GetAdvancedSettings().GetOutput().GetOutputFolder();
        }

        public bool IsAutoItunesAddEnabled()
        {
            return this.settings.GetAdvancedSettings().GetOutput().GetAutoItunesAdd();
        }

        /// <summary>
        /// Falls back to 3.3 when the saved firmware setting cannot be parsed.
        /// </summary>
        public double GetFirmwareVersion()
        {
            double firmwareVersion = 3.3;
            try
            {
                // Double.Parse uses the current culture, so "3.3" may fail where the decimal
                // separator is a comma; every exception, including a null in the settings chain,
                // keeps 3.3.
                firmwareVersion = Double.Parse( this.settings.GetAdvancedSettings().GetFirmware().GetFirmware() );
            }
            catch (Exception)
            {
                // do nothing
            }

            return firmwareVersion;
        }

        public void SaveDevice( string device, string profile )
        {
            // Uses currentDevice as the argument, as last set by LoadDevice, GetSoleDeviceName or
            // SelectDeviceByDisplayName.
            SaveDevice( this.currentDevice, device, profile );
        }

        /// <summary>
        /// saves the selected device the user left off with
        /// </summary>
        public void SaveDevice( string deviceArgument, string device, string profile )
        {
            bool changesMade = false;
            // With no device table loaded the call does nothing.
            if (this.loadedDevices != null)
            {
                DeviceEntry[] tmp_devices = new DeviceEntry[this.loadedDevices.Count];
                this.loadedDevices.Values.CopyTo( tmp_devices, 0 );

                bool foundDevice = false;
                foreach (DeviceEntry dev in tmp_devices)
                {
                    // Entries are matched by argument; a match gets the new name and profile in
                    // place, and the updated entry is saved below.
                    if (dev.GetArgument() == deviceArgument)
                    {
                        foundDevice = true;
                        dev.SetName( device );
                        dev.SetProfile( profile );
                        changesMade = true;
                        break;
                    }
                }

                if (!foundDevice)
                {
                    DeviceEntry newDevice = new DeviceEntry( deviceArgument, device, profile );

                    // A new entry is stored under its display name; Hashtable.Add throws if that
                    // name is already a key.
                    loadedDevices.Add( newDevice.GetName(), newDevice );
                    changesMade = true;
                }

                if (changesMade)
                {
                    // The whole device table is written back, to the file that getSettingsFolder
                    // picks.
                    DeviceList.saveDeviceList( loadedDevices, getSettingsFolder( "Settings\\Device.xml" ), "Settings\\Device.xml" );
                }
            }
        }

        public string GetSelectedDevice()
        {
            return currentDevice;
        }

        public string GetSoleDeviceName()
        {
            if (loadedDevices != null)
            {
                // Only a table with exactly one entry gives an answer; that entry also becomes the
                // current device as a side effect.
                if (loadedDevices.Count == 1)
                {
                    DeviceEntry[] tmp_devices = new DeviceEntry[this.loadedDevices.Count];
                    this.loadedDevices.Values.CopyTo( tmp_devices, 0 );

                    this.currentDevice = tmp_devices[0].GetArgument();
                    return tmp_devices[0].GetArgument();
                }
            }
            return "";
        }

        private string getCurrentDeviceName()
        {
            DeviceEntry[] tmp_devices = new DeviceEntry[this.loadedDevices.Count];
            this.loadedDevices.Values.CopyTo( tmp_devices, 0 );

            // Starts from the argument, so a device with no entry or an empty name is reported by
            // its argument.
            string deviceName = currentDevice;
            foreach (DeviceEntry device in tmp_devices)
            {
                if (device.GetArgument() == currentDevice)
                {
                    if (device.GetName() != "")
                    {
                        deviceName = device.GetName();
                        break;
                    }
                }
            }
            return deviceName;
        }

        public string GetDeviceProfileName()
        {
            DeviceEntry[] tmp_devices = new DeviceEntry[this.loadedDevices.Count];
            this.loadedDevices.Values.CopyTo( tmp_devices, 0 );

            // Falls back to VideoWizard when no entry matches or the match has an empty profile.
            string currentProfile = "VideoWizard";
            foreach (DeviceEntry device in tmp_devices)
            {
                if (device.GetArgument() == currentDevice)
                {
                    if (device.GetProfile() != "")
                    {
                        currentProfile = device.GetProfile();
                        break;
                    }
                }
            }
            return currentProfile;
        }

        public string[] GetDeviceDisplayNames()
        {
            // Names follow Hashtable enumeration order, so position in this list says nothing
            // about insertion order; an empty name is shown as the argument.
            DeviceEntry[] tmp_devices = new DeviceEntry[this.loadedDevices.Count];
            this.loadedDevices.Values.CopyTo( tmp_devices, 0 );

            string[] devices = new string[this.loadedDevices.Count];
            for (int i = 0; i < this.loadedDevices.Count; i++)
            {
                if (tmp_devices[i].GetName() != "")
                {
                    devices[i] = tmp_devices[i].GetName();
                }
                else
                {
                    devices[i] = tmp_devices[i].GetArgument();
                }
            }

            return devices;
        }

        /// <summary>
        /// A device with an empty name is matched by its argument, as GetDeviceDisplayNames lists it.
        /// If nothing matches, the current device is left as it was.
        /// </summary>
        public void SelectDeviceByDisplayName( string deviceCustomName )
        {
            DeviceEntry[] tmp_devices = new DeviceEntry[this.loadedDevices.Count];
            this.loadedDevices.Values.CopyTo( tmp_devices, 0 );

            foreach (DeviceEntry dev in tmp_devices)
            {
                if (dev.GetName() == deviceCustomName || (dev.GetName() == "" && dev.GetArgument() == deviceCustomName))
                {
                    this.currentDevice = dev.GetArgument();
                    return;
                }
            }
            return;
        }
    }
}

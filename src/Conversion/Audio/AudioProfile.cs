/*
 * Holds one encoding profile as a flat set of values: a name, an encoder flow, a position and
 * duration, four video frame-rate settings and seven audio settings. The full constructor or
 * Update fills every value, and each accessor method returns one of them unchanged. The name can
 * only be given through the constructor; Update replaces every other value but keeps the name, so
 * a profile stays under the same key wherever it is stored by name. Nothing is validated or
 * copied; values are kept exactly as passed.
 */
namespace Zalnetra.Conversion.Audio
{
    public class AudioProfile
    {
        /// <summary>
        /// Only the full constructor sets this; Update leaves it as is, so a new name needs a new
        /// AudioProfile.
        /// </summary>
        string profileName;
        string encoderFlow;

        int position;
        int duration;

        /// <summary>
        /// The constructor and Update take this value after the auto flag and before the convert
        /// flag, not in this declaration order, so positional arguments must follow the parameter
        /// list.
        /// </summary>
        double videoAviSynthManualFps;
        bool videoAviSynthConvertFps;

        bool videoAviSynthEnabled;
        bool videoAviSynthAutoFps;

        /// <summary>
        /// Codec and encode mode are free strings; nothing here checks them against the choices
        /// MainController offers, such as "AAC-LC" or "CBR".
        /// </summary>
        string audioCodec;
        string audioEncodeMode;
        /// <summary>
        /// Bitrate, channels, sample rate and volume are plain ints with no range check, so zero or
        /// negative values pass through unchanged.
        /// </summary>
        int audioBitrate;
        int audioChannels;
        int audioSampleRate;
        int audioVolume;
        string audioCli;


        /// <summary>
        /// Leaves every string null, every number 0 and every flag false; Name() then returns null.
        /// </summary>
        public AudioProfile()
        {
        }


        /// <summary>
        /// Copies each argument into its field one to one; the first parameter becomes the profile
        /// name, the only value Update cannot change later.
        /// </summary>
        public AudioProfile(string name, string encoderFlow, 
                                       int position,
                                       int duration,
                                       bool videoAviSynthEnabled,
                                       bool videoAviSynthAutoFps,
                                       double videoAviSynthManualFps,
                                       bool videoAviSynthConvertFps,
                                       string audioCodec, 
                                       string audioEncodeMode,
                                       int audioBitrate,
                                       int audioChannels, 
                                       int audioSampleRate, 
                                       int audioVolume, 
                                       string audioCli)
        {
            this.profileName = name;
            this.encoderFlow = encoderFlow;

            this.position = position;
            this.duration = duration;

            this.videoAviSynthEnabled = videoAviSynthEnabled;
            this.videoAviSynthAutoFps = videoAviSynthAutoFps;
            this.videoAviSynthManualFps = videoAviSynthManualFps;
            this.videoAviSynthConvertFps = videoAviSynthConvertFps;

            this.audioCodec = audioCodec;
            this.audioEncodeMode = audioEncodeMode;
            this.audioBitrate = audioBitrate;
            this.audioChannels = audioChannels;
            this.audioSampleRate = audioSampleRate;
            this.audioVolume = audioVolume;
            this.audioCli = audioCli;
        }


        public string Name()
        {
            return this.profileName;
        }

        public string EncoderFlow()
        {
            return this.encoderFlow;
        }

        public double VideoAviSynthManualFps()
        {
            return this.videoAviSynthManualFps;
        }

        public bool VideoAviSynthEnabled()
        {
            return this.videoAviSynthEnabled;
        }

        public bool VideoAviSynthAutoFps()
        {
            return this.videoAviSynthAutoFps;
        }

        public bool VideoAviSynthConvertFps()
        {
            return this.videoAviSynthConvertFps;
        }

        public string AudioCodec()
        {
            return this.audioCodec;
        }

        public string AudioEncodeMode()
        {
            return this.audioEncodeMode;
        }

        public string AudioCli()
        {
            return this.audioCli;
        }

        public int Position()
        {
            return this.position;
        }

        public int Duration()
        {
            return this.duration;
        }

        public int AudioBitrate()
        {
            return this.audioBitrate;
        }

        public int AudioChannels()
        {
            return this.audioChannels;
        }

        public int AudioSampleRate()
        {
            return this.audioSampleRate;
        }

        public int AudioVolume()
        {
            return this.audioVolume;
        }

        /// <summary>
        /// Overwrites every field but the name in place, so any holder of this object, such as a
        /// profile table keyed by name, sees the new values without rekeying.
        /// </summary>
        public void Update(string encoderFlow,
                                       int position,
                                       int duration,
                                       bool videoAviSynthEnabled,
                                       bool videoAviSynthAutoFps,
                                       double videoAviSynthManualFps,
                                       bool videoAviSynthConvertFps,
                                       string audioCodec, 
                                       string audioEncodeMode,
                                       int audioBitrate,
                                       int audioChannels, 
                                       int audioSampleRate, 
                                       int audioVolume, 
                                       string audioCli)
        {
            this.encoderFlow = encoderFlow;

            this.position = position;
            this.duration = duration;

            this.videoAviSynthEnabled = videoAviSynthEnabled;
            this.videoAviSynthAutoFps = videoAviSynthAutoFps;
            this.videoAviSynthManualFps = videoAviSynthManualFps;
            this.videoAviSynthConvertFps = videoAviSynthConvertFps;

            this.audioCodec = audioCodec;
            this.audioEncodeMode = audioEncodeMode;
            this.audioBitrate = audioBitrate;
            this.audioChannels = audioChannels;
            this.audioSampleRate = audioSampleRate;
            this.audioVolume = audioVolume;
            this.audioCli = audioCli;
        }
    }
}

/*
 * XML form of an audio conversion profile, with each field serialized as an attribute.
 * getXMLProfile copies an AudioProfile's fifteen values into a new instance for saving. getProfile
 * builds an AudioProfile back from the same fifteen fields after loading.
 */
using Zalnetra.XML.ElementTypes;
using Zalnetra.Conversion.Audio;

namespace Zalnetra.XML.ElementTypes
{
    public class Profile
    {
        [System.Xml.Serialization.XmlAttribute("name")]
        public string name;
        [System.Xml.Serialization.XmlAttribute("encoder")]
        public string encoder;
        /// <summary>
        /// On load, an attribute missing from the file leaves an int field at 0 and a bool field at
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("position")]
        public int position;
        [System.Xml.Serialization.XmlAttribute("duration")]
        public int duration;

        /// <summary>
        /// The vavs fields mirror the profile's VideoAviSynth settings: enabled, automatic frame
        /// rate, manual frame rate and frame-rate conversion.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("vavsenabled")]
        public bool vavsenabled;
        [System.Xml.Serialization.XmlAttribute("vavsautofps")]
        public bool vavsautofps;
        [System.Xml.Serialization.XmlAttribute("vavsmanualfps")]
        public double vavsmanualfps;
        [System.Xml.Serialization.XmlAttribute("vavsconvertfps")]
        public bool vavsconvertfps;

        [System.Xml.Serialization.XmlAttribute("acodec")]
        public string acodec;
        [System.Xml.Serialization.XmlAttribute("amode")]
        public string amode;
        [System.Xml.Serialization.XmlAttribute("abitrate")]
        public int abitrate;
        [System.Xml.Serialization.XmlAttribute("achannels")]
        public int achannels;
        [System.Xml.Serialization.XmlAttribute("asamplerate")]
        public int asamplerate;
        [System.Xml.Serialization.XmlAttribute("avol")]
        public int avol;

        /// <summary>
        /// acli carries the profile's AudioCli string unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("acli")]
        public string acli;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// loading.
        /// </summary>
        public Profile()
        {   }
        public static Profile getXMLProfile(AudioProfile profile)
        {
            Profile xmlProfile = new Profile();
            xmlProfile.name = profile.Name();
            xmlProfile.encoder = profile.EncoderFlow();
            xmlProfile.position = profile.Position();
            xmlProfile.duration = profile.Duration();
            xmlProfile.vavsenabled = profile.VideoAviSynthEnabled();
            xmlProfile.vavsautofps = profile.VideoAviSynthAutoFps();
            xmlProfile.vavsmanualfps = profile.VideoAviSynthManualFps();
            xmlProfile.vavsconvertfps = profile.VideoAviSynthConvertFps();
            xmlProfile.acodec = profile.AudioCodec();
            xmlProfile.amode = profile.AudioEncodeMode();
            xmlProfile.abitrate = profile.AudioBitrate();
            xmlProfile.achannels = profile.AudioChannels();
            xmlProfile.asamplerate = profile.AudioSampleRate();
            xmlProfile.avol = profile.AudioVolume();
            xmlProfile.acli = profile.AudioCli();
            return xmlProfile;
        }
        public AudioProfile getProfile()
        {
            // Arguments are passed by position, so a mismatch with AudioProfile's parameter order
            // would silently swap same-typed values, such as the six ints position, duration,
            // abitrate, achannels, asamplerate and avol.
            return new AudioProfile(name, encoder, position, duration, vavsenabled,vavsautofps, vavsmanualfps, vavsconvertfps, acodec, amode, abitrate, achannels, asamplerate, avol, acli);
        }
    }
}

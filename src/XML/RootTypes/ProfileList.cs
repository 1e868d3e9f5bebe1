/*
 * Saves and loads a table of audio profiles keyed by profile name, as XML under a ProfileList
 * root. The Profiles property converts between the private Hashtable and an array of Profile
 * elements: XmlSerializer reads it when saving and sets it when loading. saveProfileList wraps a
 * given table and writes it to a file, and loadProfileList reads the file back and returns the
 * table.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using Zalnetra.Conversion.Audio;
using Zalnetra.XML.ElementTypes;

namespace Zalnetra.XML.RootTypes
{
    [XmlRoot("ProfileList")]
    public class ProfileList
    {
        private Hashtable profiles;

        public ProfileList()
        {
            profiles = new Hashtable();
        }
        public ProfileList(Hashtable profiles)
        {
            this.profiles = profiles;
        }
        [XmlElement("profile")]
        public Profile[] Profiles
        {
            get
            {
                // The element order follows Hashtable enumeration, not insertion, so profile order
                // in the file can differ between saves.
                Profile[] profiles = new Profile[this.profiles.Count];
                AudioProfile[] pProfiles = new AudioProfile[this.profiles.Count];

                this.profiles.Values.CopyTo(pProfiles, 0);

                for (int i = 0; i < this.profiles.Count; i++)
                    profiles[i] = Profile.getXMLProfile(pProfiles[i]);

                return profiles;
            }
            set
            {
                // A null array is ignored, which leaves the current table as it is.
                if (value == null)
                    return;

                this.profiles.Clear();

                AudioProfile pProfile;
                foreach (Profile xP in value)
                {
                    pProfile = xP.getProfile();
                    // Hashtable.Add throws on a duplicate key, so a file with two profiles of the
                    // same name fails to load.
                    this.profiles.Add(pProfile.Name(), pProfile);
                }
            }
        }
        public static void saveProfileList(Hashtable profiles, string applicationPath, string file)
        {
            XmlSerializer s = new XmlSerializer(typeof(ProfileList));

            // The path is joined with a backslash; StreamWriter creates the file or overwrites an
            // existing one.
            TextWriter w = new StreamWriter(applicationPath + @"\" + file);
            s.Serialize(w, new ProfileList(profiles));
            w.Close();
        }
        public static Hashtable loadProfileList(string applicationPath, string file)
        {
            ProfileList profileList = null;

            XmlSerializer s = new XmlSerializer(typeof(ProfileList));

            TextReader r = new StreamReader(applicationPath + @"\" + file);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // DTDs are ignored and there is no resolver, so nothing outside the file is fetched
            // while reading it.
            readerSettings.DtdProcessing = DtdProcessing.Ignore;
            readerSettings.XmlResolver = null;
            XmlReader xr = XmlReader.Create(r, readerSettings);
            try
            {
                profileList = (ProfileList)s.Deserialize(xr);
            }
            finally
            {
                xr.Close();
                r.Close();
            }

            // A file with no profile elements returns the empty table made by the constructor;
            // malformed XML throws from Deserialize after both readers are closed.
            return profileList.getHashtable();
        }
        public Hashtable getHashtable()
        {
            return this.profiles;
        }
    }
}

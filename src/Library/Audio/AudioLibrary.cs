/*
 * Keeps an ordered, index-addressed list of AudioFileInfo tracks in an ArrayList.
 */
using System.Collections;

namespace Zalnetra.Library.Audio {
    class AudioLibrary {
        #region Class Level
        //Tracks
        ArrayList tracks;
        #endregion
        #region Constructor
        public AudioLibrary() {
            tracks = new ArrayList();
        }
        #endregion
        #region Methods
        #region Properties
        public bool IsEmpty() {
            if (tracks.Count > 0) {
                return false;
            }else {
                return true;
            }
        }
        public AudioFileInfo GetTrack(int index) {
            // Casts the stored item back to AudioFileInfo. An index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException, and RemoveTrack shifts later tracks down by one.
            return (AudioFileInfo)tracks[index];
        }
        #endregion
        #region Calls
        /// <summary>
        /// Duplicates are allowed; the new track is returned so the caller can keep working with
        /// it.
        /// </summary>
        public AudioFileInfo AddTrack(string path, string size, string date) {
            AudioFileInfo track = new AudioFileInfo(path, size, date);
            tracks.Add(track);
            return track;
        }
        public void RemoveTrack(int index) {
            tracks.RemoveAt(index);
        }
        #endregion
        #endregion
    }
}

using System.Collections;

namespace Zalnetra.Library.Audio {
    /// <summary>
    /// Tracks keep insertion order, and RemoveTrack shifts every later index down by one.
    /// </summary>
    class AudioLibrary {
        #region Class Level
        //Tracks
        ArrayList StateItem;
        #endregion
        #region Constructor
        public AudioLibrary() {
            StateItem = new ArrayList();
        }
        #endregion
        #region Methods
        #region Properties
        public bool IsEmpty() {
            if (StateItem.Count > 0) {
                return false;
            }else {
                return true;
            }
        }
        /// <summary>
        /// An out-of-range index throws ArgumentOutOfRangeException.
        /// </summary>
        public AudioFileInfo GetTrack(int item) {
            return (AudioFileInfo)StateItem[item];
        }
        #endregion
        #region Calls
        public AudioFileInfo AddTrack(string path, string name, string date) {
            AudioFileInfo state = new AudioFileInfo(path, name, date);
            StateItem.Add(state);
            return state;
        }
        public void RemoveTrack(int item) {
            StateItem.RemoveAt(item);
        }
        #endregion
        #endregion
    }
}

/*
 * Holds one library audio file's path, display name, size and date, with size and date kept as the
 * strings passed in.
 */
using Zalnetra.ShellProcess;

namespace Zalnetra.Library.Audio
{
    public class AudioFileInfo
    {
        private string _path;
        private string _name;
        private string _size;
        private string _date;

        public AudioFileInfo(string path, string size, string date)
        {
            _path = path;
            // The name is derived from the path once, here; SetPath later leaves it unchanged, and
            // SetName can change it independently of the path.
            _name = ShellRunner.GetFileName(path);
            _size = size;
            _date = date;
        }

        public string GetPath()
        {
            return _path;
        }
        public string GetName()
        {
            return _name;
        }
        public string GetSize()
        {
            return _size;
        }
        public string GetDate()
        {
            return _date;
        }
        public void SetPath(string value)
        {
            _path = value;
        }
        public void SetName(string value)
        {
            _name = value;
        }
        public void SetSize(string value)
        {
            _size = value;
        }
        public void SetDate(string value)
        {
            _date = value;
        }
    }
}

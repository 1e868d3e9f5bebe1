// Stand-in for the Shell32 COM interop (Interop.Shell32.dll, "Microsoft Shell Controls And Automation"):
// ShellClass.BrowseForFolder asks with a FolderBrowserDialog instead of the shell's folder picker.
using System.Windows.Forms;

namespace Shell32
{
    /// <summary>
    /// A folder returned by BrowseForFolder.
    /// </summary>
    public interface Folder
    {
    }

    /// <summary>
    /// A folder that knows its own item.
    /// </summary>
    public interface Folder2 : Folder
    {
        FolderItem Self { get; }
    }

    /// <summary>
    /// A shell item: its file system path.
    /// </summary>
    public interface FolderItem
    {
        string Path { get; }
    }

    /// <summary>
    /// The shell object.
    /// </summary>
    public class ShellClass
    {
        /// <summary>
        /// Asks for a folder with Title as the dialog's text; returns null when cancelled. The owner
        /// window, options and root folder are not used.
        /// </summary>
        public Folder BrowseForFolder(int Hwnd, string Title, int Options, object RootFolder)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                if (dialog.ShowDialog() != DialogResult.OK) { return null; }
                return new ChosenFolder(dialog.SelectedPath);
            }
        }

        private class ChosenFolder : Folder2, FolderItem
        {
            private readonly string m_path;

            public ChosenFolder(string path) { m_path = path; }

            public FolderItem Self { get { return this; } }

            public string Path { get { return m_path; } }
        }
    }
}

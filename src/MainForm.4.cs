using System.Windows.Forms;

namespace Zalnetra
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Lets list rows be updated from another thread by marshalling the call through the form.
		/// </summary>
		private delegate void ListRowUpdater(object state);
	}
}

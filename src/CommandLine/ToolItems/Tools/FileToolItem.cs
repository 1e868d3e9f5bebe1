/*
 * Tool item that pairs a tool name, which ToolFlowFactory uses to choose a flow, with a file path.
 */
namespace Zalnetra.CommandLine.ToolItems.Tools
{
    class FileToolItem : ToolItem
    {
        private string _name;
        private string _file;

        public FileToolItem(string name, string file)
        {
            _name = name;
            _file = file;
        }

        /// <summary>
        /// getName and setName override ToolItem; the file accessors exist only on this subclass.
        /// </summary>
        public override string getName()
        {
            return _name;
        }
        public string GetFile()
        {
            return _file;
        }

        public override void setName(string value)
        {
            _name = value;
        }
        public void SetFile(string value)
        {
            _file = value;
        }
    }
}

namespace Zalnetra.CommandLine.ToolItems.Tools
{
    /// <summary>
    /// Tool item that pairs a display name with a file path.
    /// </summary>
    class FileToolItem2 : ToolItem
    {
        private string name;
        private string file;

        public FileToolItem2(string name, string file)
        {
            this.name = name;
            this.file = file;            
        }
        public override string getName()
        {
            return name;
        }
        public string GetFile()
        {
            return file;
        }
        public override void setName(string value)
        {
            name = value;
        }
        public void SetFile(string value)
        {
            file = value;
        }
    }
}

namespace Zalnetra.CommandLine {
    abstract class CommandLineOption {
        public abstract string getName();
        public abstract void setName(string value);
    }
}

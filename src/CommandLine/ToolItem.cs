/*
 * Abstract base for a named item, with its name read and written through get and set methods.
 */
namespace Zalnetra.CommandLine {
    abstract class ToolItem {
        public abstract string getName();
        public abstract void setName(string value);
    }
}

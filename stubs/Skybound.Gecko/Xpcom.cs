// Stand-in for Skybound.Gecko.Xpcom of the GeckoFX browser (the XPCOM start-up of the Gecko engine).
// There is no engine to start: Initialize only records the folder it was given.
namespace Skybound.Gecko
{
    /// <summary>
    /// Start-up of the browser engine.
    /// </summary>
    public static class Xpcom
    {
        internal static string BinDirectory;

        public static void Initialize(string binDirectory)
        {
            BinDirectory = binDirectory;
        }
    }
}

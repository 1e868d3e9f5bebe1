/*
 * Carries one string as event data in a public, writable Text field.
 */
using System;

namespace Zalnetra.ShellProcess
{   
    public class TextEventArgs : EventArgs
    {
        public string Text;

        public TextEventArgs(string text)
        {
            Text = text;
        }
    }
}

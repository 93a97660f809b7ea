/*
 * Carries as event data the Option array passed to its constructor, storing the array reference as
 * given.
 */
using System;

namespace CMUC.Services
{
    public class OptionChangedEventArgs : EventArgs
    {
        public Option[] Options { get; private set; }

        public OptionChangedEventArgs(Option[] options)
        {
            Options = options;
        }
    }
}

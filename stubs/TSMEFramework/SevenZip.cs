// Stand-in for the maker's framework library (TSMEFramework.SevenZip): the event arguments and
// handler of an archive extraction.
using System;

namespace TSMEFramework.SevenZip
{
    /// <summary>
    /// The file an extraction works on.
    /// </summary>
    public class FileInfoEventArgs : EventArgs
    {
    }

    public delegate void ExtractProgressEventHandler(object sender, FileInfoEventArgs args);
}

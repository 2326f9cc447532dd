/*
 * Declares archive extraction from an input path to an output path, with events at start, during
 * progress and at finish.
 */
using System;
using TSMEFramework.SevenZip;

namespace ComponentPart.Services
{
    /// <summary>
    /// The start handler receives FileInfoEventArgs, while the finish event uses plain EventArgs
    /// through EventHandler.
    /// </summary>
    public delegate void ExtractStartedEventHandler(object sender, FileInfoEventArgs args);

    public interface ISevenZipService
    {
        void Extractor(string input, string output);

        event ExtractStartedEventHandler ExtractStartedEvent;
        
        event ExtractProgressEventHandler ExtractProgressEvent;
        event EventHandler ExtractFinishedEvent;
    }
}

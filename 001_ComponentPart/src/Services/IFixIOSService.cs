/*
 * Declares a firmware repair service. It checks a file at a path against a SHA-1 string, extracts
 * a source into a target, and repairs in Normal or Advanced mode, reporting through state and
 * progress events.
 */
using System;

namespace ComponentPart.Services
{
    public enum REPAIR_MODE
    {
        Normal,
        Advanced
    };

    /// <summary>
    /// Each of the three stages (checking, extracting and repairing) has three values: in progress,
    /// completed and failed.
    /// </summary>
    public enum REPAIR_STATE
    {
        Checking,
        CheckCompleted,
        CheckFailed,
        Extracting,
        ExtractCompleted,
        ExtractFailed,
        Repairing,
        RepairComplete,
        RepairFailed
    };

    /// <summary>
    /// The state handler also carries an Exception, so a failed state can be raised together with
    /// its cause.
    /// </summary>
    public delegate void RepairStateChangedEventHandler(REPAIR_STATE state, Exception ex);
    /// <summary>
    /// Progress is reported as a double value paired with a message string.
    /// </summary>
    public delegate void RepairProgressChangedEventHandler(double value, string message);

    public interface IFixIOSService
    {
        event RepairStateChangedEventHandler RepairStateChangedEvent;
        event RepairProgressChangedEventHandler RepairProgressChangedEvent;
        bool CheckFirmware(string strPath, string sha1);
        void ExtractFirmware(string source, string target);
        void Repair(string exSource, REPAIR_MODE mode);
    }
}

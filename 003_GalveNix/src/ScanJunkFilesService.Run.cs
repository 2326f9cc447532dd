using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using DeviceService.ScanFiles;
using GalveNix;

public partial class ScanJunkFilesService
{
    /// <summary>
    /// Allocates the progress block on first use, which leaves the service ready to run, and binds
    /// the scan device of the handle unless a run is under way. No device for the handle leaves
    /// the scan device null.
    /// </summary>
    unsafe void Init(int deviceHandle)
    {
        if (null == m_pbInfo)
        {
            m_pbInfo = (ProcessInfo*)Marshal.AllocHGlobal(sizeof(ProcessInfo));
            *m_pbInfo = default(ProcessInfo);
            m_bStopped = true;
        }
        if (m_bStopped && ((deviceHandle != m_deviceHandle) || (null == m_pScanDevice)))
        {
            m_pScanDevice = Module1.IosGetScanDevice(deviceHandle);
            m_deviceHandle = deviceHandle;
        }
    }

    unsafe int ScanJunkFiles()
    {
        return RunJunkFiles(true, PollScanProgress);
    }

    unsafe int CleanJunkFiles()
    {
        return RunJunkFiles(false, PollCleanProgress);
    }

    /// <summary>
    /// Raises the start event, runs the native scan or clean on a worker while this thread polls
    /// the progress block, keeps the junk size, raises the complete event with the final block and
    /// returns the native result.
    /// </summary>
    unsafe private int RunJunkFiles(bool scan, Action poll)
    {
        *m_pbInfo = default(ProcessInfo);
        m_pbInfo->ScanOrClean = scan;
        JunkFilesProgressEventArgs e = new JunkFilesProgressEventArgs();
        e.ScanOrClean = scan;
        raise_JunkFilesStartEvent(this, e);

        IntPtr device = (IntPtr)m_pScanDevice;
        IntPtr info = (IntPtr)m_pbInfo;
        Task<int> run = Task.Run(() => scan
            ? Module1.IosScanJunkFiles((IScanDevice*)device, (ProcessInfo*)info)
            : Module1.IosCleanJunkFiles((IScanDevice*)device, (ProcessInfo*)info));
        poll();
        int ret = run.Result;
        m_SizeofJunkFiles = m_pbInfo->FileSize;

        e = new JunkFilesProgressEventArgs();
        e.FileSize = m_pbInfo->FileSize;
        e.Message = new string(m_pbInfo->wszMessage);
        e.FileCount = m_pbInfo->FilesCount;
        e.SuspectCount = m_pbInfo->SuspectCount;
        e.Completed = m_pbInfo->Completed;
        e.ScanOrClean = m_pbInfo->ScanOrClean;
        raise_JunkFilesCompleteEvent(this, e);
        return ret;
    }

    /// <summary>
    /// Frees a progress block allocated by Init.
    /// </summary>
    unsafe static void FreeProcessInfo(ProcessInfo* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }
}

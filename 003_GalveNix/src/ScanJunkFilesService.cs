/*
 * Scans a device for junk files or cleans them, and reports progress through events. Each Start
 * method binds the device through Init and runs only if m_bStopped is true and a scan-device
 * pointer exists. While the operation runs, m_bStopped is false, which blocks a second start until
 * it finishes. Progress is read by repeatedly copying the shared native ProcessInfo block into new
 * event args until its Completed flag is set. Uninit frees that block, and Dispose(true) calls
 * Uninit.
 */
using System;
using System.ComponentModel.Composition;
using DeviceService.ScanFiles;
using GalveNix;

[Export(typeof(IScanJunkFilesService))]
public partial class ScanJunkFilesService : IScanJunkFilesService, IDisposable
{
    public virtual event JunkFilesProgressEventHandler JunkFilesStartEvent;

    protected virtual void raise_JunkFilesStartEvent(object sender, JunkFilesProgressEventArgs e)
    {
        JunkFilesProgressEventHandler handler = JunkFilesStartEvent;
        if (handler != null)
        {
            handler(sender, e);
        }
    }

    public virtual event JunkFilesProgressEventHandler JunkFilesCompleteEvent;

    protected virtual void raise_JunkFilesCompleteEvent(object sender, JunkFilesProgressEventArgs e)
    {
        JunkFilesProgressEventHandler handler = JunkFilesCompleteEvent;
        if (handler != null)
        {
            handler(sender, e);
        }
    }

    public virtual event JunkFilesProgressEventHandler JunkFilesProgressEvent;

    protected virtual void raise_JunkFilesProgressEvent(object sender, JunkFilesProgressEventArgs e)
    {
        JunkFilesProgressEventHandler handler = JunkFilesProgressEvent;
        if (handler != null)
        {
            handler(sender, e);
        }
    }

    unsafe public virtual int StartScanJunkFiles(int deviceHandle)
    {
        // -1 is returned when the guard below rejects the call.
        int ret = -1;
        Init(deviceHandle);
        if (m_bStopped && null != m_pScanDevice)
        {
            // The flag is cleared before the operation and set again after it returns, so it acts
            // as a busy marker.
            m_bStopped = false;
            ret = ScanJunkFiles();
            m_bStopped = true;
        }
        return ret;
    }


    /// <summary>
    /// Follows the same guard and busy-flag sequence as StartScanJunkFiles, but calls
    /// CleanJunkFiles.
    /// </summary>
    unsafe public virtual int StartCleanJunkFiles(int deviceHandle)
    {
        int ret = -1;
        Init(deviceHandle);
        if (m_bStopped && null != m_pScanDevice)
        {
            m_bStopped = false;
            ret = CleanJunkFiles();
            m_bStopped = true;
        }
        return ret;
    }

    unsafe void PollScanProgress()
    {
        JunkFilesProgressEventArgs e;
        do
        {
            // A fresh args object on each pass keeps every raised event a separate snapshot,
            // unchanged by later reads of the shared block.
            e = new JunkFilesProgressEventArgs();
            e.FileSize = m_pbInfo->FileSize;
            // The message is copied up to its terminating null character.
            e.Message = new string(m_pbInfo->wszMessage);
            e.FileCount = m_pbInfo->FilesCount;
            e.SuspectCount = m_pbInfo->SuspectCount;
            e.Completed = (true == m_pbInfo->Completed);
            e.ScanOrClean = (true == m_pbInfo->ScanOrClean);
            // Snapshots with zero size or an empty message are skipped. The loop still stops after
            // the first snapshot whose Completed flag is set, whether or not that one was raised.
            if (e.FileSize > 0 && e.Message.Length > 0)
                raise_JunkFilesProgressEvent(this, e);
        } while (!e.Completed);
    }

    unsafe void PollCleanProgress()
    {
        JunkFilesProgressEventArgs e;
        do
        {
            e = new JunkFilesProgressEventArgs();
            e.FileSize = m_pbInfo->FileSize;
            e.Message = new string(m_pbInfo->wszMessage);
            e.FileCount = m_pbInfo->FilesCount;
            e.SuspectCount = m_pbInfo->SuspectCount;
            e.Completed = (true == m_pbInfo->Completed);
            e.ScanOrClean = (true == m_pbInfo->ScanOrClean);
            // Unlike the scan loop, every snapshot is raised here, including empty ones and the
            // final completed one.
            raise_JunkFilesProgressEvent(this, e);
        } while (!e.Completed);
    }
   

    unsafe private ProcessInfo* m_pbInfo;
    unsafe private IScanDevice* m_pScanDevice;
    private int m_deviceHandle;
    private Boolean m_bStopped = false;
    private long m_SizeofJunkFiles;

    unsafe void Uninit()
    {
        if (m_pbInfo != null)
        {
            // The pointer is cleared after freeing, so a second Uninit call does nothing.
            FreeProcessInfo(m_pbInfo);
            m_pbInfo = null;
        }
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            Uninit();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

// Stand-in for the host application's system repair (TS.Service). There is no phone and no
// firmware server here: the firmware a device needs comes with its description, the download
// fetches that firmware's URL, the check compares the file's SHA1, the package is extracted, and
// the repair walks the extracted files in place of writing them to a phone. Each step calls the
// wizard's callbacks in the order its pages expect.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ComponentPart.Services;
using TS.Service.Device;

namespace TS.Service
{
    /// <summary>
    /// Told when the repair device connects or disconnects.
    /// </summary>
    public interface IConnentionChangedProcessor
    {
        void OnConnected();
        void OnDisconnected();
    }

    /// <summary>
    /// Told about a firmware query: its start, the firmware found, and its end (0 on success).
    /// </summary>
    public interface IFirmwareChecker
    {
        void OnStart();
        void OnFirmwareInfo(string strBuildVersion, string strProductVersion, string strFirmwareURL, string strFirmwareSHA1);
        void OnCompleted(int iError);
    }

    /// <summary>
    /// Told about a firmware download: its start, the bytes so far, and its end (0 on success).
    /// </summary>
    public interface IFirmwareDownloader
    {
        void OnStart();
        void OnDownloading(long downloadSize, long totalSize);
        void OnCompleted(int iError);
    }

    /// <summary>
    /// Told about a repair, phase by phase: check, extract, repair. Progress runs from 0 to 100.
    /// </summary>
    public interface IRepairSystemProcessor
    {
        void OnCheckStarted();
        void OnCheckProgress(int iCurrent, int iTotal);
        void OnCheckCompleted(bool isSucceed);
        void OnExtractStarted();
        void OnExtractProgress(int iCurrent, int iTotal);
        void OnExtractComplete(bool isSucceed);
        void OnRepairStart();
        void OnRepairProgress(int iOperation, int iCurrent, int iTotal, string strMessage);
        void OnRepairComplete(int iError);
        void OnRepairCountStart(int iCount);
        void OnRepairCountComplete(int iCount);
    }

    /// <summary>
    /// The repair of one device: its firmware query, download and repair, each reported to the
    /// callback set for it. The int results are 0 on success.
    /// </summary>
    public interface ISystemRepair
    {
        string DeviceID { get; }
        IDeviceContext RepairDevice { get; }
        bool IsAdvanceModel { get; set; }
        string FirmwareVersion { get; }
        string FirmwareURL { get; }
        string FirmwareFolder { get; set; }
        string FirmwarePath { get; set; }
        void SetConnectionChangedCallback(IConnentionChangedProcessor processor);
        void SetCheckFirmwareCallback(IFirmwareChecker checker);
        void SetDownloadFirmwareCallback(IFirmwareDownloader downloader);
        void SetRepairCallback(IRepairSystemProcessor processor);
        /// <summary>
        /// Queries the firmware of the repair device; callbacks follow only when it returns 0.
        /// </summary>
        int CheckFirmwareVersion();
        /// <summary>
        /// Starts downloading FirmwareURL to FirmwarePath; callbacks follow only when it returns 0.
        /// </summary>
        int StartDownload();
        void StopDownload();
        /// <summary>
        /// Starts repairing the device with FirmwarePath; callbacks follow only when it returns 0.
        /// </summary>
        int StartRepair();
        void StopRepair();
    }

    internal class SystemRepairService : ISystemRepair, IDisposable
    {
        private static readonly int ERROR_NONE = 0;
        private static readonly int ERROR_NO_DEVICE = 1;
        private static readonly int ERROR_NO_FIRMWARE = 2;
        private static readonly int ERROR_DOWNLOAD = 3;
        private static readonly int ERROR_CHECK = 4;
        private static readonly int ERROR_EXTRACT = 5;
        private static readonly int ERROR_STOPPED = 6;
        private static readonly int HASH_BLOCK_SIZE = 1024 * 1024;

        private readonly DeviceManager m_deviceService;
        private volatile IConnentionChangedProcessor m_connectionCallback;
        private volatile IFirmwareChecker m_checkCallback;
        private volatile IFirmwareDownloader m_downloadCallback;
        private volatile IRepairSystemProcessor m_repairCallback;
        private volatile WebClient m_webClient;
        private volatile bool m_stopRepair;

        public SystemRepairService(DeviceManager deviceService)
        {
            m_deviceService = deviceService;
            m_deviceService.DeviceConnected += DeviceService_DeviceConnected;
            m_deviceService.DeviceDisconnected += DeviceService_DeviceDisconnected;
            TakeDevice(m_deviceService.GetConnectedDevice());
        }

        public string DeviceID { get; private set; }
        public IDeviceContext RepairDevice { get; private set; }
        public bool IsAdvanceModel { get; set; }
        public string FirmwareVersion { get; private set; }
        public string FirmwareURL { get; private set; }
        public string FirmwareFolder { get; set; }
        public string FirmwarePath { get; set; }

        public void SetConnectionChangedCallback(IConnentionChangedProcessor processor)
        {
            m_connectionCallback = processor;
        }

        public void SetCheckFirmwareCallback(IFirmwareChecker checker)
        {
            m_checkCallback = checker;
        }

        public void SetDownloadFirmwareCallback(IFirmwareDownloader downloader)
        {
            m_downloadCallback = downloader;
        }

        public void SetRepairCallback(IRepairSystemProcessor processor)
        {
            m_repairCallback = processor;
        }

        /// <summary>
        /// Answers with the firmware described for the repair device.
        /// </summary>
        public int CheckFirmwareVersion()
        {
            IDeviceContext device = RepairDevice;
            if (null == device)
            {
                return ERROR_NO_DEVICE;
            }
            FirmwareInfo firmware = device.FirmwareInfo;
            if (null == firmware || string.IsNullOrEmpty(firmware.URL))
            {
                return ERROR_NO_FIRMWARE;
            }
            IFirmwareChecker checker = m_checkCallback;
            if (null != checker)
            {
                checker.OnStart();
            }
            FirmwareVersion = firmware.ProductVersion;
            FirmwareURL = firmware.URL;
            checker = m_checkCallback;
            if (null != checker)
            {
                checker.OnFirmwareInfo(firmware.BuildVersion, firmware.ProductVersion, firmware.URL, firmware.SHA1);
                checker.OnCompleted(ERROR_NONE);
            }
            return ERROR_NONE;
        }

        /// <summary>
        /// Downloads to FirmwarePath with ".tmp" appended, and renames the file once it is whole.
        /// </summary>
        public int StartDownload()
        {
            string firmwarePath = FirmwarePath;
            if (string.IsNullOrEmpty(FirmwareURL) || string.IsNullOrEmpty(firmwarePath))
            {
                return ERROR_NO_FIRMWARE;
            }
            string tempPath = firmwarePath + ".tmp";
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(firmwarePath));
            }
            catch (Exception)
            {
                return ERROR_DOWNLOAD;
            }

            WebClient client = new WebClient();
            client.DownloadProgressChanged += (s, e) =>
            {
                IFirmwareDownloader downloader = m_downloadCallback;
                if (null != downloader)
                {
                    downloader.OnDownloading(e.BytesReceived, e.TotalBytesToReceive);
                }
            };
            client.DownloadFileCompleted += (s, e) =>
            {
                int iError = ERROR_NONE;
                if (e.Cancelled)
                {
                    iError = ERROR_STOPPED;
                }
                else if (null != e.Error)
                {
                    iError = ERROR_DOWNLOAD;
                }
                else
                {
                    try
                    {
                        File.Delete(firmwarePath);
                        File.Move(tempPath, firmwarePath);
                    }
                    catch (IOException)
                    {
                        iError = ERROR_DOWNLOAD;
                    }
                }
                m_webClient = null;
                client.Dispose();
                IFirmwareDownloader downloader = m_downloadCallback;
                if (null != downloader)
                {
                    downloader.OnCompleted(iError);
                }
            };
            m_webClient = client;
            IFirmwareDownloader started = m_downloadCallback;
            if (null != started)
            {
                started.OnStart();
            }
            client.DownloadFileAsync(new Uri(FirmwareURL), tempPath);
            return ERROR_NONE;
        }

        public void StopDownload()
        {
            WebClient client = m_webClient;
            if (null != client)
            {
                client.CancelAsync();
            }
        }

        public int StartRepair()
        {
            if (!m_deviceService.IsDeviceConnected(DeviceID))
            {
                return ERROR_NO_DEVICE;
            }
            string firmwarePath = FirmwarePath;
            if (string.IsNullOrEmpty(firmwarePath) || !File.Exists(firmwarePath))
            {
                return ERROR_NO_FIRMWARE;
            }
            FirmwareInfo firmware = RepairDevice.FirmwareInfo;
            string sha1 = null == firmware ? null : firmware.SHA1;
            string deviceID = DeviceID;
            m_stopRepair = false;
            Task.Factory.StartNew(() => Repair(deviceID, firmwarePath, sha1), TaskCreationOptions.LongRunning);
            return ERROR_NONE;
        }

        public void StopRepair()
        {
            m_stopRepair = true;
        }

        public void Dispose()
        {
            m_deviceService.DeviceConnected -= DeviceService_DeviceConnected;
            m_deviceService.DeviceDisconnected -= DeviceService_DeviceDisconnected;
            StopDownload();
            StopRepair();
        }

        /// <summary>
        /// Check, extract, then repair: a failed or stopped phase ends the run with its error.
        /// </summary>
        private void Repair(string deviceID, string firmwarePath, string sha1)
        {
            CallRepair(p => p.OnCheckStarted());
            bool isChecked = CheckFirmware(firmwarePath, sha1);
            CallRepair(p => p.OnCheckCompleted(isChecked));
            if (!isChecked)
            {
                CallRepair(p => p.OnRepairComplete(m_stopRepair ? ERROR_STOPPED : ERROR_CHECK));
                return;
            }

            CallRepair(p => p.OnExtractStarted());
            string folder = Path.Combine(Path.GetDirectoryName(firmwarePath), Path.GetFileNameWithoutExtension(firmwarePath));
            List<string> files = ExtractFirmware(firmwarePath, folder);
            CallRepair(p => p.OnExtractComplete(null != files));
            if (null == files)
            {
                CallRepair(p => p.OnRepairComplete(m_stopRepair ? ERROR_STOPPED : ERROR_EXTRACT));
                return;
            }

            CallRepair(p => p.OnRepairStart());
            CallRepair(p => p.OnRepairCountStart(files.Count));
            for (int i = 0; i < files.Count; i++)
            {
                if (m_stopRepair || !m_deviceService.IsDeviceConnected(deviceID))
                {
                    CallRepair(p => p.OnRepairComplete(m_stopRepair ? ERROR_STOPPED : ERROR_NO_DEVICE));
                    return;
                }
                int iCurrent = (i + 1) * 100 / files.Count;
                string strFile = files[i];
                CallRepair(p => p.OnRepairProgress(0, iCurrent, 100, strFile));
            }
            CallRepair(p => p.OnRepairCountComplete(files.Count));
            CallRepair(p => p.OnRepairComplete(ERROR_NONE));
        }

        /// <summary>
        /// Compares the file's SHA1 with the expected one, when one is known.
        /// </summary>
        private bool CheckFirmware(string firmwarePath, string sha1)
        {
            try
            {
                using (FileStream stream = File.OpenRead(firmwarePath))
                using (SHA1 hash = SHA1.Create())
                {
                    byte[] buffer = new byte[HASH_BLOCK_SIZE];
                    long length = Math.Max(stream.Length, 1);
                    int read;
                    while (0 < (read = stream.Read(buffer, 0, buffer.Length)))
                    {
                        if (m_stopRepair)
                        {
                            return false;
                        }
                        hash.TransformBlock(buffer, 0, read, null, 0);
                        int iCurrent = (int)(stream.Position * 100 / length);
                        CallRepair(p => p.OnCheckProgress(iCurrent, 100));
                    }
                    hash.TransformFinalBlock(buffer, 0, 0);
                    string actual = BitConverter.ToString(hash.Hash).Replace("-", string.Empty);
                    return string.IsNullOrEmpty(sha1) || string.Equals(actual, sha1, StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts the firmware package into the folder and returns the files, or null on failure
        /// or stop.
        /// </summary>
        private List<string> ExtractFirmware(string firmwarePath, string folder)
        {
            List<string> files = new List<string>();
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(firmwarePath))
                {
                    int count = archive.Entries.Count;
                    for (int i = 0; i < count; i++)
                    {
                        if (m_stopRepair)
                        {
                            return null;
                        }
                        ZipArchiveEntry entry = archive.Entries[i];
                        if (!string.IsNullOrEmpty(entry.Name))
                        {
                            string path = Path.Combine(folder, entry.FullName);
                            Directory.CreateDirectory(Path.GetDirectoryName(path));
                            entry.ExtractToFile(path, true);
                            files.Add(path);
                        }
                        int iCurrent = (i + 1) * 100 / count;
                        CallRepair(p => p.OnExtractProgress(iCurrent, 100));
                    }
                }
            }
            catch (InvalidDataException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
            return files;
        }

        private void CallRepair(Action<IRepairSystemProcessor> call)
        {
            IRepairSystemProcessor processor = m_repairCallback;
            if (null != processor)
            {
                call(processor);
            }
        }

        /// <summary>
        /// A newly connected device becomes the repair device; another device's firmware answer is
        /// dropped.
        /// </summary>
        private void TakeDevice(IDeviceContext device)
        {
            if (null == device)
            {
                return;
            }
            if (device.ID != DeviceID)
            {
                FirmwareVersion = null;
                FirmwareURL = null;
            }
            DeviceID = device.ID;
            RepairDevice = device;
        }

        private void DeviceService_DeviceConnected(IDeviceContext device)
        {
            TakeDevice(device);
            IConnentionChangedProcessor processor = m_connectionCallback;
            if (null != processor)
            {
                processor.OnConnected();
            }
        }

        private void DeviceService_DeviceDisconnected(IDeviceContext device)
        {
            if (device.ID != DeviceID)
            {
                return;
            }
            IConnentionChangedProcessor processor = m_connectionCallback;
            if (null != processor)
            {
                processor.OnDisconnected();
            }
        }
    }
}

// Stand-in for the host application's helpers (TS.Framework.Helper, TS.Framework.Util): network
// state and ping, free disk space, the settings file, and byte counts as text.
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.NetworkInformation;

namespace TS.Framework.Helper
{
    /// <summary>
    /// Network state through the framework's network information.
    /// </summary>
    public static class NetworkHelper
    {
        private static readonly int PING_TIMEOUT = 3000;

        /// <summary>
        /// Raised when the network becomes available or is lost.
        /// </summary>
        public static event NetworkAvailabilityChangedEventHandler AvailabilityChangedEvent
        {
            add { NetworkChange.NetworkAvailabilityChanged += value; }
            remove { NetworkChange.NetworkAvailabilityChanged -= value; }
        }

        public static bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// True when the host answers a ping within three seconds.
        /// </summary>
        public static bool NetworkPing(string host)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    return IPStatus.Success == ping.Send(host, PING_TIMEOUT).Status;
                }
            }
            catch (PingException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Whether any network connection is up.
    /// </summary>
    public static class NetworkStatus
    {
        public static bool IsNetworkAvailable()
        {
            return NetworkHelper.IsNetworkAvailable();
        }
    }

    /// <summary>
    /// Free space of the fixed drives.
    /// </summary>
    public static class DiskHelper
    {
        /// <summary>
        /// Returns the root folder of the ready fixed drive with the most free space.
        /// </summary>
        public static string GetHardDiskLargestFreeSpace()
        {
            string root = null;
            long largest = -1;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (DriveType.Fixed != drive.DriveType || !drive.IsReady)
                {
                    continue;
                }
                if (drive.AvailableFreeSpace > largest)
                {
                    largest = drive.AvailableFreeSpace;
                    root = drive.RootDirectory.FullName;
                }
            }
            return root;
        }

        /// <summary>
        /// Returns the free bytes of the drive that holds the folder.
        /// </summary>
        public static long GetSpecifyDirectoryFreeSpace(string folder)
        {
            return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(folder))).AvailableFreeSpace;
        }
    }

    /// <summary>
    /// Reads and writes the appSettings of a configuration file.
    /// </summary>
    public class AppConfigHelper
    {
        private readonly Configuration m_config;

        public AppConfigHelper(string configPath)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = configPath;
            m_config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Returns the value of the key, or null when the file has none.
        /// </summary>
        public string ReadConfig(string key)
        {
            KeyValueConfigurationElement element = m_config.AppSettings.Settings[key];
            return null == element ? null : element.Value;
        }

        /// <summary>
        /// Sets the key to the value and saves the file.
        /// </summary>
        public void WriteConfig(KeyValuePair<string, string> setting)
        {
            m_config.AppSettings.Settings.Remove(setting.Key);
            m_config.AppSettings.Settings.Add(setting.Key, setting.Value);
            m_config.Save(ConfigurationSaveMode.Modified);
        }
    }
}

namespace TS.Framework.Util
{
    /// <summary>
    /// Byte counts as text in the largest unit that keeps them at 1 or more, such as "1.5 MB".
    /// </summary>
    public static class StorageExtensions
    {
        private static readonly string[] STORAGE_UNITS = { "B", "KB", "MB", "GB", "TB" };

        public static string ToStorage(this double bytes)
        {
            int unit = 0;
            while (bytes >= 1024 && unit < STORAGE_UNITS.Length - 1)
            {
                bytes /= 1024;
                unit++;
            }
            return bytes.ToString("0.##") + " " + STORAGE_UNITS[unit];
        }

        public static string ToStorage(this long bytes)
        {
            return ((double)bytes).ToStorage();
        }
    }
}

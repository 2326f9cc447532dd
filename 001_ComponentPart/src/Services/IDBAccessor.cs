/*
 * Declares the data-access contract. It reads and updates table rows, loads plugin, assembly,
 * product and linker data, gets and sets key-value configuration, and writes and looks up firmware
 * records by device type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ComponentPart.Services
{
    public interface IDBAccessor
    {
        /// <summary>
        /// The caller's DataRow is passed by ref and the int return gives the outcome. The overload
        /// at the end of the interface matches on a dictionary of field-value conditions instead of
        /// a single field and key.
        /// </summary>
        int ReadFromTable(string table, string field, string key, ref DataRow value);
        int UpdateToTable(string table, string field, string key, string dstField, string dstValue);
        Dictionary<int, PluginInfo> LoadPluginInfos();
        AssemblyInfo LoadAssemblyInfo();
        int LoadProductID();
        String LoadLinkerUrl(string linker);
        void SetConfigValue(string name, string value);
        string GetConfigValue(string name);

        string ProductTypeToDeviceType(string product);

        /// <summary>
        /// WriteFirmwareData and UpdateFirmwareData take the same six string arguments in the same
        /// order, starting with a database path.
        /// </summary>
        void WriteFirmwareData(string dbPath, string _deviceType, string _buildVersion,
            string _productVersion, string sha1, string url);

        FirmwareInfo GetFirmwareInfo(string deviceType);

        void UpdateFirmwareData(string dbPath, string _deviceType, string _buildVersion
           , string _productVersion, string sha1, string url);

        int ReadFromTable(string table, Dictionary<string, string> condition, ref DataRow value);
    }
}

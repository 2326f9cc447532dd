/*
 * Declares updating firmware data at a database path and looking up JSON firmware data by product
 * version.
 */
using System;

namespace ComponentPart.Services
{
    public interface IFirmwareService
    {
        void UpdateFirmwareData(String dbPath);
        FirmwareJsonData GetFirmwareDataFromJson(String productVersion);
    }
}

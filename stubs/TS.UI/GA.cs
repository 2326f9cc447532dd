// Stand-in for the host application's usage report codes (GA): the categories and actions the
// wizard reports.
namespace GA
{
    public enum Category
    {
        SystemRepair,
        Repair,
        TOOLS
    }

    public enum Action
    {
        SystemRepair_StartMode,
        SystemRepair_FirmewareDownload,
        SystemRepair_SelectPath,
        SystemRepair_FirewareInfo,
        SystemRepair_FirewareInfo_Success,
        SystemRepair_FirewareInfo_Failed,
        SystemRepair_CopyFirewareInfor,
        SystemRepair_SelectFirmware,
        SystemRepair_AdvanceRepairFailed_Feedback,
        FIRMWARE_DOWNLOAD_COMPLETED,
        REPAIR_START,
        REPAIR_TRIAL_TO_BUY,
        REPAIR_NORMAL_TO_ADVANCE,
        ITEM_ENABLED,
        ITEM_START,
        ITEM_SUCCESS,
        ITEM_FAIL
    }
}

/*
 * Defines numeric operation codes that the WriteWebLog methods take, plus a logging and reporting
 * contract. The contract covers product ID lookup, registration limit, blacklist and expiry
 * checks, file reports, feedback and user identifiers. File reporting and feedback each have a
 * completion delegate declared here, exposed as events on the interface. The enum values are
 * explicit integers grouped by feature, not listed in numeric order.
 */
namespace ComponentPart.Services
{
    /// <summary>
    /// File report completion carries a success flag plus an id and a file name, while feedback
    /// completion carries only the flag.
    /// </summary>
    public delegate void ReportFileCompletedEventHandler(bool succeed, string id, string fileName);
    public delegate void FeedBackCompletedEventHandler(bool succeed);
    /// <summary>
    /// Every member has an explicit value. C# gives a member without one the previous value plus
    /// one, so a new member after USER_OPERATION_PUSH_ICAREFONE_DOWNLOAD (17003) would silently
    /// become 17004, the value of USER_OPERATION_RESET. C# allows such duplicates: the two names
    /// then compare equal, and ToString may return either name.
    /// </summary>
    public enum OperationCode
    {
        /// <summary>
        /// This is the only negative member; every other code is 10000 or higher, so -1 cannot
        /// coincide with an operation code.
        /// </summary>
        USER_OPERATION_NONE = -1,	                                    // 初始化值
        USER_OPERATION_REGIST = 10000,	                                // 用户在点击注册按钮时，记录
        USER_OPERATION_REGIST_SUCCEED = 10003,	                        // 用户注册成功
        USER_OPERATION_REGIST_FAILED = 10004,	                        // 注册失败
        USER_OPERATION_BUY = 10017,	                                    // 用户点击立即购买
        USER_OPERATION_STARTUP = 10201,	                                // 用户启动软件的次数
        USER_OPERATION_EXIT = 10202,	                        	    // 用户退出软件
        /// <summary>
        /// Numbered 10018 but declared after 10201 and 10202, so declaration order differs from
        /// numeric order. Enum.GetValues returns members sorted by value, not in this listing's
        /// order.
        /// </summary>
        USER_OPERATION_FACEBOOK = 10018,	                        	// 点击 Facebook
        USER_OPERATION_SHARE = 10019,	                                // 点击分享按钮

        /// <summary>
        /// This value sits in the 17000 range beside the push codes, apart from the neighbouring
        /// 10000-range actions.
        /// </summary>
        USER_OPERATION_RESET = 17004,	                                // 用户点击重置按钮

        USER_OPERATION_STOP_SCAN = 10615,	                            // 用户扫描过程中停止扫描，记录下用户的扫描时间，并传到服务器

        USER_OPERATION_SCAN_OVER = 10616,	                            // 用户扫描完毕-状况一
        USER_OPERATION_RESCAN = 10617,	                                // 用户点击重新扫描，重新开始计算扫描时间，并传到服务器
        USER_OPERATION_START_CLEAN = 10618,	                            // 开始清理
        USER_OPERATION_STOP_CLEAN = 10619,	                            // 用户在清理过程中停止清理并记录下批量清理的时间
        USER_OPERATION_CLEAN_OVER = 10625,	                            // 用户清理完毕
        USER_OPERATION_START_CLEAN_TEMP_FILES = 10626,	                // 开始清理临时文件
        USER_OPERATION_STOP_CLEAN_TEMP_FILES = 10627,	                // 终止清理临时文件
        USER_OPERATION_CLEAN_TEMP_FILES_OVER = 10628,	                // 用户清理临时文件完毕

        USER_OPERATION_ENTER_PHOTO_CLEAN = 10629,	                    // 进入照片备份和压缩界面
        USER_OPERATION_START_BACKUP_AND_COMPRESS_PHOTOS = 10630,	    // 开始照片备份和压缩操作
        USER_OPERATION_STOP_BACKUP_AND_COMPRESS_PHOTOS = 10631,	        // 停止照片备份和压缩操作
        USER_OPERATION_BACKUP_AND_COMPRESS_PHOTOS_COMPLETE = 10632,	    // 照片备份和压缩完成
        USER_OPERATION_ENTER_BACKUP_AND_DELETE_PHOTOS = 10633,	        // 进入照片备份和删除界面
        USER_OPERATION_START_BACKUP_AND_DELETE_PHOTOS = 10634,	        // 开始照片备份和删除操作
        USER_OPERATION_STOP_BACKUP_AND_DELETE_PHOTOS = 10635,	        // 停止照片备份和删除操作
        USER_OPERATION_BACKUP_AND_DELETE_PHOTOS_COMPLETE = 10636,	    // 照片备份和删除完成

        USER_OPERATION_ENTER_LARGE_FILES_BACKUP_AND_CLEAN = 10637,	    // 进入大文件备份和清理界面
        USER_OPERATION_START_LARGE_FILES_BACKUP_AND_CLEAN = 10638,	    // 开始大文件备份和清理操作
        USER_OPERATION_STOP_LARGE_FILES_BACKUP_AND_CLEAN = 10639,	    // 停止大文件备份和清理操作
        USER_OPERATION_LARGE_FILES_BACKUP_AND_CLEAN_COMPLETE = 10640,	// 大文件备份和压清理完成

        USER_OPERATION_ENTER_CLEAN_APPS = 10641,	                    // 进入清理APP界面
        USER_OPERATION_START_CLEAN_APPS = 10642,	                    // 开始清理APP操作
        USER_OPERATION_STOP_CLEAN_APPS = 10643,	                        // 停止清理APP操作
        USER_OPERATION_CLEAN_APPS_COMPLETE = 10644,	                    // 清理APP完成

        USER_OPERATION_CLEAN_OVER_SHARE = 10646,	                    // 清理完成分享

        /// <summary>
        /// The listing is out of numeric order here too: 11101 comes before 11100 and 11001.
        /// </summary>
        USER_OPERATION_INSTALL_ITUNES = 11101,	                        // 安装Itunes
        USER_OPERATION_DELETE_ITUNESCDB = 11100,	                    // 从Itunes中删除异常
        USER_OPERATION_CHECK_ITUNES = 11001,	                        // 检测系统Itunes

        USER_OPERATION_ENTER_MARKET_LINK = 10205,	                    // 用户不符合vip，点击更多功能，打开链接
        USER_OPERATION_EXIT_MARKET_DIALOG = 10207,	                    // 用户关闭市场的弹出

        USER_OPERATION_ENTER_RECOVER_MODE = 10903,	                    // 用户进入恢复模式的操作
        /// <summary>
        /// Success codes are not adjacent to their action codes. Entering recovery mode is 10903
        /// but its success is 16039, and exiting is 10904 with success 10041, so no offset from an
        /// action value gives its success value.
        /// </summary>
        USER_OPERATION_ENTER_RECOVER_MODE_SUCCESS = 16039,      	    // 用户进入恢复模式成功

        USER_OPERATION_EXIT_RECOVERY_MODE = 10904,	                    // 用户退出恢复模式的操作
        USER_OPERATION_EXIT_RECOVERY_MODE_SUCCESS = 10041,  	        // 用户退出恢复模式成功

        USER_OPERATION_LAUNCH_SERVICE = 10273,		                	// 启动服务的次数
        USER_OPERATION_IOS_IS_NORMAL = 10711,		                    // 反馈iOS无问题

        USER_OPERATION_ENTER_DOWNLOAD_PAGE = 10712,                     // 用户跳转到下载新固件页面
        USER_OPERATION_BACKUP_ADVANCE_REPAIR = 16066,                   // 在检测之前的备份
        USER_OPERATION_BACKUP_IOS = 10713,		                        // 备份iOS文件到本地
        /// <summary>
        /// Match and mismatch are 16047 and 16048, outside the 10712 to 10721 run of the
        /// surrounding repair codes.
        /// </summary>
        USER_OPERATION_FRIMWARE_MATCH = 16047,		                    // 固件匹配
        USER_OPERATION_FRIMWARE_MISMATCH = 16048,		                // 固件不匹配
        USER_OPERATION_CHECK_FIRMWARE = 10714,	                        // 点击检测iOS文件按钮
        USER_OPERATION_REPAIR_SUCCESS = 10715,		                    // iOS修复成功
        USER_OPERATION_REPAIR_FAIL = 10716,			                    // iOS修复失败
        USER_OPERATION_IMPORT_FIRMWARE = 10717,		                    // 导入旧版火火鸟路径下固件
        USER_OPERATION_BEGIN_DOWNLOAD_FIRMWARE = 10718,	                // 开始下载固件

        USER_OPERATION_DEVICE_MODE_BEFORE_REPAIR = 10721,	            // 开始修复之前记录设备的当前模式

        USER_OPERATION_START_ERASER = 11300,	                        // 清除生成类软件
        USER_OPERATION_STOP_ERASER = 11301,		                        // 取消清除生成类软件
        USER_OPERATION_START_ERASE_SYSTEMSETTINGS = 11302,	            // 清除系统定位
        USER_OPERATION_START_ADVANCEERASER = 11303,		                // 高级清理
        USER_OPERATION_STOP_ADVANCEERASER = 11304,		                // 取消高级清理
        USER_OPERATION_ERASERDATA_SUCCEED = 11305,		                // 清除数据成功
        USER_OPERATION_ERASERDATA_FAILED = 11306,		                // 清除数据失败
        USER_OPERATION_CONNECT_SUCCESS = 16012,		                    // 连接成功
        USER_OPERATION_DEVICE_INFOMATION = 16014, 	                    //记录设备信息

                                                                        // 设置界面的功能点统计
        USER_OPERATION_SETTING_THEMES_BLUE = 16017,	                    // 设置界面的换肤-青色
        USER_OPERATION_SETTING_THEMES_GREEN = 16018,	                // 设置界面的换肤-绿色
        USER_OPERATION_SETTING_THEMES_PURPLE = 16019,	                // 设置界面的换肤-紫色
        /// <summary>
        /// The settings codes run contiguously from 16017 to 16033, with the eight languages at
        /// 16020 through 16027.
        /// </summary>
        USER_OPERATION_SETTING_LANGUAGE_DE = 16020,	                    // 设置界面的语言-德语
        USER_OPERATION_SETTING_LANGUAGE_CN = 16021,	                    // 设置界面的语言-简体中文
        USER_OPERATION_SETTING_LANGUAGE_TW = 16022,	                    // 设置界面的语言-繁体中文
        USER_OPERATION_SETTING_LANGUAGE_US = 16023,	                    // 设置界面的语言-英语
        USER_OPERATION_SETTING_LANGUAGE_JP = 16024,	                    // 设置界面的语言-日语
        USER_OPERATION_SETTING_LANGUAGE_ES = 16025,	                    // 设置界面的语言-西班牙语
        USER_OPERATION_SETTING_LANGUAGE_FR = 16026,	                    // 设置界面的语言-法语
        USER_OPERATION_SETTING_LANGUAGE_RU = 16027,	                    // 设置界面的语言-俄语
        USER_OPERATION_SETTING_HELP = 16028,	                        // 设置界面-帮助
        USER_OPERATION_SETTING_UPDATES = 16029,	                        // 设置界面-软件更新
        USER_OPERATION_SETTING_FEEDBACK = 16030,	                    // 设置界面-报告BUG
        USER_OPERATION_SETTING_ABOUT = 16031,	                        // 设置界面-关于
        USER_OPERATION_SETTING_REGISITER = 16032,	                    // 设置界面-立即注册
        USER_OPERATION_SETTING_UPGRADEPRO = 16033,	                    // 设置界面-立即升级

        USER_OPERATION_PUSH_ICAREFONE_OPEN = 17001,                     //  推送iCareFone开启
        USER_OPERATION_PUSH_ICAREFONE_CLOSE = 17002,                    // 推送iCareFone取消
        /// <summary>
        /// The last member has no trailing comma, so appending a member below means adding one
        /// here, along with an explicit value.
        /// </summary>
        USER_OPERATION_PUSH_ICAREFONE_DOWNLOAD = 17003	                // 推送iCareFone跳转至官网下载页面



    }

    /// <summary>
    /// Both events use the completion delegates declared at the top of this file.
    /// </summary>
    public interface IWebLogService
    {
        int GetProductID();
        /// <summary>
        /// This method returns nothing, so callers get no success indication. The WithResult
        /// overloads return a bool, and one of them also takes an email.
        /// </summary>
        void WriteWebLogWithoutResult(OperationCode code);
        bool WriteWebLogWithResult(OperationCode code, string email);
        bool WriteWebLogWithResult(OperationCode code);
        /// <summary>
        /// This check returns an int, while the blacklist and expiry checks return bool, so its
        /// meaning is set by the implementation.
        /// </summary>
        int CheckRegistionPCLimit(string code, int limitNum);
        /// <summary>
        /// The blacklist and expiry checks take the product ID as an explicit argument;
        /// GetProductID is one way to obtain it.
        /// </summary>
        bool CheckBlackList(int productID, string name);
        bool CheckRegistionOutTime(int productID, string name, int limitYear);
        /// <summary>
        /// The int return reports the outcome, and the ref argument can carry a file ID back. As
        /// ref requires, the caller must pass a string variable that is already assigned.
        /// </summary>
        int ReportFile(string name, string path, ref string fileID);
        /// <summary>
        /// report_file_ID is an optional parameter, so callers without a file report can omit it.
        /// </summary>
        int FeedBack(int product_id, string email, string report_data, string report_file_ID = "");
        string GetUserGUID();
        string GetUserID();
        event ReportFileCompletedEventHandler ReportFileCompletedEvent;
        event FeedBackCompletedEventHandler FeedBackCompletedEvent;
    }
}

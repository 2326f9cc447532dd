// Stand-in for the host application's context and services (TS.Service): the services the
// wizard asks the context for, the licence check, and the usage reports.
using System.Diagnostics;
using GA;
using TS.Framework.Core;
using TS.Service.Device;

namespace TS.Service
{
    /// <summary>
    /// The host's services for a plug-in. The system repair lives from GetSystemRepair until
    /// DisposeSystemRepair.
    /// </summary>
    public class ApplicationContext
    {
        private readonly object m_lock = new object();
        private readonly DeviceManager m_deviceService;
        private readonly EventAggregator m_eventAggregator = new EventAggregator();
        private readonly RegisterManager m_registerManager = new RegisterManager();
        private SystemRepairService m_systemRepair;

        public ApplicationContext(string appName, DeviceManager deviceService)
        {
            AppName = appName;
            m_deviceService = deviceService;
        }

        public string AppName { get; private set; }

        /// <summary>
        /// Creates the system repair on the first call and hands the same one back until it is
        /// disposed.
        /// </summary>
        public ISystemRepair GetSystemRepair()
        {
            lock (m_lock)
            {
                if (null == m_systemRepair)
                {
                    m_systemRepair = new SystemRepairService(m_deviceService);
                }
                return m_systemRepair;
            }
        }

        public void DisposeSystemRepair()
        {
            lock (m_lock)
            {
                if (null != m_systemRepair)
                {
                    m_systemRepair.Dispose();
                    m_systemRepair = null;
                }
            }
        }

        public IDeviceService GetDeviceService()
        {
            return m_deviceService;
        }

        public EventAggregator GetEventAggregator()
        {
            return m_eventAggregator;
        }

        public RegisterManager GetRegisterManager()
        {
            return m_registerManager;
        }

        /// <summary>
        /// Writes a formatted line to the trace log.
        /// </summary>
        public void WriteLog(string format, params object[] args)
        {
            Trace.WriteLine(string.Format(format, args));
        }
    }

    /// <summary>
    /// Stand-in for the licence check: no licence can be had here, so it always answers
    /// unregistered and refuses every registration.
    /// </summary>
    public class RegisterManager
    {
        public bool IsRegsitered()
        {
            return false;
        }

        public bool Register(string name, string code)
        {
            return false;
        }
    }

    /// <summary>
    /// Stand-in for the usage report and feedback service: reports and feedback go to the trace
    /// log instead of a server.
    /// </summary>
    public class WebLogService
    {
        private static readonly WebLogService m_instance = new WebLogService();

        public static WebLogService GetInstance()
        {
            return m_instance;
        }

        public void GAReport(Category category, Action action)
        {
            GAReport(category, action, string.Empty);
        }

        public void GAReport(Category category, Action action, string label)
        {
            Trace.WriteLine(string.Format("Report {0} {1} {2}", category, action, label));
        }

        public void FeedBack(string email, string message)
        {
            Trace.WriteLine(string.Format("Feedback from {0}: {1}", email, message));
        }
    }
}

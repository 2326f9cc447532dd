/*
 * Drives the repair page. On activation it registers itself for repair and connection callbacks,
 * starts the repair, and turns the callbacks into one rising progress value. The work runs through
 * three bands: check from 0 to 0.2, extract from 0.2 to 0.4, and repair from StartProgress up to
 * 1. The current WorkStep is shared by the callbacks, the close handler and the result handler,
 * and every change to it is guarded by objRepairEvent. When the repair ends,
 * ChooseViewAfterRepairComplete reads the step on the UI thread and picks the next page.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Input;
using TS.Framework.Core;
using TS.Service;
using TS.UI.Controls;
using TS.UI.Presentations;
using TS.Service.Device;
using ComponentPart.Services;
using System.Threading;

namespace SystemRepair.Views
{
    [Export(typeof(RepairingViewModel))]
    public class RepairingViewModel : Screen, IRepairSystemProcessor, IConnentionChangedProcessor
    {
        /// <summary>
        /// Phase of the current run. Interrupted comes from a disconnect, Terminated from the user
        /// closing, and CheckFailed from a failed firmware check. These three and Ended stop later
        /// events from being treated as a normal run.
        /// </summary>
        private enum RepairWorkStep
        {
            Started = 0,
            Checking = 1,
            Extracting = 2,
            Repairing = 3,
            Interrupted = 4,
            Terminated = 5,
            CheckFailed = 6,
            Ended = 7
        }

        private ApplicationContext objApplicationContext = null;
        private IDeviceService objDeviceService = null;
        private ISystemRepair objSystemRepair = null;
        private ModernFrame objFrame = null;
        private ILanguageService objLanguageService = null;
        private RepairWorkStep WorkStep { get; set; }
        private double repairProgress;
        private string repairDescription;

        /// <summary>
        /// Progress value where the repair band begins. OnRepairCountStart can raise it, and
        /// OnDeactivate resets it to 0.4.
        /// </summary>
        private double StartProgress = 0.4;
        /// <summary>
        /// Created signaled and used as a lock. Each access does WaitOne, reads or writes WorkStep,
        /// then Set, so only one thread touches WorkStep at a time.
        /// </summary>
        private AutoResetEvent objRepairEvent = new AutoResetEvent(true);

        public RepairingViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
            objDeviceService = objApplicationContext.GetDeviceService();
            objLanguageService = IoC.Get<ILanguageService>();
        }

        protected override void OnViewLoaded(object view)
        {
            objFrame = VisualTreeHelperEx.GetParentObject<ModernFrame>(view as DependencyObject);
            base.OnViewLoaded(view);
        }

        protected override void OnActivate()
        {
            objRepairEvent.WaitOne();
            WorkStep = RepairWorkStep.Started;
            objRepairEvent.Set();

            objSystemRepair = objApplicationContext.GetSystemRepair();
            // Both callbacks are registered before StartRepair, so events raised while the repair
            // starts already reach this instance.
            objSystemRepair.SetRepairCallback(this);
            objSystemRepair.SetConnectionChangedCallback(this);

            int iError = objSystemRepair.StartRepair();
            // A nonzero result from StartRepair means the repair never began, so the result page
            // is chosen at once with that error code.
            if (iError != 0)
            {
                ChooseViewAfterRepairComplete(iError);
            }
            base.OnActivate();
        }

        protected override void OnDeactivate(bool close)
        {
            objSystemRepair.SetConnectionChangedCallback(null);
            objSystemRepair.SetRepairCallback(null);

            // Resets per-run state so the next activation starts at 0 with an empty description.
            // Ended also makes TryClose skip StopRepair.
            StartProgress = 0.4;
            RepairProgress = 0;
            RepairDescription = null;
            WorkStep = RepairWorkStep.Ended;
            base.OnDeactivate(close);
        }

        public override void TryClose(out bool canClose)
        {
            var objLanguageService = IoC.Get<ILanguageService>();

            // Closing asks for confirmation first. Any answer other than Yes cancels the close and
            // leaves the repair running.
            if (TS.UI.Controls.MessageBoxResult.Yes != MessageDialog.ShowMessage(objLanguageService.GetString("system_repaire_close"),
                    objApplicationContext.AppName,
                    TS.UI.Controls.MessageBoxButton.YesNo,
                    MessageBoxImage.Question))
            {
                canClose = false;
                return;
            }

            objRepairEvent.WaitOne();
            // The repair is stopped only while it is still running. Marking it Terminated first
            // makes the later completion handler return without navigating.
            if (RepairWorkStep.Interrupted != WorkStep &&
                RepairWorkStep.Terminated != WorkStep &&
                RepairWorkStep.Ended != WorkStep)
            {
                WorkStep = RepairWorkStep.Terminated;
                objSystemRepair.StopRepair();

            }
            objRepairEvent.Set();

            canClose = true;
        }

        // Properties
        public double RepairProgress
        {
            get
            {
                return this.repairProgress;
            }
            set
            {
                repairProgress = value;
                RaisePropertyChangedEventImmediately("RepairProgress");
            }
        }

        public string RepairDescription
        {
            get { return repairDescription; }
            set
            {
                repairDescription = value;
                RaisePropertyChangedEventImmediately("RepairDescription");
            }
        }

        #region IRepairSystemProcessor 成员

        public void OnCheckStarted()
        {
            RepairProgress = 0;
            RepairDescription = objLanguageService.GetString("repairing_firmwarecheck");
            objRepairEvent.WaitOne();
            WorkStep = RepairWorkStep.Checking;
            objRepairEvent.Set();
        }

        public void OnCheckProgress(int iCurrent, int iTotal)
        {
            // Maps iCurrent as a percent (iTotal is not used) into the 0 to 0.2 band. For example,
            // 50 gives 0.5 * 0.2 = 0.1. The check below keeps progress from moving backward.
            double progress = ((double)iCurrent / 100) * 0.2;
            if (progress > RepairProgress)
            {
                RepairProgress = progress;
            }
        }

        public void OnCheckCompleted(bool isSucceed)
        {
            double progress = 0.2;
            if (progress > RepairProgress)
            {
                RepairProgress = progress;
            }

            // A success, or a failure reported after the page is no longer active, leaves WorkStep
            // unchanged.
            if (isSucceed)
            {
                return;
            }
            else if (!IsActive)
            {
                return;
            }

            objRepairEvent.WaitOne();
            // A failure that follows a disconnect or a user close keeps that state, so the
            // completion handler still sees why the run stopped.
            if (RepairWorkStep.Interrupted != WorkStep &&
                RepairWorkStep.Terminated != WorkStep)
            {
                WorkStep = RepairWorkStep.CheckFailed;
            }
            objRepairEvent.Set();
        }

        public void OnExtractStarted()
        {
            double progress = 0.2;
            if (progress > RepairProgress)
            {
                RepairProgress = progress;
            }

            objRepairEvent.WaitOne();
            WorkStep = RepairWorkStep.Extracting;
            objRepairEvent.Set();
        }

        public void OnExtractProgress(int iCurrent, int iTotal)
        {
            // The extract band is 0.2 to 0.4. For example, iCurrent 50 gives 0.2 + 0.5 * 0.2 =
            // 0.3.
            double progress = 0.2 + ((double)iCurrent / 100) * 0.2;
            if (progress > RepairProgress)
            {
                RepairProgress = progress;
            }
        }

        public void OnExtractComplete(bool isSucceed)
        {
            double progress = 0.4;
            if (progress > RepairProgress)
            {
                RepairProgress = progress;
            }

            if (isSucceed)
            {
                RepairDescription = objLanguageService.GetString("repairing_repairing");
            }

            objRepairEvent.WaitOne();
            // The step moves to Repairing even when extraction failed, so a disconnect after this
            // point no longer stops the repair.
            WorkStep = RepairWorkStep.Repairing;
            objRepairEvent.Set();
        }

        public void OnRepairStart()
        {
            objRepairEvent.WaitOne();
            WorkStep = RepairWorkStep.Repairing;
            objRepairEvent.Set();

            RepairProgress = StartProgress;
        }

        public void OnRepairProgress(int iOperation, int iCurrent, int iTotal, string strMessage)
        {
            // Scales iCurrent as a percent across the rest of the bar. With StartProgress 0.4 and
            // iCurrent 50, this gives 0.4 + 0.5 * 0.6 = 0.7.
            double progress = StartProgress + (((double)iCurrent / 100) * (1 - StartProgress));

            if (progress > RepairProgress)
            {
                RepairProgress = progress;
            }
        }

        public void OnRepairComplete(int iError)
        {
            RepairProgress = 1;

            ChooseViewAfterRepairComplete(iError);
        }

        public void OnRepairCountStart(int iCount)
        {
            // Starts a new repair sub-range from the current value. For example, from 0.7, a later
            // iCurrent of 50 gives 0.7 + 0.5 * 0.3 = 0.85.
            StartProgress = RepairProgress;
        }

        public void OnRepairCountComplete(int iCount)
        {
        }

        #endregion

        #region IConnentionChangedProcessor 成员

        public void OnConnected()
        {

        }

        public void OnDisconnected()
        {
            objRepairEvent.WaitOne();
            // A disconnect stops the repair only before the Repairing step. Once repairing has
            // begun, the run is left to finish and report its own result.
            if (RepairWorkStep.Started == WorkStep ||
                RepairWorkStep.Checking == WorkStep ||
                RepairWorkStep.Extracting == WorkStep)
            {
                WorkStep = RepairWorkStep.Interrupted;
                objSystemRepair.StopRepair();
            }
            objRepairEvent.Set();
        }

        #endregion

        private void ChooseViewAfterRepairComplete(int iError)
        {
            // Runs on the UI thread so the message dialog and navigation can touch the view,
            // whichever thread reported the result.
            Execute.UIThreadBeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                RepairWorkStep workstep = RepairWorkStep.Ended;
                objRepairEvent.WaitOne();
                // The step is copied under the lock and then released, so the dialog below does
                // not hold objRepairEvent.
                workstep = WorkStep;
                objRepairEvent.Set();
                // Terminated means the user already closed the page, so there is nothing to
                // navigate to.
                if (RepairWorkStep.Terminated == workstep)
                {
                    return;
                }
                else if (RepairWorkStep.CheckFailed == workstep)
                {
                    // A failed firmware check sends the user back to the check page after a
                    // notice, whatever the value of iError.
                    MessageDialog.ShowMessage(IoC.Get<ILanguageService>().GetString("system_repaire_check_failed"),
                        objApplicationContext.AppName,
                        TS.UI.Controls.MessageBoxButton.OK,
                        MessageBoxImage.Asterisk);

                    NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/CheckFirmwareView.xaml", objFrame);
                    return;
                }

                String strResult = null;
                // All other outcomes, Interrupted included, go by iError: 0 leads to the complete
                // page, and anything else leads to the failure page for the mode set on the start
                // page.
                if (iError == 0)
                {
                    if (objSystemRepair.IsAdvanceModel)
                    {
                        WebLogService.GetInstance().GAReport(GA.Category.TOOLS, GA.Action.ITEM_SUCCESS, "Advance");
                    }
                    else
                    {
                        WebLogService.GetInstance().GAReport(GA.Category.TOOLS, GA.Action.ITEM_SUCCESS, "Standard");
                    }
                    strResult = "/SystemRepair;component/Views/RepairCompleteView.xaml";

                }
                else
                {
                    if (objSystemRepair.IsAdvanceModel)
                    {
                        WebLogService.GetInstance().GAReport(GA.Category.TOOLS, GA.Action.ITEM_FAIL, "Advance");
                        strResult = "/SystemRepair;component/Views/AdvanceRepairFailedView.xaml";
                    }
                    else
                    {
                        WebLogService.GetInstance().GAReport(GA.Category.TOOLS, GA.Action.ITEM_FAIL, "Standard");                    
                        strResult = "/SystemRepair;component/Views/NormalRepairFailedView.xaml";
                    }
                }

                NavigationCommands.GoToPage.Execute(strResult, objFrame);
            }));
        }

    }
}

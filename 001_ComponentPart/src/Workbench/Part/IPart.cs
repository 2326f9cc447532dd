/*
 * Combines display, execution, activation, deactivation and device-model message handling into one
 * part contract. It adds visibility, access and a product ID, all supplied through Init.
 */
using TSMEFramework.Core;
using System;
using DeviceService;

namespace ComponentPart.Workbench.Part
{
    public interface IPart : ILocalizableDisplay, IExecutable,
                             IActivate, IDeactivate, IHandle<IDeviceModelChangeMessage>
    {
        Boolean IsVisible { get; }
        Boolean CanAccess { get; }
        int ProductID { get; }
        /// <summary>
        /// canAccess is optional and defaults to false when omitted.
        /// </summary>
        void Init(int productID, bool canAccess = false);
    }

}

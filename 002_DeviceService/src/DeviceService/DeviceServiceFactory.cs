/*
 * Creates a device service by reflection from a type name.
 */
using System;

namespace DeviceService
{
    public class DeviceServiceFactory
    {
        /// <summary>
        /// 获取设备服务实例
        /// </summary>
        /// <param name="serviceName">设备服务实例名</param>
        /// <returns></returns>
        public IDeviceService GetInstance(String serviceName)
        {
            try
            {
                // Type.GetType throws TypeLoadException for an unknown name, which is logged and
                // turned into null. Other failures, such as no public parameterless constructor or
                // a type that is not an IDeviceService, propagate. The name must be
                // assembly-qualified unless the type is in the calling assembly or the core
                // library.
                return (IDeviceService)(Activator.CreateInstance(Type.GetType(serviceName, true)));
            }
            catch (TypeLoadException ex)
            {
                Console.WriteLine("I dont know this kind of device,exception caught - {0}", ex.Message);
            }
            return null;
        }
    }
}

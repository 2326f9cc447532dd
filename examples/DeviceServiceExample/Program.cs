using System;
using System.IO;
using System.Threading;
using DeviceService;

/// <summary>
/// Runs the Android device service against the stand-in phone: the phone file given first, then
/// "key=value" changes made to it one by one, a few seconds apart, as a user would do on the phone.
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.WriteLine("usage: DeviceServiceExample <phone file> [key=value ...]");
            return 2;
        }
        // The phone's changes are made on a copy, so the given file stays as it is.
        string phoneFile = Path.GetTempFileName();
        File.Copy(args[0], phoneFile, true);
        Environment.SetEnvironmentVariable("DEVICESERVICE_PHONE", phoneFile);

        DeviceServiceFactory factory = new DeviceServiceFactory();
        Console.WriteLine("unknown type gives null: {0}", factory.GetInstance("DeviceService.DeviceServiceWinPhone") == null);
        DeviceServiceAndroid service = (DeviceServiceAndroid)factory.GetInstance("DeviceService.DeviceServiceAndroid");
        Console.WriteLine("service: {0}", service.GetType().FullName);

        bool installing = false;
        service.InstallApkProgressChangeEvent += (sender, e) => Console.WriteLine("install progress {0}", e.ProgressValue);
        service.DeviceModeChangedEvent += (sender, e) =>
        {
            Console.WriteLine("mode {0}: {1} {2}, Android {3}, serial {4}", e.DeviceMode, e.DeviceInfo.Manufacture,
                e.DeviceInfo.ProductModel, e.DeviceInfo.SysVersion, e.DeviceInfo.SerialNumber);
            if (DeviceState.ENUM_DEVICR_STATE_UNAUTHORIZED.Equals(e.DeviceMode) && !service.IsInstallApk() && !installing)
            {
                installing = true;
                service.InstallApk();
            }
        };
        service.ConnectDevice();
        Thread.Sleep(3000);
        Report(service);

        for (int i = 1; i < args.Length; i++)
        {
            string key = args[i].Split('=')[0] + "=";
            string[] lines = File.ReadAllLines(phoneFile);
            int index = Array.FindIndex(lines, line => line.StartsWith(key));
            if (index < 0)
            {
                Array.Resize(ref lines, lines.Length + 1);
                index = lines.Length - 1;
            }
            lines[index] = args[i];
            File.WriteAllLines(phoneFile, lines);
            Console.WriteLine("-- phone: {0}", args[i]);
            Thread.Sleep(4500);
            Report(service);
        }
        service.Dispose();
        File.Delete(phoneFile);
        return 0;
    }

    private static void Report(DeviceServiceAndroid service)
    {
        Console.WriteLine("   ROM {0}, system version {1}, rooted {2}, helper app {3}", service.GetAndroidRomType(),
            service.GetAndroidSysVersion(), service.DeviceIsRoot(), service.IsInstallApk());
    }
}

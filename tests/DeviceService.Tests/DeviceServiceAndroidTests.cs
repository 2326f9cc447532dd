/*
 * Tests the Android device service by steering the phone it sees through a key=value text file,
 * whose path the static constructor puts in DEVICESERVICE_PHONE before any test runs. Each test
 * writes the phone state, connects through the factory, then reads the mode changes the service
 * raises. Handlers format those changes into strings and queue them in a blocking collection, so
 * the test thread can wait on them with a timeout. Install progress goes through a second queue.
 * Dispose releases the service and deletes the file, so each test starts with no phone.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Threading;
using DeviceService;
using Xunit;

/// <summary>
/// Drives the Android device service, as the factory creates it, against the stand-in phone, whose
/// state the tests write to the phone file the stand-in reads.
/// </summary>
public class DeviceServiceAndroidTests : IDisposable
{
    /// <summary>
    /// One fixed path under the temp folder, shared by every test in the class.
    /// </summary>
    private static readonly string PhoneFile = Path.Combine(Path.GetTempPath(), "device-service-tests-phone.txt");

    /// <summary>
    /// Filled by the service's event handlers; BlockingCollection lets Next block until an entry
    /// arrives, whichever thread adds it.
    /// </summary>
    private readonly BlockingCollection<string> m_events = new BlockingCollection<string>();
    private readonly BlockingCollection<double> m_progress = new BlockingCollection<double>();
    private DeviceServiceAndroid m_service;

    /// <summary>
    /// Runs once before the first instance is made, so the variable is set before any service is
    /// created.
    /// </summary>
    static DeviceServiceAndroidTests()
    {
        Environment.SetEnvironmentVariable("DEVICESERVICE_PHONE", PhoneFile);
    }

    public void Dispose()
    {
        m_service?.Dispose();
        File.Delete(PhoneFile);
    }

    /// <summary>
    /// Rewrites the whole file each time, so every key is always present; model, serial and
    /// installed are fixed, which is why the expected strings hold M1 and SN42.
    /// </summary>
    private static void Phone(string manufacturer, string release, int plugged, int debugging, int authorised = 0, int rooted = 0)
    {
        File.WriteAllText(PhoneFile, $"plugged={plugged}\nmanufacturer={manufacturer}\nmodel=M1\nrelease={release}\n" +
            $"serial=SN42\ndebugging={debugging}\ninstalled=0\nauthorised={authorised}\nrooted={rooted}\n");
    }

    private void Connect()
    {
        // The cast throws if the factory hands back a different type.
        m_service = (DeviceServiceAndroid)new DeviceServiceFactory().GetInstance("DeviceService.DeviceServiceAndroid");
        // Handlers are attached before ConnectDevice, so changes raised during the connect are
        // still queued; each entry is mode, manufacturer, model, release and serial joined by
        // spaces, e.g. "ENUM_DEVICR_STATE_CONNECTING samsung M1 8.1.0 SN42".
        m_service.DeviceModeChangedEvent += (sender, e) => m_events.Add($"{e.DeviceMode} {e.DeviceInfo.Manufacture} " +
            $"{e.DeviceInfo.ProductModel} {e.DeviceInfo.SysVersion} {e.DeviceInfo.SerialNumber}");
        m_service.InstallApkProgressChangeEvent += (sender, e) => m_progress.Add(e.ProgressValue);
        // ConnectDevice is expected to return 1 when it connects.
        Assert.Equal(1, m_service.ConnectDevice());
    }

    private string Next()
    {
        // Turns a silent service into a failed assertion after 10 000 ms instead of a hang.
        Assert.True(m_events.TryTake(out string mode, 10000), "no mode change within 10 s");
        return mode;
    }

    private void WaitFor(DeviceState state)
    {
        // Discards queued modes until one starts with the wanted name plus a space; the space
        // stops a name from matching a longer name that begins with it. Each Next keeps its own 10
        // s limit.
        while (!Next().StartsWith(state.ToString() + " "))
        {
        }
    }

    [Fact]
    public void FactoryCreatesTheServiceByTypeNameAndGivesNullForAnUnknownOne()
    {
        DeviceServiceFactory factory = new DeviceServiceFactory();

        Assert.IsType<DeviceServiceAndroid>(factory.GetInstance("DeviceService.DeviceServiceAndroid"));
        // An unknown type name gives null rather than throwing.
        Assert.Null(factory.GetInstance("DeviceService.DeviceServiceSymbian"));
    }

    [Fact]
    public void ConnectReportsThePhoneThenDebuggingOffThenTheUnplug()
    {
        Phone("samsung", "8.1.0", 1, 0);
        Connect();

        // With debugging=0, connecting is followed by the debugging-not-open state, in that order.
        Assert.Equal("ENUM_DEVICR_STATE_CONNECTING samsung M1 8.1.0 SN42", Next());
        Assert.Equal("ENUM_DEVICR_STATE_DEBUGING_NOT_OPEN samsung M1 8.1.0 SN42", Next());
        Assert.False(m_service.IsInstallApk());

        // The service must notice the unplug on its own; WaitFor skips any modes raised before
        // no-connect.
        Phone("samsung", "8.1.0", 0, 0);
        WaitFor(DeviceState.ENUM_DEVICR_STATE_NO_CONNECT);
    }

    [Fact]
    public void InstallApkReportsProgressThenUnauthorizedUntilTheUserAuthorises()
    {
        Phone("Huawei", "10.0", 1, 1);
        Connect();
        Assert.StartsWith("ENUM_DEVICR_STATE_CONNECTING Huawei", Next());
        // Debugging is on but authorised=0, so the phone is reported unauthorised after
        // connecting.
        Assert.StartsWith("ENUM_DEVICR_STATE_UNAUTHORIZED Huawei", Next());
        Assert.False(m_service.IsInstallApk());

        m_service.InstallApk();

        // InstallApk is expected to report exactly two values, 0 then 100; each take waits up to
        // 10 s.
        Assert.True(m_progress.TryTake(out double start, 10000));
        Assert.True(m_progress.TryTake(out double end, 10000));
        Assert.Equal(new[] { 0.0, 100.0 }, new[] { start, end });
        Assert.True(m_service.IsInstallApk());
        // Installing does not authorise, so the unauthorised state is raised again.
        Assert.StartsWith("ENUM_DEVICR_STATE_UNAUTHORIZED Huawei", Next());

        // The prompt can be shown again on the phone once the helper app is there.
        TextWriter console = Console.Out;
        // DetectAuthorization writes its result to the console, so Console.Out is swapped for a
        // StringWriter and put back before the check.
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        m_service.DetectAuthorization();
        Console.SetOut(console);
        Assert.Contains("show again done", output.ToString());

        // Setting authorised to 1 must bring the normal state without any further call.
        Phone("Huawei", "10.0", 1, 1, authorised: 1);
        WaitFor(DeviceState.ENUM_DEVICE_STATE_NORMAL);

        Phone("Huawei", "10.0", 0, 1, authorised: 1);
        WaitFor(DeviceState.ENUM_DEVICR_STATE_NO_CONNECT);
        // Unplugging clears the installed flag.
        Assert.False(m_service.IsInstallApk());
    }

    [Fact]
    public void AuthorizationWatchBeforeAnyPhoneIsDetectedReportsNoConnection()
    {
        // Built directly, with no ConnectDevice, so no phone has been detected.
        m_service = new DeviceServiceAndroid();
        m_service.DeviceModeChangedEvent += (sender, e) => m_events.Add(e.DeviceMode.ToString());

        // Called on the test thread with a null argument; no-connect is expected as its first
        // change.
        m_service.IsAuthorizationThread(null);

        Assert.Equal("ENUM_DEVICR_STATE_NO_CONNECT", Next());
    }

    [Fact]
    public void QueriesFollowTheConnectedPhonesRecord()
    {
        m_service = (DeviceServiceAndroid)new DeviceServiceFactory().GetInstance("DeviceService.DeviceServiceAndroid");
        // Before any connect, root reads as false.
        Assert.False(m_service.DeviceIsRoot());

        Phone("samsung", "8.1.0", 1, 0);
        // The first instance is released before Connect replaces it.
        m_service.Dispose();
        Connect();
        // Drops the connecting change.
        Next();

        // Each query of root reads the phone again, so the record follows the file.
        (string manufacturer, tagAndroidRomType rom)[] roms =
        {
            ("samsung", tagAndroidRomType.TAG_ANDROID_ROM_TYPE_SAMSUNG),
            ("Huawei", tagAndroidRomType.TAG_ANDROID_ROM_TYPE_HUAWEI),
            ("Vivo", tagAndroidRomType.TAG_ANDROID_ROM_TYPE_VIVO),
            ("Samsung", tagAndroidRomType.TAG_ANDROID_ROM_TYPE_XIAOMI),
            ("OPPO", tagAndroidRomType.TAG_ANDROID_ROM_TYPE_XIAOMI),
        };
        // The rom type comes from the record DeviceIsRoot last read, so it must be called first;
        // the expected values differ for "samsung" and "Samsung", so any change to how
        // manufacturer names are matched shows up here.
        foreach (var (manufacturer, rom) in roms)
        {
            Phone(manufacturer, "8.1.0", 1, 0);
            m_service.DeviceIsRoot();
            Assert.Equal(rom, m_service.GetAndroidRomType());
        }

        // The release parses the same whatever the culture of the machine.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // de-DE uses a comma as its decimal separator, so a culture-bound parse would not give
        // 8.1; the pairs also expect the release cut to major.minor and a non-numeric release to
        // give 5.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        (string release, double version)[] versions = { ("8.1.0", 8.1), ("10.0", 10), ("10", 10), ("9", 9), ("Q.beta", 5) };
        foreach (var (release, version) in versions)
        {
            Phone("samsung", release, 1, 0);
            m_service.DeviceIsRoot();
            Assert.Equal(version, m_service.GetAndroidSysVersion());
        }
        Thread.CurrentThread.CurrentCulture = culture;

        // rooted=1 makes DeviceIsRoot return true.
        Phone("samsung", "8.1.0", 1, 0, rooted: 1);
        Assert.True(m_service.DeviceIsRoot());
    }
}

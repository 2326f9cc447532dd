/*
 * Tests the five services the GalveNix assembly exports, taken from a MEF container built over
 * that assembly, against a device read from disk. The constructor makes a fresh random folder
 * under the temp path with a subfolder for device 3. It points IOS_DEVICE_ROOT at that folder
 * before building the container, and Dispose removes the folder. AddFile places zero-filled files
 * of a chosen size in subfolders such as music, videos and junk, which the media and junk services
 * list. Record logs start and complete events in order and keeps every progress argument for later
 * checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using DeviceService.FilesManager;
using DeviceService.ScanFiles;
using Xunit;

namespace GalveNix.Tests
{
    /// <summary>
    /// Runs the services as the host gets them: composed by MEF from the GalveNix assembly, over
    /// the stand-in phone whose device N is the folder N under IOS_DEVICE_ROOT. One class, so the
    /// tests never share the root at the same time.
    /// </summary>
    public sealed class GalveNixServicesTests : IDisposable
    {
        /// <summary>
        /// The handle used throughout; Device + 1 has no folder and is the unknown handle.
        /// </summary>
        private const int Device = 3;
        private readonly string m_root;
        private readonly CompositionContainer m_container;

        public GalveNixServicesTests()
        {
            // A random name per test instance, and xUnit makes a new instance for each test, so
            // one test's files never reach another.
            m_root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(m_root, Device.ToString()));
            Environment.SetEnvironmentVariable("IOS_DEVICE_ROOT", m_root);
            // The catalog holds every export of the assembly that contains MediaWrapper.
            m_container = new CompositionContainer(new AssemblyCatalog(typeof(MediaWrapper).Assembly));
        }

        public void Dispose()
        {
            m_container.Dispose();
            Directory.Delete(m_root, true);
        }

        private void AddFile(string folder, string name, int size)
        {
            string dir = Path.Combine(m_root, Device.ToString(), folder);
            Directory.CreateDirectory(dir);
            // Only the name and size matter to the services, so the content is zero bytes.
            File.WriteAllBytes(Path.Combine(dir, name), new byte[size]);
        }

        private T Get<T>()
        {
            // GetExportedValue throws unless exactly one export matches T.
            return m_container.GetExportedValue<T>();
        }

        /// <summary>
        /// Start and complete go into the caller's order list, so two runs stack up in one list;
        /// complete logs count and total size, e.g. "complete 2 150" for files of 100 and 50 bytes.
        /// </summary>
        private static List<JunkFilesProgressEventArgs> Record(IScanJunkFilesService service, List<string> order)
        {
            List<JunkFilesProgressEventArgs> progress = new List<JunkFilesProgressEventArgs>();
            service.JunkFilesStartEvent += (s, e) => order.Add("start");
            service.JunkFilesProgressEvent += (s, e) => progress.Add(e);
            service.JunkFilesCompleteEvent += (s, e) => order.Add("complete " + e.FileCount + " " + e.FileSize);
            return progress;
        }

        [Fact]
        public void AllFiveServicesCompose()
        {
            // Each interface resolves to one concrete wrapper.
            Assert.IsType<AppWrapper>(Get<IAppManagerService>());
            Assert.IsType<FileWrapper>(Get<IFileManagerService>());
            Assert.IsType<MediaWrapper>(Get<IMediaManagerService>());
            Assert.IsType<PhotoWrapper>(Get<IPhotoManagerService>());
            Assert.IsType<ScanJunkFilesService>(Get<IScanJunkFilesService>());
        }

        [Fact]
        public void MediaListsFollowTheDeviceFolders()
        {
            AddFile("music", "a.mp3", 10);
            AddFile("music", "b.m4a", 20);
            AddFile("videos", "c.mov", 30);
            IMediaManagerService media = Get<IMediaManagerService>();
            List<LoadMediaProgressEventArgs> progress = new List<LoadMediaProgressEventArgs>();
            media.LoadMediaProgressEvent += (s, e) => progress.Add(e);

            List<MediaInfoWrapper> music = media.GetMusic(Device);
            // Sorted first, so the test does not depend on listing order; both music files are
            // expected with Kind 1.
            Assert.Equal(new[] { "a.mp3 10 1", "b.m4a 20 1" },
                music.Select(m => m.Name + " " + m.Size + " " + m.Kind).OrderBy(x => x));
            // One progress event per item, counting 1/2 then 2/2.
            Assert.Equal(new[] { "1/2", "2/2" }, progress.Select(p => p.LoadCount + "/" + p.TotalCount));
            // The progress argument carries the same object that ends up in the list.
            Assert.Same(music[0], progress.First(p => p.Info.Name == music[0].Name).Info);

            Assert.Equal("videos/c.mov 2", media.GetVideo(Device).Select(m => m.Path + " " + m.Kind).Single());
            Assert.Equal(3, media.GetMedia(Device).Count);
            // Each call raises one event per item: 2 for music, 1 for the video, 3 for GetMedia
            // listing all of them.
            Assert.Equal(2 + 1 + 3, progress.Count);
        }

        [Fact]
        public void ScanReportsJunkAndKeepsIt()
        {
            AddFile("junk", "x.log", 100);
            AddFile("junk", "y.tmp", 50);
            IScanJunkFilesService service = Get<IScanJunkFilesService>();
            List<string> order = new List<string>();
            List<JunkFilesProgressEventArgs> progress = Record(service, order);

            // Scan returns the number of junk files.
            Assert.Equal(2, service.StartScanJunkFiles(Device));

            Assert.Equal(new[] { "start", "complete 2 150" }, order);
            Assert.NotEmpty(progress);
            // Every scan event has ScanOrClean true, a positive running size and a file name in
            // Message.
            Assert.All(progress, p => Assert.True(p.ScanOrClean && p.FileSize > 0 && p.Message.Length > 0));
            JunkFilesProgressEventArgs last = progress.Last();
            Assert.True(last.Completed);
            // The last event carries the totals, 2 files and 150 bytes, with y.tmp, the file
            // reached last.
            Assert.Equal("2 150 y.tmp", last.FileCount + " " + last.FileSize + " " + last.Message);
            // Scanning leaves both files in place.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(m_root, Device.ToString(), "junk")).Length);
        }

        [Fact]
        public void CleanRemovesJunk()
        {
            AddFile("junk", "x.log", 100);
            IScanJunkFilesService service = Get<IScanJunkFilesService>();
            List<string> order = new List<string>();
            List<JunkFilesProgressEventArgs> progress = Record(service, order);

            Assert.Equal(1, service.StartCleanJunkFiles(Device));

            Assert.Equal(new[] { "start", "complete 1 100" }, order);
            // A clean reports ScanOrClean false and empties the junk folder.
            Assert.False(progress.Last().ScanOrClean);
            Assert.Empty(Directory.GetFiles(Path.Combine(m_root, Device.ToString(), "junk")));
        }

        [Fact]
        public void ScanSkipsEmptySnapshotsWhileCleanRaisesEveryOne()
        {
            AddFile("junk", "empty.tmp", 0);
            IScanJunkFilesService service = Get<IScanJunkFilesService>();
            List<string> order = new List<string>();
            List<JunkFilesProgressEventArgs> progress = Record(service, order);

            Assert.Equal(1, service.StartScanJunkFiles(Device));
            // Scan counts the zero-byte file but raises no progress for it.
            Assert.Empty(progress);

            Assert.Equal(1, service.StartCleanJunkFiles(Device));
            Assert.NotEmpty(progress);
            Assert.True(progress.Last().Completed);
            Assert.Equal(0, progress.Last().FileSize);
            // Both runs raise start and complete, even the scan that raised no progress.
            Assert.Equal(new[] { "start", "complete 1 0", "start", "complete 1 0" }, order);
        }

        [Fact]
        public void RunIsRefusedWhileAnotherIsUnderWay()
        {
            AddFile("junk", "x.log", 100);
            IScanJunkFilesService service = Get<IScanJunkFilesService>();
            List<int> nested = new List<int>();
            // Only the first progress event, raised while the scan is still running, tries to
            // start a clean and then a scan.
            service.JunkFilesProgressEvent += (s, e) =>
            {
                if (nested.Count == 0)
                {
                    nested.Add(service.StartCleanJunkFiles(Device));
                    nested.Add(service.StartScanJunkFiles(Device));
                }
            };

            Assert.Equal(1, service.StartScanJunkFiles(Device));
            // Both nested calls return -1 without running, so the clean removed nothing.
            Assert.Equal(new[] { -1, -1 }, nested);
            Assert.True(File.Exists(Path.Combine(m_root, Device.ToString(), "junk", "x.log")));
            // Once the first scan has returned, a new run is accepted again.
            Assert.Equal(1, service.StartScanJunkFiles(Device));
        }

        [Fact]
        public void UnknownHandleBindsNothing()
        {
            AddFile("music", "a.mp3", 10);
            AddFile("junk", "x.log", 100);
            IScanJunkFilesService service = Get<IScanJunkFilesService>();
            List<string> order = new List<string>();
            Record(service, order);

            // An unknown handle gives -1, raises neither start nor complete, and lists no media.
            Assert.Equal(-1, service.StartScanJunkFiles(Device + 1));
            Assert.Equal(-1, service.StartCleanJunkFiles(Device + 1));
            Assert.Empty(order);
            Assert.Empty(Get<IMediaManagerService>().GetMedia(Device + 1));

            // A run on the known handle does not make the unknown handle work afterwards.
            Assert.Equal(1, service.StartScanJunkFiles(Device));
            Assert.Equal(-1, service.StartScanJunkFiles(Device + 1));
        }
    }
}

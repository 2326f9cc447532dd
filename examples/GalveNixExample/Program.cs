/*
 * Builds the GalveNix services with MEF from the assembly that defines MediaWrapper and runs them
 * against the devices folder given first. Media is listed three ways with a progress handler
 * attached, then a junk scan and a clean run on one handle, and finally both junk calls and a
 * media query go to a handle with no device. The local last is shared by Main and the progress
 * handler: it holds the last printed line and is reset between scan and clean.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using DeviceService.FilesManager;
using DeviceService.ScanFiles;
using GalveNix;

namespace GalveNixExample
{
    /// <summary>
    /// The five services a host imports from the GalveNix assembly.
    /// </summary>
    class Services
    {
        /// <summary>
        /// Each import needs exactly one matching export in the catalog; ComposeParts throws if one
        /// is missing or if two match.
        /// </summary>
        [Import] public IAppManagerService Apps { get; set; }
        [Import] public IFileManagerService Files { get; set; }
        [Import] public IMediaManagerService Media { get; set; }
        [Import] public IPhotoManagerService Photos { get; set; }
        [Import] public IScanJunkFilesService Junk { get; set; }
    }

    /// <summary>
    /// Lists the media of a stand-in iOS device, scans and cleans its junk files, then tries a
    /// handle with no device. The stand-in reads device N from the folder N under the devices folder.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: GalveNixExample <devices folder> <device handle> <handle with no device>");
                return 2;
            }
            Environment.SetEnvironmentVariable("IOS_DEVICE_ROOT", args[0]);
            // int.Parse throws on text that is not a number, so a bad handle argument ends the
            // program.
            int handle = int.Parse(args[1]);
            int missing = int.Parse(args[2]);

            // Disposing the container at the end of the block also disposes the parts it created.
            using (CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(MediaWrapper).Assembly)))
            {
                Services services = new Services();
                container.ComposeParts(services);
                Console.WriteLine("Composed: {0}, {1}, {2}, {3}, {4}", services.Apps.GetType().Name, services.Files.GetType().Name,
                    services.Media.GetType().Name, services.Photos.GetType().Name, services.Junk.GetType().Name);

                // Attached before the three queries, so loading progress prints for each of them.
                services.Media.LoadMediaProgressEvent += (s, e) =>
                    Console.WriteLine("  loading {0}/{1}: {2}", e.LoadCount, e.TotalCount, e.Info.Path);
                Print("Music", services.Media.GetMusic(handle));
                Print("Videos", services.Media.GetVideo(handle));
                Print("All media", services.Media.GetMedia(handle));

                IScanJunkFilesService junk = services.Junk;
                string last = null;
                junk.JunkFilesStartEvent += (s, e) => Console.WriteLine(e.ScanOrClean ? "Scan started" : "Clean started");
                junk.JunkFilesProgressEvent += (s, e) =>
                {
                    // The clean loop raises every snapshot it polls, so only changes are printed.
                    string line = string.Format("  progress: {0} files, {1} bytes, {2} suspects, {3}{4}",
                        e.FileCount, e.FileSize, e.SuspectCount, e.Message, e.Completed ? " (completed)" : "");
                    if (line != last)
                    {
                        Console.WriteLine(line);
                        last = line;
                    }
                };
                junk.JunkFilesCompleteEvent += (s, e) => Console.WriteLine("{0} complete: {1} files, {2} bytes, {3} suspects",
                    e.ScanOrClean ? "Scan" : "Clean", e.FileCount, e.FileSize, e.SuspectCount);
                Console.WriteLine("Scan returned {0}", junk.StartScanJunkFiles(handle));
                // Reset so that the clean's first snapshot prints even when it matches the scan's
                // last line.
                last = null;
                Console.WriteLine("Clean returned {0}", junk.StartCleanJunkFiles(handle));

                // Arguments run left to right, so scan, clean and then the media query go to the
                // missing handle, and last is not reset before them.
                Console.WriteLine("Handle {0} (no device): scan {1}, clean {2}, media {3}", missing,
                    junk.StartScanJunkFiles(missing), junk.StartCleanJunkFiles(missing), services.Media.GetMedia(missing).Count);
            }
            return 0;
        }

        /// <summary>
        /// Prints the count first, so an empty list shows only a line such as "Music: 0".
        /// </summary>
        static void Print(string title, List<MediaInfoWrapper> items)
        {
            Console.WriteLine("{0}: {1}", title, items.Count);
            foreach (MediaInfoWrapper item in items)
            {
                Console.WriteLine("  {0} ({1} bytes, kind {2})", item.Path, item.Size, item.Kind);
            }
        }
    }
}

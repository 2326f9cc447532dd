using System;

using CYSAREX.Foundation;
using CYSAREX.Framework.Core;

namespace CYSAREXExample
{
    /// <summary>
    /// The caller's own aggregator: prints what the context publishes.
    /// </summary>
    internal class ConsoleAggregator : IEventAggregator
    {
        public void Publish(object message)
        {
            Console.WriteLine("published: " + message);
        }
    }

    internal static class Program
    {
        /// <summary>
        /// Usage: CYSAREXExample.exe LOG_FOLDER
        /// Gets the shared context, starts the native log in LOG_FOLDER, asks each manager twice
        /// and disposes the context.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: CYSAREXExample.exe LOG_FOLDER");
                return 2;
            }
            // The context starts the log with no folder, so the native library takes it from here.
            Environment.SetEnvironmentVariable("NATIVE_LOG_DIR", args[0]);

            ISystemContext context = SystemContextImpl.GetInstance(new ConsoleAggregator());
            Console.WriteLine("shared context: " + ReferenceEquals(context, SystemContextImpl.GetInstance(null)));

            int err = context.InitLog();
            Console.WriteLine("InitLog: {0} ({1})", err, err == 0 ? "log started in " + args[0] : "the log could not start");

            Show("media converter", context.GetMediaConverter(), context.GetMediaConverter());
            Show("HEIC converter", context.GetHeicConverter(), context.GetHeicConverter());
            Show("media manager", context.GetMediaManager(), context.GetMediaManager());
            Show("register manager", context.GetRegisterManager(), context.GetRegisterManager());
            Show("backup editor", context.GetBackupEditor(), context.GetBackupEditor());

            context.Dispose();
            Console.WriteLine("context disposed");
            return err == 0 ? 0 : 1;
        }

        private static void Show(string name, object first, object second)
        {
            Console.WriteLine("{0}: {1}, same both times: {2}", name, first.GetType().Name, ReferenceEquals(first, second));
        }
    }
}

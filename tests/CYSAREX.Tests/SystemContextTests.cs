/*
 * Checks that SystemContextImpl works as one context per process: GetInstance and each manager
 * getter give every thread the same object, InitLog reports a started log or a negative code, and
 * Dispose stops messages and frees its handle. FromThreads makes eight threads call a getter
 * together so that a race on lazy creation gets exercised. Field reads private fields by
 * reflection. The one recording aggregator is where every test looks for published messages.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CYSAREX.Foundation;
using CYSAREX.Framework.Core;
using Xunit;

namespace CYSAREX.Tests
{
    /// <summary>
    /// The context is one per process and is never reset, so every test hands in the same
    /// aggregator, and the one test that disposes it leaves the others valid in any order.
    /// </summary>
    public class SystemContextTests
    {
        private sealed class RecordingAggregator : IEventAggregator
        {
            /// <summary>
            /// A ConcurrentQueue lets messages be enqueued from other threads while a test reads
            /// the queue, with no lock.
            /// </summary>
            public readonly ConcurrentQueue<object> Messages = new ConcurrentQueue<object>();

            public void Publish(object message)
            {
                Messages.Enqueue(message);
            }
        }

        private static readonly RecordingAggregator s_aggregator = new RecordingAggregator();

        private static SystemContextImpl Context => SystemContextImpl.GetInstance(s_aggregator);

        /// <summary>
        /// Returns the results in task order. The barrier holds each thread until all eight have
        /// arrived, so the eight calls overlap.
        /// </summary>
        private static T[] FromThreads<T>(Func<T> get)
        {
            const int count = 8;
            using (var start = new Barrier(count))
            {
                // LongRunning gives each task its own thread. This lets all eight block in
                // SignalAndWait at the same time, instead of waiting for the thread pool to grow.
                var tasks = Enumerable.Range(0, count).Select(_ => Task.Factory.StartNew(() =>
                {
                    start.SignalAndWait();
                    return get();
                }, TaskCreationOptions.LongRunning)).ToArray();
                // Reading Result waits for every task, and this has to happen inside the using
                // because the barrier must not be disposed while a thread still waits on it. A
                // getter that throws surfaces here as an AggregateException.
                return tasks.Select(t => t.Result).ToArray();
            }
        }

        private static object Field(object owner, string name)
        {
            // GetField on the runtime type finds only fields declared on that type, not private
            // fields of its base types. A wrong name gives null, and GetValue then throws.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void GetInstance_GivesOneSharedContextFromEveryThread()
        {
            var contexts = FromThreads(() => SystemContextImpl.GetInstance(s_aggregator));

            Assert.NotNull(contexts[0]);
            Assert.All(contexts, c => Assert.Same(contexts[0], c));
            // A later aggregator is ignored: the context keeps the one it was created with.
            Assert.Same(contexts[0], SystemContextImpl.GetInstance(new RecordingAggregator()));
        }

        [Fact]
        public void EachManager_IsCreatedOnceAndSharedAcrossThreads()
        {
            ISystemContext context = Context;
            var getters = new Dictionary<Type, Func<object>>
            {
                { typeof(MediaConverterImpl), () => context.GetMediaConverter() },
                { typeof(HeicConverterImpl), () => context.GetHeicConverter() },
                { typeof(MediaManagerImpl), () => context.GetMediaManager() },
                { typeof(RegisterManagerImpl), () => context.GetRegisterManager() },
                { typeof(BackupEditorManagerImpl), () => context.GetBackupEditor() },
            };

            foreach (var getter in getters)
            {
                var managers = FromThreads(getter.Value);

                Assert.IsType(getter.Key, managers[0]);
                Assert.All(managers, m => Assert.Same(managers[0], m));
                // A ninth call, made from the test thread after the race, must still return the
                // same manager.
                Assert.Same(managers[0], getter.Value());
            }
        }

        [Fact]
        public void InitLog_StartsTheLogOrAnswersTheNegativeCode()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cysarex-log-" + Guid.NewGuid().ToString("N"));
            string blocker = folder + ".file";
            File.WriteAllText(blocker, "not a folder");
            try
            {
                Environment.SetEnvironmentVariable("NATIVE_LOG_DIR", folder);
                Assert.Equal(0, Context.InitLog());
                Assert.Contains("log started", File.ReadAllText(Path.Combine(folder, "native.log")));

                // A folder below a plain file can be made by no one, root included.
                Environment.SetEnvironmentVariable("NATIVE_LOG_DIR", Path.Combine(blocker, "log"));
                int err = Context.InitLog();
                // The unchecked cast keeps the bit pattern. The high bit of 0xC01A002B is set, so
                // the int is below zero.
                Assert.Equal(unchecked((int)0xC01A002Bu), err);
                Assert.True(err < 0);
            }
            finally
            {
                // Clearing the variable keeps later tests from inheriting either path. The folder
                // is deleted recursively because native.log is inside it.
                Environment.SetEnvironmentVariable("NATIVE_LOG_DIR", null);
                File.Delete(blocker);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Messages_ReachTheAggregatorUntilDispose_WhichReleasesEverythingOnce()
        {
            SystemContextImpl context = Context;
            var registerManager = context.GetRegisterManager();
            var mediaConverter = context.GetMediaConverter();
            // The register manager's callback is what the native side calls with its messages.
            var callBack = (Delegate)Field(registerManager, "m_callBack");
            var first = new object();
            var late = new object();

            // DynamicInvoke passes first as the callback's single argument, as the native side
            // would.
            callBack.DynamicInvoke(first);
            Assert.Contains(first, s_aggregator.Messages);

            context.Dispose();

            // The local delegate can still be invoked after Dispose, but its message must no
            // longer be published.
            callBack.DynamicInvoke(late);
            Assert.DoesNotContain(late, s_aggregator.Messages);
            Assert.Null(Field(registerManager, "m_callBack"));
            // Field returns the GCHandle boxed, and the cast unboxes it. A freed handle reports
            // IsAllocated as false.
            Assert.False(((System.Runtime.InteropServices.GCHandle)Field(context, "m_hDispatchMessageDelegateHandle")).IsAllocated);
            // Dispose drops the cached converter, so the getter builds a new one.
            Assert.NotSame(mediaConverter, context.GetMediaConverter());

            // A second Dispose finds the context disposed and frees nothing twice.
            context.Dispose();
        }
    }
}

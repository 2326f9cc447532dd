/*
 * Keeps a process-wide stack of cleanup handlers and runs them when the application domain unloads
 * or the process exits. A static constructor creates the lock and then the single instance. That
 * instance's constructor hooks one callback to both events. AddHandler pushes handlers under the
 * lock, and the callback runs every stored handler under the same lock. The small exception type
 * is a serializable exception with the usual pair of constructors.
 */
using System;
using System.Runtime.Serialization;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }

    /// <summary>
    /// Handlers live in the inherited non-generic stack and none is ever popped, so each event
    /// raised runs the full set again.
    /// </summary>
    internal class ModuleUninitializer : System.Collections.Stack
    {
        private static object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;

        [System.Security.SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            lock (@lock)
            {
                // Preparing the delegate now compiles its target ahead of time, so running it
                // during unload does not first have to compile it.
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
        }

        [System.Security.SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new System.Object();
            // Creating the instance here subscribes the unload callback as soon as the class is
            // first touched.
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [System.Security.SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            System.AppDomain.CurrentDomain.DomainUnload += handler;
            System.AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [System.Runtime.ConstrainedExecution.PrePrepareMethod]
        [System.Security.SecurityCritical]
        private void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            lock (@lock)
            {
                // A stack enumerates from the top, so handlers run newest first: with A added
                // before B, B runs and then A. A handler that throws stops the ones after it. One
                // that calls AddHandler changes the stack mid-enumeration, which makes the
                // enumerator throw.
                foreach (EventHandler obj in this)
                {
                    obj(source, arguments);
                }
            }
        }
    }
}

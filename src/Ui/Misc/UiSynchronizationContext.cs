using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SyneLia.DataTools.Ui.Misc
{
    /// <summary>
    /// The UI thread's synchronization context under Mono. Mono's HttpWebRequest resumes some of its own awaits
    /// (writing the request, getting the response) on the context of the thread that began the request; the program
    /// calls its web services synchronously from the UI thread, so such a continuation waits behind the very call
    /// that needs it, and the call ends only at its timeout. This context posts to the UI thread as Windows Forms'
    /// own does, but runs those System.Net continuations on the thread pool.
    /// </summary>
    public sealed class UiSynchronizationContext : SynchronizationContext
    {
        private readonly SynchronizationContext _windowsForms = new WindowsFormsSynchronizationContext();

        /// <summary>Puts it on the calling (UI) thread under Mono, whose modal loops would otherwise install their own.</summary>
        public static void InstallOnMono()
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SetSynchronizationContext(new UiSynchronizationContext());
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            if (IsSystemNetContinuation(state)) ThreadPool.QueueUserWorkItem(s => d(s), state);
            else _windowsForms.Post(d, state);
        }

        public override void Send(SendOrPostCallback d, object state) { _windowsForms.Send(d, state); }

        public override SynchronizationContext CreateCopy() { return this; }

        /// <summary>An await's continuation is an Action on the runtime's runner of the awaiting method's state machine.</summary>
        private static bool IsSystemNetContinuation(object state)
        {
            var continuation = state as Delegate;
            if (continuation == null || continuation.Target == null) return false;
            FieldInfo stateMachine = continuation.Target.GetType().GetField("m_stateMachine", BindingFlags.Instance | BindingFlags.NonPublic);
            object machine = stateMachine == null ? null : stateMachine.GetValue(continuation.Target);
            return machine != null && machine.GetType().Assembly == typeof(HttpWebRequest).Assembly;
        }
    }
}

using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace TimeTracker.Tests
{
    /// <summary>
    /// One thread with a message loop runs the stand-in Outlook and the add-in for every test, as
    /// Outlook's UI thread does; modal dialogs shown there are answered by the session's watcher.
    /// </summary>
    internal static class UiThread
    {
        private static readonly Control invoker;

        static UiThread()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = created;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            invoker.Invoke((MethodInvoker)delegate
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }
    }
}

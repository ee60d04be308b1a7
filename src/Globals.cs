using Outlook = Microsoft.Office.Interop.Outlook;

namespace TimeTracker
{
    /// <summary>
    /// VSTO designer part of the add-in: the host hands in its Application in Initialize, and
    /// FinishInitialization joins the Startup/Shutdown handlers (InternalStartup) and raises Startup.
    /// </summary>
    public sealed partial class ThisAddIn
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Initialize()
        {
            base.Initialize();
            this.Application = this.GetHostItem<Outlook.Application>(typeof(Outlook.Application), "Application");
            Globals.ThisAddIn = this;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }
    }

    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        private static ThisAddIn _ThisAddIn;

        internal static ThisAddIn ThisAddIn
        {
            get
            {
                return _ThisAddIn;
            }
            set
            {
                _ThisAddIn = value;
            }
        }
    }
}

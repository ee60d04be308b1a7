// Stand-in for the VSTO runtime (Microsoft.Office.Tools, Microsoft.Office.Tools.Outlook,
// Microsoft.Office.Tools.Ribbon, Microsoft.VisualStudio.Tools.Applications.Runtime,
// Microsoft.VisualStudio.Tools.Office): the add-in base class through which the host hands in the Application,
// starts and stops the add-in and asks it for its ribbon, and the types the add-in's generated code names.
using System;
using System.ComponentModel;
using Microsoft.Office.Core;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        private readonly int index;

        public StartupObjectAttribute(int index)
        {
            this.index = index;
        }

        public int Index
        {
            get { return index; }
        }
    }

    public interface IEntryPoint
    {
    }
}

namespace Microsoft.VisualStudio.Tools.Office
{
    public interface IOfficeEntryPoint
    {
    }
}

namespace Microsoft.Office.Tools
{
    // Field type only: this host has no custom task panes.
    public sealed class CustomTaskPaneCollection
    {
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public abstract class OutlookAddIn
    {
        private global::Microsoft.Office.Interop.Outlook.Application hostApplication;

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        protected virtual void Initialize()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            EventHandler handlers = Startup;
            if (handlers != null)
                handlers(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            EventHandler handlers = Shutdown;
            if (handlers != null)
                handlers(this, EventArgs.Empty);
        }

        protected virtual object RequestService(Guid serviceGuid)
        {
            if (serviceGuid == typeof(IRibbonExtensibility).GUID)
                return CreateRibbonExtensibilityObject();
            return null;
        }

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        // The only host item of an Outlook add-in is the Application.
        protected T GetHostItem<T>(Type type, string cookie)
        {
            if (cookie != "Application" || !type.IsInstanceOfType(hostApplication))
                throw new ArgumentException("The host has no item '" + cookie + "' of type " + type + ".");
            return (T)(object)hostApplication;
        }

        internal void HostStartup(global::Microsoft.Office.Interop.Outlook.Application application)
        {
            hostApplication = application;
            Initialize();
            FinishInitialization();
        }

        internal object HostRequestService(Guid serviceGuid)
        {
            return RequestService(serviceGuid);
        }

        internal void HostShutdown()
        {
            OnShutdown();
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    // Base of ribbons made with the ribbon designer.
    public class OfficeRibbon : Component
    {
    }

    // This host loads ribbons only from customUI XML and creates no designer ribbons, so there is none of
    // any type, for the explorer or for an inspector.
    public class RibbonReadOnlyCollection
    {
        protected T GetRibbon<T>()
        {
            return default(T);
        }

        protected T GetRibbonContextCollection<T>(global::Microsoft.Office.Interop.Outlook.Inspector inspector)
        {
            return default(T);
        }
    }
}

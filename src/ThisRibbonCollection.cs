using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;

namespace TimeTracker
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonReadOnlyCollection
    {
        internal TimeTracker.PSAppRibbon PSAppRibbon
        {
            get
            {
                return this.GetRibbon<TimeTracker.PSAppRibbon>();
            }
        }
        internal TimeTracker.ThisRibbonCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get
            {
                return this.GetRibbonContextCollection<TimeTracker.ThisRibbonCollection>(inspector);
            }
        }
    }
}

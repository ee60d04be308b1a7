namespace TimeTracker
{
    //designer ribbon named by ThisRibbonCollection; the inspectors' ribbons are the XML ones of Ribbon
    internal sealed class PSAppRibbon : Microsoft.Office.Tools.Ribbon.OfficeRibbon
    {
    }
}

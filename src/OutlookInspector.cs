namespace TimeTracker
{
    //common base of the task and appointment inspectors
    internal abstract class OutlookInspector
    {
    }
}

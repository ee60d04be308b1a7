using System;

namespace TimeTracker
{
    /// <summary>
    /// Project data kept in PSPrjInfoList and stored with the project list
    /// (TT_ProjectInfoList.dat, written by BinaryFormatter)
    /// </summary>
    [Serializable]
    public struct prjSt
    {
        public string prjName;
        public Guid prjUid;
        public DateTime prjSD;
        public DateTime prjFD;
        public bool scheduleFrom;
        public string resCapacity;
    }
}

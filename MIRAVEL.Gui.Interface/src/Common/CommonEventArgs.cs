using System;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Tells whether changed data waits to be committed (and so can still be reverted).
    /// </summary>
    public class Data2CommitExistEventArgs : EventArgs
    {
        public Data2CommitExistEventArgs(bool aData2RevertExist)
        {
            Data2RevertExist = aData2RevertExist;
        }

        public bool Data2RevertExist { get; }
    }

    /// <summary>
    /// Tells whether an object is selected now.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(bool aSelected)
        {
            Selected = aSelected;
        }

        public bool Selected { get; }
    }
}

using System;
using System.Data;

namespace CustomControls
{
    public class CellDoubleClickEventArgs : EventArgs
    {
        public DataRow Row;
    }

    /// <summary>An item chosen in the grid's column-setting menu.</summary>
    public class SelectColumnSettingItemEventArgs : EventArgs
    {
        public enum eAction { ShowColumnChangeShowForm, DoSaveWidthGrid, Saved, Recorded }

        public eAction Action;

        public SelectColumnSettingItemEventArgs(eAction AAction)
        {
            Action = AAction;
        }
    }
}

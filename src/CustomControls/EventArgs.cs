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
        public enum eAction { ShowColumnChangeShowForm, DoSaveWidthGrid, NewColumnSetting, SaveColumnSetting, Saved, Recorded, ClickExtraColumns, Clicksave, ResetColumn, SaveColumns, SettingChoose, Save }

        public eAction Action;

        public SelectColumnSettingItemEventArgs(eAction AAction)
        {
            Action = AAction;
        }
    }

    /// <summary>The grid's print button was clicked.</summary>
    public class CrystalButtonClickEventArgs : EventArgs
    {
    }

    /// <summary>Raised before a grid leaves its current row; Cancel keeps it there.</summary>
    public class RowChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
    }
}

using System;

namespace CustomControls
{
    public partial class CustomGrid
    {
        EventHandler FSaveBottonClick;

        /// <summary>The grid's save button (shown on the tool bar once a handler is given) was clicked.</summary>
        public event EventHandler SaveBottonClick
        {
            add
            {
                if (FSaveBottonClick == null)
                    FToolBar.Items.Add("ذخیره", null, (s, e) => SaveButtonClick());
                FSaveBottonClick += value;
            }
            remove { FSaveBottonClick -= value; }
        }

        /// <summary>Raises the save button's event, as clicking it does.</summary>
        public void SaveButtonClick()
        {
            if (FSaveBottonClick != null)
                FSaveBottonClick(this, EventArgs.Empty);
        }
    }
}

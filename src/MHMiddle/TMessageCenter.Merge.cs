using System;

namespace MHMiddle
{
    /// <summary>Errors shown with their time (frmMergeVoucher).</summary>
    public partial class TMessageCenter
    {
        public void ShowError(string AMessage, DateTime ATime)
        {
            ShowMessage(AMessage, true);
        }

        public void ShowMessageError(string AMessage, DateTime ATime)
        {
            ShowMessage(AMessage, true);
        }
    }
}

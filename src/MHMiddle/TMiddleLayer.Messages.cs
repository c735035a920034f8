namespace MHMiddle
{
    public partial class TMiddleLayer
    {
        /// <summary>
        /// Shows the message of the number AMessageId (a hidden string: it reads as its number), with the
        /// values AParams after it; as an error when AIsError.
        /// </summary>
        public void ShowFormatedMess(int AMessageId, bool AIsError, bool AShowDetail, params string[] AParams)
        {
            string text = Types.Language.GetLang(AMessageId) + (AParams.Length > 0 ? " " + string.Join(" ", AParams) : "")
                + (AShowDetail && !string.IsNullOrEmpty(LastError) ? " " + LastError : "");
            if (AIsError)
                MessageCenter.ShowMessageError(text);
            else
                MessageCenter.ShowMessage(text);
        }

        public void ShowFormatedMess_OK()
        {
            MessageCenter.ShowMessage("عملیات با موفقیت انجام شد");
        }
    }
}

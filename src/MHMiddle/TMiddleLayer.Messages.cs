namespace MHMiddle
{
    /// <summary>Issue 6: numbered messages (the caption table is hidden: the text is the number) and the done message.</summary>
    public partial class TMiddleLayer
    {
        public void ShowFormatedMess(int ACode, bool AIsError, bool AShowDetail)
        {
            MessageCenter.ShowMessage(Language.GetLang(ACode), AIsError);
        }

        public void ShowFormatedMess_OK()
        {
            MessageCenter.ShowMessage("عملیات با موفقیت انجام شد");
        }
    }
}

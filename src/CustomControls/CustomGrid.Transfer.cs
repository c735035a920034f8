namespace CustomControls
{
    public partial class CustomGrid
    {
        /// <summary>Shows the row selector (AShow) so rows are picked by selecting them.</summary>
        public void btnShowSelector_Click(bool AShow)
        {
            ShowSelectorButton = AShow;
        }
    }

    public partial class VisualFilter
    {
        /// <summary>Removes every filter item (the confirm button stays).</summary>
        public void ClearAll()
        {
            foreach (var item in FItems)
                FPanel.Controls.Remove(item.From.Parent);
            FItems.Clear();
            FDate = FYear = null;
        }
    }
}

namespace CustomControls
{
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

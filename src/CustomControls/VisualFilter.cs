using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MHMiddle;
using Types;

namespace CustomControls.Common
{
    public class RaisedErrorEventArg : EventArgs
    {
        public string MethodName;
        public string FMessage;
        public string EMessage;
    }
}

namespace CustomControls
{
    using CustomControls.Common;

    /// <summary>The confirm button of a visual filter was clicked.</summary>
    public class ButtonConfirmClickEventArgs : EventArgs
    {
    }

    /// <summary>What one filter of the bar holds: the column, the two values and their captions.</summary>
    public class VisualFilterSetting
    {
        public string FilterName;
        public string Caption;
        public object Value1, Value2;
        public string Desc1, Desc2;
        public FilterInfo.eOperationType OperationType = FilterInfo.eOperationType.Between;
    }

    /// <summary>One filter of the bar: a caption and a from / to pair of boxes.</summary>
    public class VisualFilterItem
    {
        public readonly VisualFilterSetting Setting = new VisualFilterSetting();
        internal object Default1, Default2;
        internal string DefaultDesc1, DefaultDesc2;
        internal readonly TextBox From = new TextBox { Width = 90 };
        internal readonly TextBox To = new TextBox { Width = 90 };
        internal bool ShowsDesc;

        public VisualFilterItem()
        {
            From.TextChanged += (s, e) => Read();
            To.TextChanged += (s, e) => Read();
        }

        /// <summary>Sets the default values (and their captions) the bar starts with and resets to.</summary>
        public VisualFilterItem SetValue(object AValue1, object AValue2, string ADesc1 = null, string ADesc2 = null)
        {
            Default1 = AValue1; Default2 = AValue2;
            DefaultDesc1 = ADesc1 ?? Convert.ToString(AValue1);
            DefaultDesc2 = ADesc2 ?? Convert.ToString(AValue2);
            ShowsDesc = ADesc1 != null;
            Reset();
            return this;
        }

        internal void Reset()
        {
            Setting.Value1 = Default1; Setting.Value2 = Default2;
            Setting.Desc1 = DefaultDesc1; Setting.Desc2 = DefaultDesc2;
            From.Text = DefaultDesc1 ?? "";
            To.Text = DefaultDesc2 ?? "";
        }

        void Read()
        {
            Setting.Desc1 = From.Text;
            Setting.Desc2 = To.Text;
            if (!ShowsDesc)
            {
                Setting.Value1 = From.Text;
                Setting.Value2 = To.Text;
            }
        }
    }

    /// <summary>
    /// The filter bar above the report forms: a date range, the fiscal year and any further
    /// from / to filters, which the forms read back as filters, dates, years and a caption.
    /// </summary>
    public partial class VisualFilter : UserControl
    {
        public delegate void OnRaiseError(object sender, RaisedErrorEventArg e);
        public delegate void OnButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e);
        public event OnRaiseError RaiseError;
        public event OnButtonConfirmClick ButtonConfirmClick;

        readonly List<VisualFilterItem> FItems = new List<VisualFilterItem>();
        readonly FlowLayoutPanel FPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        VisualFilterItem FDate, FYear;

        public VisualFilter()
        {
            RightToLeft = RightToLeft.Yes;
            Controls.Add(FPanel);
            Height = 8;
            var btnConfirm = new Button { Name = "btnConfirm", Text = "تایید", Width = 70 };
            btnConfirm.Click += (s, e) => { if (ButtonConfirmClick != null) ButtonConfirmClick(this, new ButtonConfirmClickEventArgs()); };
            FPanel.Controls.Add(btnConfirm);
        }

        #region Designer properties
        public object ColorScheme { get; set; }
        public Common.DateFilterSettingClass DateFilterSetting { get; set; }
        public string FinishDateFieldName { get; set; }
        public string StartDateFieldName { get; set; }
        public Func<string, string> FuncMiladyToShamsi { get; set; }
        public Func<string, string> FuncShamsiToMiladi { get; set; }
        public Func<string> GetDate { get; set; }
        public Func<string> GetTime { get; set; }
        public new bool Hide { get; set; }
        public int MaxItem { get; set; }
        public string MethodName { get; set; }
        public TMiddleLayer MiddleLayer { get; set; }
        public long SessionId { get; set; }
        public bool ShowSaveItem { get; set; }
        #endregion

        VisualFilterItem AddItem(string AFilterName, string ACaption)
        {
            var item = new VisualFilterItem();
            item.Setting.FilterName = AFilterName;
            item.Setting.Caption = ACaption;
            FItems.Add(item);
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(2) };
            row.Controls.Add(new Label { Text = ACaption, AutoSize = true, Padding = new Padding(0, 5, 0, 0) });
            row.Controls.Add(item.From);
            row.Controls.Add(new Label { Text = "تا", AutoSize = true, Padding = new Padding(0, 5, 0, 0) });
            row.Controls.Add(item.To);
            FPanel.Controls.Add(row);
            Height = FItems.Count * 30 + 8;
            return item;
        }

        /// <summary>The date range filter (from / to dates as text, e.g. 1404/01/01).</summary>
        public VisualFilterItem AddDate()
        {
            return FDate ?? (FDate = AddItem(DateFilterSetting?.DateAlias ?? "VoucherDate", "تاریخ از"));
        }

        /// <summary>The fiscal year filter (from / to year ids, shown by their captions).</summary>
        public VisualFilterItem AddYear()
        {
            if (FYear == null)
            {
                FYear = AddItem(DateFilterSetting?.YearIdAlias ?? "YearId", "سال مالی");
                FYear.From.ReadOnly = FYear.To.ReadOnly = true;
            }
            return FYear;
        }

        /// <summary>Puts every filter back to the values it was given.</summary>
        public void Reset()
        {
            foreach (var item in FItems)
                item.Reset();
        }

        public List<VisualFilterItem> GetAllFilters()
        {
            return FItems.ToList();
        }

        /// <summary>The date range: from and to; with no end typed the end is the start date (one day).</summary>
        public string[] GetVisualFilterDate()
        {
            if (FDate == null) return new string[0];
            string from = FDate.From.Text.Trim(), to = FDate.To.Text.Trim();
            return new[] { from, to == "" ? from : to };
        }

        /// <summary>The year ids from the first to the last year chosen.</summary>
        public List<int> GetYear(ref FilterInfo.eOperationType AOperationType)
        {
            AOperationType = FilterInfo.eOperationType.In;
            var years = new List<int>();
            if (FYear == null) return years;
            int from = Convert.ToInt32(FYear.Setting.Value1), to = Convert.ToInt32(FYear.Setting.Value2);
            for (int y = from; y <= Math.Max(from, to); y++)
                years.Add(y);
            return years;
        }

        /// <summary>The filters other than the date and the year, as query filters.</summary>
        public Filters GetFilter()
        {
            var filters = new Filters();
            foreach (var item in FItems.Where(i => i != FDate && i != FYear && Convert.ToString(i.Setting.Value1) != ""))
                filters.AddManualFilters(item.Setting.FilterName, new List<object> { item.Setting.Value1, item.Setting.Value2 }, item.Setting.OperationType);
            return filters;
        }

        /// <summary>The filters as one line of text, for the reports.</summary>
        public string GetFilterCaption()
        {
            return string.Join(" - ", FItems.Select(i => i.Setting.Caption + " " + i.Setting.Desc1 + " تا " + i.Setting.Desc2));
        }

        protected void OnError(string AFMessage, string AEMessage)
        {
            RaiseError?.Invoke(this, new RaisedErrorEventArg { MethodName = MethodName, FMessage = AFMessage, EMessage = AEMessage });
        }
    }
}

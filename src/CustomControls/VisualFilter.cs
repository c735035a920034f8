using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// The filter strip above a report: a date range (two boxes, yyyy/MM/dd) and a year range that
    /// the form sets with AddDate / AddYear and reads back with GetVisualFilterDate / GetYear.
    /// </summary>
    public partial class VisualFilter
    {
        public delegate void OnRaiseError(object sender, Common.RaisedErrorEventArg e);
        public delegate void OnButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e);

        public event OnRaiseError RaiseError;
        public event OnButtonConfirmClick ButtonConfirmClick;

        /// <summary>One filter of the strip: a from / to value with its shown text.</summary>
        public class FilterItem
        {
            public object FromValue, ToValue;
            public string FromDesc, ToDesc;
            internal TextBox FromBox, ToBox;

            public void SetValue(object AFrom, object ATo, string AFromDesc, string AToDesc)
            {
                FromValue = AFrom; ToValue = ATo; FromDesc = AFromDesc; ToDesc = AToDesc;
                if (FromBox != null) FromBox.Text = Convert.ToString(AFrom);
                if (ToBox != null) ToBox.Text = Convert.ToString(ATo);
            }
        }

        FilterItem FDate, FYear;

        public object ColorScheme { get; set; }
        public Common.DateFilterSettingClass DateFilterSetting { get; set; }
        public string FinishDateFieldName { get; set; }
        public string StartDateFieldName { get; set; }
        public object FuncMiladyToShamsi { get; set; }
        public object FuncShamsiToMiladi { get; set; }
        public object GetDate { get; set; }
        public object GetTime { get; set; }
        public bool Hide { get; set; }
        public int MaxItem { get; set; }
        public string MethodName { get; set; }
        public object MiddleLayer { get; set; }
        public long SessionId { get; set; }
        public bool ShowSaveItem { get; set; }

        /// <summary>Adds the date range: two boxes on the strip.</summary>
        public FilterItem AddDate()
        {
            if (FDate != null) return FDate;
            FDate = new FilterItem();
            FDate.FromBox = new TextBox { Name = "txtFromDate", Width = 90, Location = new Point(Width - 200, 8), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            FDate.ToBox = new TextBox { Name = "txtToDate", Width = 90, Location = new Point(Width - 300, 8), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Controls.Add(new Label { Text = "از تاریخ", AutoSize = true, Location = new Point(Width - 105, 11), Anchor = AnchorStyles.Top | AnchorStyles.Right });
            Controls.Add(FDate.FromBox);
            Controls.Add(FDate.ToBox);
            return FDate;
        }

        public FilterItem AddYear()
        {
            return FYear ?? (FYear = new FilterItem());
        }

        /// <summary>Back to the values the form set.</summary>
        public void Reset()
        {
            if (FDate != null) FDate.SetValue(FDate.FromValue, FDate.ToValue, FDate.FromDesc, FDate.ToDesc);
        }

        /// <summary>The entered date range: [from, to].</summary>
        public string[] GetVisualFilterDate()
        {
            if (FDate == null) return new[] { "", "" };
            return new[] { FDate.FromBox.Text.Trim(), FDate.ToBox.Text.Trim() };
        }

        /// <summary>The chosen years: one, or from / to.</summary>
        public List<int> GetYear(ref Types.FilterInfo.eOperationType AOperationType)
        {
            var list = new List<int>();
            if (FYear == null) return list;
            list.Add(Convert.ToInt32(FYear.FromValue));
            if (!Equals(FYear.FromValue, FYear.ToValue)) list.Add(Convert.ToInt32(FYear.ToValue));
            return list;
        }

        /// <summary>The conditions of the strip besides the dates and years (none are added on this strip).</summary>
        public object GetFilter()
        {
            return new MHMiddle.Filters();
        }

        /// <summary>The strip's confirm button raises ButtonConfirmClick.</summary>
        public VisualFilter()
        {
            var btnConfirm = new Button { Name = "btnConfirm", Text = "تایید", Width = 70, Location = new Point(8, 6) };
            btnConfirm.Click += (s, e) => { if (ButtonConfirmClick != null) ButtonConfirmClick(this, new ButtonConfirmClickEventArgs()); };
            Controls.Add(btnConfirm);
        }
    }
}

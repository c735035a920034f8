using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using MHMiddle;

namespace BaseF2
{
    /// <summary>The voucher-type filter: a checked list of Acc_VoucherType; all types start checked.</summary>
    public class AccVoucherType : UserControl
    {
        readonly CheckedListBox FList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        TMiddleLayer FMiddleLayer;

        public event EventHandler CheckedValuesChanged;
        public event EventHandler ButtonClick;

        public string ButtonCancelText { get; set; }
        public string ButtonOKText { get; set; }
        public ComboStyle ComboStyle { get; set; }
        public GridEXLayout DesignTimeLayout { get; set; }
        public string DropDownDisplayMember { get; set; }
        public string DropDownValueMember { get; set; }
        public bool SaveSettings { get; set; }
        public string ValuesDataMember { get; set; }

        public AccVoucherType()
        {
            Controls.Add(FList);
            FList.ItemCheck += (s, e) => BeginInvokeChanged();
        }

        void BeginInvokeChanged()
        {
            if (CheckedValuesChanged != null && IsHandleCreated) BeginInvoke(new Action(() => CheckedValuesChanged(this, EventArgs.Empty)));
        }

        /// <summary>The database the types come from; setting it lists them, all checked.</summary>
        public TMiddleLayer MiddleLayer
        {
            get { return FMiddleLayer; }
            set
            {
                FMiddleLayer = value;
                FList.Items.Clear();
                foreach (DataRow r in value.Select("select VoucherTypeId, VoucherTypeDesc from Acc_VoucherType order by VoucherTypeId").Rows)
                    FList.Items.Add(new KeyValuePair<int, string>(Convert.ToInt32(r[0]), Convert.ToString(r[1])), true);
                FList.DisplayMember = "Value";
            }
        }

        /// <summary>Checks exactly the given types.</summary>
        public void SetSelectedVoucherType(params int[] ATypeIds)
        {
            for (int i = 0; i < FList.Items.Count; i++)
                FList.SetItemChecked(i, ATypeIds.Contains(((KeyValuePair<int, string>)FList.Items[i]).Key));
        }

        /// <summary>The checked type ids, comma separated ("" when none are listed).</summary>
        public string GetSelectedVoucherType()
        {
            return string.Join(",", FList.CheckedItems.Cast<KeyValuePair<int, string>>().Select(p => p.Key.ToString()));
        }
    }
}

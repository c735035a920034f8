// Stand-in for the Janus Windows Forms controls: the Janus.Windows.EditControls controls as plain
// WinForms ones (UIButton a Button, UIGroupBox a GroupBox, UICheckBox / UIRadioButton, UIComboBox a
// ComboBox whose items are UIComboBoxItems with Text and Value). Only what the AccF forms use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;

namespace Janus.Windows.EditControls
{
    public enum ComboStyle
    {
        DropDown = 0,
        DropDownList
    }

    public enum BackgroundStyle
    {
        Default = 0,
        Panel
    }

    public class UIButton : Button
    {
        private bool FShowFocusRectangle = true;
        private ToolTip FToolTip;
        private string FToolTipText = "";

        public VisualStyle VisualStyle { get; set; }

        public bool ShowFocusRectangle
        {
            get { return FShowFocusRectangle; }
            set { FShowFocusRectangle = value; Invalidate(); }
        }

        protected override bool ShowFocusCues
        {
            get { return FShowFocusRectangle && base.ShowFocusCues; }
        }

        public string ToolTipText
        {
            get { return FToolTipText; }
            set
            {
                FToolTipText = value ?? "";
                if (FToolTip == null) FToolTip = new ToolTip();
                FToolTip.SetToolTip(this, FToolTipText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && FToolTip != null)
                FToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class UIGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public PanelVisualStyle VisualStyle { get; set; }
        public BackgroundStyle BackgroundStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UICheckBox : CheckBox
    {
        public VisualStyle VisualStyle { get; set; }
    }

    public class UIRadioButton : RadioButton
    {
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>Look of a combo item; kept as given.</summary>
    public class UIComboBoxItemFormatStyle
    {
        public int Alpha { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>An entry of a UIComboBox: the shown Text and the Value behind it.</summary>
    public class UIComboBoxItem
    {
        public UIComboBoxItem()
        {
            Text = "";
            FormatStyle = new UIComboBoxItemFormatStyle();
        }

        public UIComboBoxItem(string text, object value) : this()
        {
            Text = text ?? "";
            Value = value;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        public Image Image { get; set; }
        public bool IsSeparator { get; set; }
        public UIComboBoxItemFormatStyle FormatStyle { get; private set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class UIComboBoxItemCollection : IEnumerable<UIComboBoxItem>
    {
        private readonly UIComboBox FOwner;

        internal UIComboBoxItemCollection(UIComboBox owner)
        {
            FOwner = owner;
        }

        private ComboBox.ObjectCollection Inner
        {
            get { return FOwner.BaseItems; }
        }

        public int Count
        {
            get { return Inner.Count; }
        }

        public UIComboBoxItem this[int index]
        {
            get { return Inner[index] as UIComboBoxItem; }
        }

        public UIComboBoxItem Add(UIComboBoxItem item)
        {
            Inner.Add(item);
            return item;
        }

        public UIComboBoxItem Add(string text, object value)
        {
            return Add(new UIComboBoxItem(text, value));
        }

        public UIComboBoxItem Add(object value, string text)
        {
            return Add(new UIComboBoxItem(text, value));
        }

        public void AddRange(UIComboBoxItem[] items)
        {
            foreach (UIComboBoxItem i in items) Inner.Add(i);
        }

        public void Remove(UIComboBoxItem item)
        {
            Inner.Remove(item);
        }

        public void RemoveAt(int index)
        {
            Inner.RemoveAt(index);
        }

        public void Clear()
        {
            Inner.Clear();
        }

        public int IndexOf(UIComboBoxItem item)
        {
            return Inner.IndexOf(item);
        }

        /// <summary>Index of the first item whose Value equals value (numbers compared by value), or -1.</summary>
        public int IndexOfValue(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < Inner.Count; i++)
            {
                UIComboBoxItem item = Inner[i] as UIComboBoxItem;
                if (item != null && SameValue(item.Value, value)) return i;
            }
            return -1;
        }

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture),
                Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        public IEnumerator<UIComboBoxItem> GetEnumerator()
        {
            foreach (object o in Inner)
            {
                UIComboBoxItem item = o as UIComboBoxItem;
                if (item != null) yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A combo box of UIComboBoxItems (Items), or bound to a DataSource with DisplayMember /
    /// ValueMember. SelectedValue is the selected item's Value.
    /// </summary>
    public class UIComboBox : ComboBox
    {
        private ComboStyle FComboStyle = ComboStyle.DropDown;

        public UIComboBox()
        {
            Items = new UIComboBoxItemCollection(this);
        }

        public new UIComboBoxItemCollection Items { get; private set; }

        internal ObjectCollection BaseItems
        {
            get { return base.Items; }
        }

        public ComboStyle ComboStyle
        {
            get { return FComboStyle; }
            set
            {
                FComboStyle = value;
                DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public VisualStyle VisualStyle { get; set; }

        public new object SelectedValue
        {
            get
            {
                if (DataSource != null) return base.SelectedValue;
                UIComboBoxItem item = SelectedItem as UIComboBoxItem;
                return item == null ? null : item.Value;
            }
            set
            {
                if (DataSource != null)
                {
                    if (value == null || value == DBNull.Value) SelectedIndex = -1;
                    else base.SelectedValue = value;
                    return;
                }
                SelectedIndex = Items.IndexOfValue(value);
            }
        }
    }
}

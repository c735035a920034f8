/*
 * Loads the year and voucher tables for the report form and holds small context objects for
 * per-item checks. Each list loader passes the form's session id to MainShow on the year or
 * voucher object and returns the resulting table. The context classes keep a reference back to the
 * form, so their methods can read its level combo array and report settings while testing one item
 * at a time.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

using Types;

namespace AccF
{
    public partial class frmGeneralReport : BaseF2.frmBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        DataTable GetYearList(string filter)
        {
            return objCommonYear.MainShow(base.FData.SessionId, null);
        }

        /// <summary>
        /// The From and To loaders query the same source, so both ends of a range are offered an
        /// identical list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        DataTable GetYearListTo(string filter)
        {
            return objCommonYear.MainShow(base.FData.SessionId, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        DataTable GetVoucherList(string filter)
        {
            return objAccVoucher2.MainShow(base.FData.SessionId, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        DataTable GetVoucherListTo(string filter)
        {
            return objAccVoucher2.MainShow(base.FData.SessionId, null);
        }

        public enum eReportType
        {
            Analyis,

            Simple,

            /// <summary>
            /// CG shares the value 0 with Analyis, so the two compare equal and a switch can't have
            /// a case label for each.
            /// </summary>
            CG = Analyis
        }

        sealed class LevelComboContext
        {
            public object sender;

            public frmGeneralReport form;

            public int arrIndex;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsSender(CustomControls.CustomComboBox comboBox)
            {
                return comboBox == (this.sender as CustomControls.CustomComboBox);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int IndexOfCombo(CustomControls.CustomComboBox comboBox)
            {
                return Array.IndexOf<CustomControls.CustomComboBox>(this.form.dtLevel, comboBox);
            }

            /// <summary>
            /// Unboxes SelectedValue of the combo at arrIndex straight to int. arrIndex must
            /// therefore be within dtLevel, and the selection must be a boxed int; a null selection
            /// throws.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool DiffersFromSelected(AccLevel accLevel)
            {
                return accLevel.Value != (int)((UIComboBox)this.form.dtLevel[this.arrIndex]).SelectedValue;
            }
        }

        sealed class StateFilterContext
        {
            public string RepSatate;

            public frmGeneralReport form;

            /// <summary>
            /// Field&lt;object&gt; yields null for DBNull, so empty cells fail the test. Otherwise
            /// both sides are lower-cased, making "Open" match "OPEN". RepSatate must not be null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesState(DataRow row)
            {
                return row.Field<object>(this.form.objRpt.State.GridFieldName) != null && row.Field<string>(this.form.objRpt.State.GridFieldName).ToLower() == this.RepSatate.ToLower();
            }
        }
    }
}

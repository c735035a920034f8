using System;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using CustomControls;

namespace AccF
{
    /// <summary>The start of the change of coding: its record classes on the program's database, and the lists its filters and search boxes pick from.</summary>
    public partial class frmAccChangeCoding
    {
        public frmAccChangeCoding(DataApp.TData AData)
            : base(AData)
        {
            DoInit();
            InitializeComponent();
        }

        private void DoInit()
        {
            if (FData == null)
                return;
            _objVSState = new ComVoucherStat(FData.MiddleLayer);
            _objVoucherType = new AccVoucherType(FData.MiddleLayer);
            _objVoucher = new AccVoucher(FData.MiddleLayer);
            Load += (s, e) => InitLists();
        }

        /// <summary>Fills the voucher type and state grids and gives each search box its list: moeen accounts, or detail accounts.</summary>
        private void InitLists()
        {
            string error = "";
            _objVoucherType.SetDataGrid1(MultiSelectVoucherType, null, ref error, _objVoucherType.MainShow(FData.SessionId, null));
            _objVSState.SetDataGrid1(MultiSelect_MVouST, null, ref error, _objVSState.MainShow(FData.SessionId, null));
            var account = new AccAccount(FData.MiddleLayer);
            foreach (SearchBox box in new[] { MSearchBoxMoeen1, MSearchBoxAdlMoeen1 })
            {
                box.MethodGetData = filter => account.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo);
                box.SetDataGrid = account.SetDataGrid1;
                box.KeyFieldName = account.KeyFieldName;
                box.Desc1FieldName = account.AccountFullCode.FieldName;
                box.Desc2FieldName = account.AccountDesc.GridFieldName;
            }
            var tafsili = new AccTafsili(FData.MiddleLayer);
            foreach (SearchBox box in new[] { MSearchBoxTafsili1, MSearchBoxFifth1, MSearchBoxSixth1, MSearchBoxSeventh1,
                MSearchBoxNewMoeen1, MSearchBoxNewTaf1, MSearchBoxAdlTaf1, MSearchBoxNewTaf2 })
            {
                box.MethodGetData = filter => tafsili.MainShowSelect(FData.SessionId, null);
                box.SetDataGrid = tafsili.SetDataGrid1;
                box.KeyFieldName = tafsili.KeyFieldName;
                box.Desc1FieldName = tafsili.TafsiliCode.FieldName;
                box.Desc2FieldName = tafsili.TafsiliDesc.FieldName;
            }
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Types;
using BaseF2;
using BaseOperationClass.Accounting;
using CustomControls;
using CustomControls.Common;
using DataApp;

namespace AccF
{
    public partial class frmTafsiliType : BaseF2.frmBasicSimple
    {
        AccTafsiliType _Operation;
        readonly SysValue _SysValuePlaceName;
        readonly DataTable dt;

        #region Builders

        public frmTafsiliType(TData AData) : base(AData)
        {
            InitializeComponent();
            
            _Operation = new AccTafsiliType(FData.MiddleLayer);
            FOperationClass = _Operation;
            FOperationClass.AddRealation(_Operation.TafsiliTypeDesc, txtTafsiliDesc, "CustomEdit,txtTafsiliDesc,Required");
            FOperationClass.AddRealation(_Operation.Startnumber, txtStart, "CustomEdit,txtStart,Required");

            FOperationClass.AddRealation(_Operation.Autonumber, chkAuto, "CustomCheckBox,chkAuto,");
            FOperationClass.AddRealation(_Operation.AutoDelete, chkDelete, "CustomCheckBox,chkDelete,");

            FOperationClass.AddRealation(_Operation.IsTafsili, chk5, "CustomCheckBox,chk5,");
            FOperationClass.AddRealation(_Operation.IsFifth, chk6, "CustomCheckBox,chk6,");
            FOperationClass.AddRealation(_Operation.IsSix, chk7, "CustomCheckBox,chk7,");
            FOperationClass.AddRealation(_Operation.IsSeven, chk8, "CustomCheckBox,chk8,");
            FOperationClass.AddRealation(_Operation.InfoFieldName, txtTafsiliInfoDesc, "CustomEdit,txtTafsiliInfoDesc,");

            dt = new DataTable();
            dt.Columns.Add("FieldName", typeof(string));
            dt.Columns.Add("Caption", typeof(string));

            _SysValuePlaceName = new SysValue(FData.MiddleLayer);
            _SysValuePlaceName.MainTable = dt;
            sbInfoField.MethodGetData = GetInfoFieldData;
            sbInfoField.SetDataGrid = _SysValuePlaceName.SetDataGrid1;
            sbInfoField.KeyFieldName = "FieldName";
            sbInfoField.Desc1FieldName = "Caption";
            chk6.Visible = FData.PlaceCount > 4;
            chk7.Visible = FData.PlaceCount > 5;
            chk8.Visible = FData.PlaceCount > 6;
            _Operation.ResumeBinding();
            

        }
        DataTable GetInfoFieldData(string filter)
        {
            return dt;
        }
        public frmTafsiliType()
        {
            InitializeComponent();
        }
        #endregion


        #region Events
        private void frmTafsiliType_Load(object sender, EventArgs e)
        {
            FormatGrid();

        }


        private void tvTafsiliType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!MainGrid.selectRow(_Operation.TafsiliTypeID.GridFieldName , e.Node.Tag.ToString() ))
            {
                _Operation.ResetBinding();
            }
        }


        protected override bool SaveChange()
        {
            if (FFormStat == TFormStat.Delete)
            {
                DataRow dr = MainGrid.GetCurrentRow(false);
                if (dr != null  &&  (int) dr[_Operation.TafsiliTypeID.GridFieldName] == 10000000)
                    _Operation.FatherId.Value = 10000000;
                else
                    _Operation.FatherId.Value = null;
            } 

            _Operation.TafsiliKindId.Value = rbKind0.Checked ? 0 : rbKind1.Checked ? 1 : 2;
            _Operation.IsNameFirst.Value=rbNameFirst.Checked;
            return base.SaveChange();
        }
        #endregion
        
        #region Methods

        void FormatGrid()
        {
            
            MainGrid.gridMain.RetrieveStructure();

            MainGrid.gridMain.GridLines = GridLines.Both;
            MainGrid.gridMain.HideSelection = HideSelection.EmptyColumns;

            MainGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;

            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = _Operation.TafsiliTypeID.GridFieldName ;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = _Operation.FatherId.GridFieldName ;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                MainGrid.gridMain.Tables[0].Columns[ _Operation.TafsiliTypeDesc.GridFieldName];

            MainGrid.gridMain.RootTable.Columns[_Operation.TafsiliTypeDesc.GridFieldName].ShowRowSelector = false;
            MainGrid.gridMain.Indent = 15;

            foreach (GridEXColumn columns in MainGrid.gridMain.RootTable.Columns)
            {
                columns.Visible = false;
            }

            var f = new System.Collections.Generic.List<TBaseOperation.FieldInfo>();
            f.Add(_Operation.TafsiliTypeDesc);
            f.Add(_Operation.Startnumber);
            f.Add(_Operation.Autonumber);
            f.Add(_Operation.AutoDelete);
            _Operation.SetFieldInfoVisible(f);

            _Operation.TafsiliTypeDesc.DisplayIndex = 1;
            _Operation.TafsiliTypeDesc.Width = 150;

            _Operation.Startnumber.DisplayIndex = 2;
            _Operation.Autonumber.DisplayIndex = 3;
            _Operation.AutoDelete.DisplayIndex = 4;
            string w = string.Empty;
            if(!FOperationClass.SetDataGrid1(MainGrid, null, ref w, null))
                FData.MiddleLayer.MessageCenter.ShowMessage(w);

            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
             MainGrid.gridMain.Tables[0].Columns[_Operation.TafsiliTypeDesc.GridFieldName];
            MainGrid.gridMain.SelectOnExpand = true;

            
        }

        private void MainGrid_OnCurrentRowChanged(DataRow dr)
        {
            if (dr == null) return;
            if (dr[_Operation.TafsiliKindId.GridFieldName] == DBNull.Value  || dr[_Operation.TafsiliKindId.GridFieldName]==null   ) return;
            
            rbKind0.Checked = false;
            rbKind1.Checked = false;
            rbKind2.Checked = false;

            switch ( ((byte)dr[_Operation.TafsiliKindId.GridFieldName]))
            {
                case 0:
                    rbKind0.Checked = true;
                    break;
                case 1:
                    rbKind1.Checked = true;
                    break;
                case 2:
                    rbKind2.Checked = true;
                    break;

            }
            
            rbNameFirst.Checked = (dr[_Operation.IsNameFirst.GridFieldName]==DBNull.Value || dr[_Operation.IsNameFirst.GridFieldName]==null || Convert.ToBoolean(dr[_Operation.IsNameFirst.GridFieldName]));
            rbFamilyFirst.Checked = !rbNameFirst.Checked;

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void CommandBarFromSetting_CommandClick(object sender, CommandEventArgs e)
        {
        }

        private void CommandBarBaseSetting_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdSortTafsiliCode)
            {
                if (FData.MiddleLayer.MessageCenter.ShowMessage(" آيا مطمئن هستيد؟ ", new[] { "هستم  ", "نيستم  ", }) == 1)
                {
                    string error = "";
                    if (_Operation.SortTafsiliCode(FData.SessionId, Convert.ToInt32(_Operation.TafsiliTypeID.Value), ref error))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("عمليات کد گذاري مجدد با موفقيت انجام شد. لطفا بررسی فرماييد.");
                    }
                    else
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(error, null);
                    }
                }
            }
            else if (e.Command == cmdCorrectPersonTafsili)
            {
                if (_Operation.TafsiliTypeID.Value != DBNull.Value && Convert.ToInt32(_Operation.TafsiliTypeID.Value) == 10000000)
                    if (
                      FData.MiddleLayer.MessageCenter.ShowMessage(
                        "عمليات تصحيح تفصيلی تراز آغاز دوره انجام خواهد شد. آيا صلاح ميدانيد؟",
                        new[] { "بله، انجام شود ", "خير" }) == 1)
                    {
                        string error = "";
                        if (_Operation.AccCorrectPersonTafsiliDesc(FData.SessionId))
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("عمليات تصحيح با موفقيت بايان يافت. لطفا بررسی فرماييد.");
                        }
                        else
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError(error, null);
                        }
                    }
            }
        }
        #endregion

        private void rbKind_CheckedChanged(object sender, EventArgs e)
        {
            FTextChanged(sender,e);
        }

        private void rbFamilyFirst_Click(object sender, EventArgs e)
        {
            IsChangedFieldValue = true;
        }

        private void rbNameFirst_Click(object sender, EventArgs e)
        {
            IsChangedFieldValue = true;
        }

        private void sbInfoField_Showing(object sender)
        {

        }

        private void sbInfoField_Selected(object sender, SearchFormOutputData data)
        {
            if(data.SelectAnyRow)
                txtTafsiliInfoDesc.Text = data.SelectRow.Rows[0]["FieldName"].ToStringDBNULL();
        }

        private void btnSelectInfoField_Click(object sender, EventArgs e)
        {
            dt.Rows.Clear();
            DataRow h = MainGrid.GetCurrentRow(false);
            if(h==null || h["FieldName"].ToStringDBNULL()=="")
                return;
            object op = Activator.CreateInstance(typeof(TBaseOperation).Assembly.GetType(h["TafsiliTypeBindClass"].ToString(), true), FData.MiddleLayer);
            foreach (var var in 
           ((TBaseOperation)op).GetFieldInfos().Where(ai => ai.FieldName != "" && ai.Caption != ""))
            {
                dt.Rows.Add(var.FieldName, var.Caption);
            }
            if (op is PersonCompnay)
            {
                dt.Rows.Add("PhoneNo", "تلفن مرکزی");
                dt.Rows.Add("MobileNo", "تلفن همراه");
            }
            dt.AcceptChanges();

            sbInfoField.Show();

        }

        private void txtTafsiliInfoDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Delete)
                txtTafsiliInfoDesc.Clear();
        }
    }
}

/*
 * Lets the user edit the stored values of a single report, either report 1 or report 8, and save
 * them back. The constructor sizes the form from a small per-report table and hides every tab
 * except the report's own. The Load handler creates the AccStatmentValue object, which the fill
 * and save methods both depend on. It then copies the rows of the passed DataTable into that tab's
 * grid. Save turns the grid, and for report 1 also the name text box, into a flat table and passes
 * it to MainInsert. The form closes only when no error comes back.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using CustomControls;
using DataApp;
using Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI;
using Janus.Windows.GridEX;
using Janus.Windows.Common;

namespace AccF
{
    public partial class frmStatmentValue : frmBase
    {
        /// <summary>
        /// Holds a per-report form size; the constructor picks the entry whose ReportID matches and
        /// applies its width and height.
        /// </summary>
        public class FormDesignData
        {
            public FormDesignData(int width, int heigh, int reportID)
            {
                this.Width = width;
                this.Heigh = heigh;
                this.ReportID = reportID;
            }
            public int Width { get; set; }
            public int Heigh { get; set; }
            public int ReportID { get; set; }
        }


        /// <summary>
        /// Selects the tab, the fill method and the save method; only 1 and 8 are handled anywhere.
        /// </summary>
        private int _reportID;
        List<FormDesignData> lstFrmDesingData;
        /// <summary>
        /// Stays null until frmStatmentValue_Load runs; the ConfigureFormRep and SaveRep methods
        /// dereference it, so they must not be called before Load.
        /// </summary>
        AccStatmentValue objStatmentValue;
        /// <summary>
        /// Source rows for the grids; their column names are read at run time from
        /// objStatmentValue's ItemKey and ItemValue fields rather than being fixed here.
        /// </summary>
        DataTable dtShow;


        public frmStatmentValue(DataApp.TData FData, int reportID, DataTable DtShow)
            : base(FData)
        {
            // Must run first, because the sizing and ConfigureTabs below touch controls it
            // creates.
            InitializeComponent();
            _reportID = reportID;
            dtShow = DtShow;
            CreateListFormDesignData();
            // For example, reportID 1 gives 523 x 324, while reportID 8 has no entry and so keeps
            // the designer size of 495 x 290.
            FormDesignData objFrmDes = lstFrmDesingData.Where(n => n.ReportID == _reportID).FirstOrDefault();
            if (objFrmDes != null)
            {
                this.SuspendLayout();
                this.Width = objFrmDes.Width;
                this.Height = objFrmDes.Heigh;
                this.ResumeLayout();
            }
            ConfigureTabs(reportID);
        }

     
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreateListFormDesignData()
        {
            lstFrmDesingData = new List<FormDesignData>();
            lstFrmDesingData.Add(new FormDesignData(523, 324, 1));


        }

        /// <summary>
        /// Output shape for MainInsert: every column is a string. Callers add fewer values than
        /// columns, so the trailing Value columns stay DBNull.
        /// </summary>
        private DataTable CreateTableSaveReportFilter()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Rep_Id", typeof(string));
            dt.Columns.Add("Parameter", typeof(string));
            dt.Columns.Add("Value_1", typeof(string));
            dt.Columns.Add("Value_2", typeof(string));
            dt.Columns.Add("Value_3", typeof(string));
            dt.Columns.Add("Value_4", typeof(string));
            return dt;
        }
        /// <summary>
        /// Hides every tab page that is not the one for repID and never sets any back to visible.
        /// An ID other than 1 or 8 leaves ActiveTabPage null, so all tabs get hidden.
        /// </summary>
        public void ConfigureTabs(int repID)
        {

            this.tabMain.SuspendLayout();
            Janus.Windows.UI.Tab.UITabPage ActiveTabPage = null;
            if (repID == 1)
                ActiveTabPage = tpRep01;
            else if (repID == 8)
                ActiveTabPage = tpRep08;
            for (int i = 0; i < tabMain.TabPages.Count; i++)
            {
                if (tabMain.TabPages[i] != ActiveTabPage)
                    tabMain.TabPages[i].TabVisible = false;
            }
            this.tabMain.ResumeLayout();
        }

        /// <summary>
        /// Errors are caught and returned as a CustomException rather than thrown, and null means
        /// success. The Load handler shows the message.
        /// </summary>
        public CustomException ConfigureFormRep01()
        {
            CustomException cusWarning = null;
            try
            {
                DataTable dtItems = new DataTable();
                dtItems.Columns.Add("Col1", typeof(string));
                dtItems.Columns.Add("Col2", typeof(string));

                ColumnInfo ci = new ColumnInfo("Col1", "تعداد", 150);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                stgList.stringGrid.ColInfo.Add(ci);
                ci = new ColumnInfo("Col2",  "مبلغ" , 150);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                stgList.stringGrid.ColInfo.Add(ci);

                // A row whose key field equals "txtnames" fills the name box; if several do, the
                // last one wins. Every other row becomes a grid line taken from ItemValue1 and
                // ItemValue2.
                foreach (DataRow dr in dtShow.Rows)
                {
                    if (dr[objStatmentValue.ItemKey.GridFieldName].ToStringDBNULL() == "txtnames")
                    {
                        Text_Name01.Text = dr[objStatmentValue.ItemValue1.GridFieldName].ToStringDBNULL();
                    }
                    else
                        dtItems.Rows.Add(dr[objStatmentValue.ItemValue1.GridFieldName], dr[objStatmentValue.ItemValue2.GridFieldName]);
                }
                stgList.AllowNewRecord = true;
                stgList.stringGrid.DataSource = dtItems;
                stgList.stringGrid.ShowColumn(StringGrid.eShowColumnType.NAME);
            }
            catch (Exception ex)
            {
                cusWarning = new CustomException("خطا در آماده سازی صفحه" + ex.Message);
            }
            return cusWarning;
        }

        /// <summary>
        /// Same pattern as report 1, but with three columns and no key check: every dtShow row
        /// becomes a grid line.
        /// </summary>
        private CustomException ConfigureFormRep08()
        {
            CustomException cusWarning = null;
            try
            {
                DataTable dtItems = new DataTable();
                dtItems.Columns.Add("Col1", typeof(string));
                dtItems.Columns.Add("Col2", typeof(string));
                dtItems.Columns.Add("Col3", typeof(string));

             

                ColumnInfo ci = new ColumnInfo("Col1", "عنوان", 150);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                stgList8.stringGrid.ColInfo.Add(ci);
                ci = new ColumnInfo("Col2", "عنوان فرعی", 150);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                stgList8.stringGrid.ColInfo.Add(ci);
                ci = new ColumnInfo("Col3", "وضعیت", 120);
                ci.ColumnType = ColumnInfo.eColumnType.ComboBox;
                // The third column is a combo with two fixed items, and it stores the item value
                // in the cell.
                ci.ComboBox.SetDataSource(() => { return new List<string>() { "Status1", "Status2" }; });
                ci.ComboBox.SaveItem = ColumnInfo.ComboBoxClass.eSaveItem.VALUE;
                stgList8.stringGrid.ColInfo.Add(ci);

                foreach (DataRow dr in dtShow.Rows)
                {
                    dtItems.Rows.Add(dr[objStatmentValue.ItemValue1.GridFieldName],
                        dr[objStatmentValue.ItemValue2.GridFieldName],
                        dr[objStatmentValue.ItemValue3.GridFieldName]);
                }
                stgList8.AllowNewRecord = true;
                stgList8.stringGrid.DataSource = dtItems;
                stgList8.stringGrid.ShowColumn(StringGrid.eShowColumnType.NAME);
            }
            catch (Exception ex)
            {
                cusWarning = new CustomException(CommonTask.GetCurrentMethodName() + ex.Message);
            }
            return cusWarning;
        }



        /// <summary>
        /// Removes blank grid lines first, so empty rows are not sent. It then writes the name row,
        /// followed by one row per grid line. A false result from MainInsert is turned into an
        /// exception so that the same catch builds the returned warning.
        /// </summary>
        public CustomException SaveRep01()
        {
            CustomException cusWarning = null;
            try
            {
                stgList.DeleteEmptyRow();

                DataTable dtSave = CreateTableSaveReportFilter();
                //کنترل ها را ابتدا ذخیره کنیم
                dtSave.Rows.Add("txtnames", Text_Name01.Text);
                // The DataSource is the DataTable assigned in ConfigureFormRep01.
                foreach (DataRow dr in (stgList.stringGrid.DataSource as DataTable).Rows)
                {
                    // Col1 lands in Parameter and Col2 in Value_1; Rep_Id holds the fixed tag.
                    dtSave.Rows.Add("AccRep01", dr["Col1"].ToString(), dr["Col2"].ToString());
                }
                // The PlaceId of the current session is cast to int and passed together with the
                // report ID and the rows.
                if (!objStatmentValue.MainInsert(FData.SessionId,
                    _reportID,
                    (int)FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId,
                    dtSave))
                    throw new Exception("خطا در ثبت اطلاعات بازه تاریخی");

            }
            catch (Exception ex)
            {
                cusWarning = new CustomException("خطا در ذخیره سازی صفحه" + ex.Message);
            }
            return cusWarning;
        }

        /// <summary>
        /// Same flow as SaveRep01 but without a text-box row: each grid line maps Col1, Col2 and
        /// Col3 to Parameter, Value_1 and Value_2.
        /// </summary>
        public CustomException SaveRep08()
        {
            CustomException cusWarning = null;
            try
            {
                stgList8.DeleteEmptyRow();

                DataTable dtSave = CreateTableSaveReportFilter();

                foreach (DataRow dr in (stgList8.stringGrid.DataSource as DataTable).Rows)
                {
                    dtSave.Rows.Add("AccRep08", dr["Col1"].ToString(),
                        dr["Col2"].ToString(),
                        dr["Col3"].ToString());
                }
                if (!objStatmentValue.MainInsert(FData.SessionId,
                    _reportID,
                    (int)FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId,
                    dtSave))
                    throw new Exception("خطا در ثبت اطلاعات بازه تاریخی");

            }
            catch (Exception ex)
            {
                cusWarning = new CustomException(CommonTask.GetCurrentMethodName() + ex.Message);
            }
            return cusWarning;
        }

        private void frmStatmentValue_Load(object sender, EventArgs e)
        {
            // Created before the fill methods because they read their field names from it.
            objStatmentValue = new AccStatmentValue(FData.MiddleLayer);
            CustomException cusError = null;
            if (_reportID == 1)
            {
                cusError = ConfigureFormRep01();

            }
            else if (_reportID == 8)
            {
                cusError = ConfigureFormRep08();
            }
            // On failure the message is shown and the form stays open with whatever the grid
            // holds.
            if (cusError != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(cusError.Message, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            CustomException cusWarning = null;
            // An ID other than 1 or 8 leaves cusWarning null, so the form closes without saving
            // anything.
            switch (_reportID)
            {
                case 1: cusWarning = SaveRep01(); break;
                case 8: cusWarning = SaveRep08(); break;
            }
            if (cusWarning != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(cusWarning.Message, false);
                return;
            }
            this.Close();
        }
    }
}

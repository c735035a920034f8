/*
 * Builds the year-end income-closing screen over the accounting middle layer. Setup first checks
 * the year's vouchers and closes the form if that check fails or lists rows; otherwise it fills a
 * grid with end-of-year account rows. The close command copies the chosen rows into a voucher
 * table and adds one offsetting row for the account picked in the search box. It then opens a
 * voucher editor under a named mutex. That mutex blocks a second run and keeps this form from
 * closing until the editor closes. A drop-down lists earlier type-11 vouchers, and choosing one
 * deletes it by query and reloads the grid.
 */
using BaseOperationClass.Accounting;
using CustomControls;
using CustomControls.Common;
using DataApp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Types;
using XyabPl8G7Hf0HLoLRT;
using BaseF2;

namespace AccF
{
	/// <summary>
	/// Keeps all its state in the fields below; the voucher helper and the mutex are shared by the
	/// grid, close and delete paths.
	/// </summary>
	public class frmCloseIncome : BaseF2.frmBase
	{
		/// <summary>
		/// Voucher helper created in InitForm; its _mddatatable gives the column layout for the
		/// table handed to the voucher editor.
		/// </summary>
		private AccVoucher Ac_Voucher;

		/// <summary>
		/// Null except while a voucher editor opened by the close command is alive; set only when
		/// this form creates the named mutex.
		/// </summary>
		private Mutex Mut;

		/// <summary>
		/// Set identically by both constructors before InitForm, so every instance of this form
		/// contends for the same named mutex.
		/// </summary>
		private string MutexName;

		private IContainer components;

		private Janus.Windows.UI.Dock.UIPanel MainUIPanel;

		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;

		private Janus.Windows.UI.Dock.UIPanel uiPanel2;

		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;

		protected Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;

		private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;

		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;

		private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;

		private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;

		private Janus.Windows.UI.CommandBars.UICommandBar ActionButtons;

		private Janus.Windows.UI.CommandBars.UICommand CollectBtn;

		private Janus.Windows.UI.CommandBars.UICommand DropCollectBtn;

		private SearchBox sbMoeen;

		private CustomEdit txtMablagh;

		private CustomGrid MainGrid;

		private Janus.Windows.UI.CommandBars.UICommand CloseBtn;

		private Janus.Windows.UI.CommandBars.UICommand ActionconditionBtn;

		private CustomCheckBox chkIsLock;


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmCloseIncome()
		{
			this.MutexName = ibbE4NM5a1PvU340NP.uNeiPsxUAy(25914);
			// The constructors do no other work, so InitForm must leave the form ready or already
			// closed.
			this.InitForm();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmCloseIncome(TData AData) : base(AData)
		{
			this.MutexName = ibbE4NM5a1PvU340NP.uNeiPsxUAy(25958);
			this.InitForm();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitForm()
		{
			this.InitializeComponent();
			this.Ac_Voucher = new AccVoucher(this.FData.MiddleLayer);
			SessionInformation sessionInformation = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
			DataTable dataTable = this.Ac_Voucher.CheckVoucher(this.FData.SessionId, sessionInformation.YearId, sessionInformation.PlaceId);
			// A null table means the check itself failed, which is told apart from a successful
			// check that returned rows.
			if (dataTable == null)
			{
				this.FData.MiddleLayer.MessageCenter.ShowMessageError(ibbE4NM5a1PvU340NP.uNeiPsxUAy(26002), null);
				base.Close();
				return;
			}
			// Any returned row stops the closing; the rows go to a separate viewer as a copy, so
			// this form can close without affecting what it shows.
			if (dataTable.Rows.Count > 0)
			{
				this.FData.MiddleLayer.MessageCenter.ShowMessage(ibbE4NM5a1PvU340NP.uNeiPsxUAy(26110), false);
				FrmShowVoucherCheck frmShowVoucherCheck = new FrmShowVoucherCheck(this.FData, dataTable.Copy());
				this.FData.SetParentForm(frmShowVoucherCheck.Handle.ToInt32());
				frmShowVoucherCheck.Show();
				base.Close();
				return;
			}
			this.RefreshGrid();
			AccAccount moeen = new AccAccount(this.FData.MiddleLayer);
			// The typed search text is ignored; the account list is always fetched in full.
			this.sbMoeen.MethodGetData = new SearchBox.OnMethodGetData(text => moeen.MoeenShow(this.FData.SessionId, null));
			this.sbMoeen.SetDataGrid = new SearchBox.OnSetDataGrid(moeen.SetDataGrid1);
			this.sbMoeen.KeyFieldName = moeen.KeyFieldName;
			this.sbMoeen.Desc1FieldName = moeen.AccountFullCode.GridFieldName;
			this.sbMoeen.Desc2FieldName = moeen.AccountDesc.GridFieldName;
			this.AddVoucherForDelete();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void SaveMoeen()
		{
			// Setting 5018 is the same key LoadMoeen reads, so the chosen account survives between
			// sessions. KeyValue is non-null here because the close command checks it first.
			new BaseOperationClass.System.SysSetting(this.FData.MiddleLayer).InsertUpdate(this.FData.SessionId, 5018, this.sbMoeen.KeyValue.ToString(), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void LoadMoeen()
		{
			// An empty or missing setting leaves the search box blank.
			string settingValue = new BaseOperationClass.System.SysSetting(this.FData.MiddleLayer).GetSettingValue(this.FData.SessionId, 5018);
			if (!string.IsNullOrEmpty(settingValue))
			{
				AccAccount _Moeen = new AccAccount(this.FData.MiddleLayer);
				BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
				// A stored value that does not parse as an integer filters on 0, which normally
				// finds no row and leaves the box empty.
				tMethodInfo.Filters.AddManualFilters(ibbE4NM5a1PvU340NP.uNeiPsxUAy(26292), settingValue.ToInt(0), FilterInfo.eOperationType.Equal);
				DataTable dataTable = _Moeen.MainShowSelect(this.FData.SessionId, tMethodInfo);
				if (dataTable != null && dataTable.Rows.Count > 0)
				{
					// Selected rows are set as well as the key, because the close command later
					// reads Rows[0] of GetSelectRows for the account's extra fields.
					this.sbMoeen.SetSelectRows(dataTable);
					this.sbMoeen.KeyValue = dataTable.Rows[0][_Moeen.AccountID.GridFieldName];
					this.sbMoeen.Desc1Value = dataTable.Rows[0][_Moeen.AccountFullCode.GridFieldName].ToStringDBNULL();
					this.sbMoeen.Desc2Value = dataTable.Rows[0][_Moeen.AccountDesc.GridFieldName].ToStringDBNULL();
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void uiCommandBar1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			// Only the close command is handled; the delete entries under CollectBtn have their
			// own Click handlers.
			if (e.Command == this.CloseBtn)
			{
				if (this.sbMoeen.KeyValue == null)
				{
					this.FData.MiddleLayer.MessageCenter.ShowMessage(ibbE4NM5a1PvU340NP.uNeiPsxUAy(26314));
					return;
				}
				this.SaveMoeen();
				// Clone copies the schema without rows, so ItemArray assignment below needs the
				// grid rows to share that column layout.
				DataTable dataTable = this.Ac_Voucher._mddatatable.Clone();
				foreach (DataRow dataRow in this.MainGrid.GetSelectedOrCurrentDataRow())
				{
					DataRow dataRow2 = dataTable.NewRow();
					dataRow2.ItemArray = dataRow.ItemArray;
					// One column's value is held before the row is changed and then written into
					// another column; a further column is copied across in between.
					object value = dataRow2[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26362)];
					dataRow2[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26372)] = dataRow2[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26382)];
					dataRow2[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26392)] = value;
					dataTable.Rows.Add(dataRow2);
				}
				// A zero difference adds no extra row, so the selected rows go to the editor
				// unchanged.
				decimal num = this.AddNewRow(dataTable);
				if (num != 0)
				{
					DataRow dataRow3 = this.sbMoeen.GetSelectRows().Rows[0];
					DataRow dataRow4 = dataTable.NewRow();
					// The difference's sign picks the column. For num = 250 the first gets 250 and
					// the second 0; for num = -40 the first gets 0 and the second 40.
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26402)] = ((num > 0) ? num : 0);
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26412)] = ((num < 0) ? Math.Abs(num) : 0);
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26422)] = this.sbMoeen.KeyValue;
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26444)] = this.sbMoeen.Desc1Value.ToString();
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26466)] = this.sbMoeen.Desc2Value.ToString();
					// The amount is taken from the text box as typed, not from num.
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26488)] = this.txtMablagh.Text;
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26512)] = dataRow3[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26536)];
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26560)] = dataRow3[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26580)];
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26600)] = dataRow3[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26620)];
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26640)] = dataRow3[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26664)];
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26688)] = dataRow3[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26712)];
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26736)] = dataRow3[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26756)];
					dataRow4[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26776)] = dataRow3[ibbE4NM5a1PvU340NP.uNeiPsxUAy(26798)];
					dataTable.Rows.Add(dataRow4);
				}
				// If a mutex with this name already exists, the probe opens and closes it and flag
				// stays false, so the command reports and stops.
				bool flag = false;
				try
				{
					Mutex.OpenExisting(this.MutexName).Close();
				}
				catch
				{
					flag = true;
					// Only when no mutex exists is one created, owned by this thread, and flag
					// becomes whether it was newly created.
					this.Mut = new Mutex(true, this.MutexName, out flag);
				}
				if (!flag || !this.Mut.WaitOne())
				{
					this.FData.MiddleLayer.MessageCenter.ShowMessage(ibbE4NM5a1PvU340NP.uNeiPsxUAy(26820));
					return;
				}
				this.Mut.ReleaseMutex(); // WaitOne took the new mutex twice; Mono keeps a mutex still owned, and its name, after Close
				AccVoucher accVoucher = new AccVoucher(this.FData.MiddleLayer);
				// On a failed initialize the mutex is released and dropped here, because no editor
				// will be shown to release it later.
				if (!accVoucher.Initialize(this.FData.SessionId))
				{
					this.Mut.ReleaseMutex();
					this.Mut.Close();
					this.Mut = null;
					return;
				}
				BaseOperationClass.System.SysValue sysValue = new BaseOperationClass.System.SysValue(this.FData.MiddleLayer);
				accVoucher.VoucherDate.Value = sysValue.GetServerDate(this.FData.SessionId);
				accVoucher.YearId.Value = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).YearId;
				// Type 11 is also the filter AddVoucherForDelete uses, so vouchers saved from here
				// show up in the delete list.
				accVoucher.VoucherTypeID.Value = 11;
				accVoucher.VoucherTypeText.Value = ibbE4NM5a1PvU340NP.uNeiPsxUAy(26966);
				accVoucher.SetSystemId(5);
				List<TAccInfo> list = new List<TAccInfo>();
				frmAccVoucherNew frmAccVoucherNew = new frmAccVoucherNew(this.FData, accVoucher, dataTable, list, 5, false);
				// On export the first operation's info is changed before commit, and the commit
				// result is returned to the editor.
				frmAccVoucherNew.ExportSave += (BaseOperationClass.TBaseMasterDetailOperation MDO, List<TAccInfo> aai) =>
				{
					string changeMessage;
					MDO.Operations[0].ChangeInfo(ibbE4NM5a1PvU340NP.uNeiPsxUAy(78552), ibbE4NM5a1PvU340NP.uNeiPsxUAy(78582), out changeMessage);
					return MDO.Commit();
				};
				frmAccVoucherNew.SetFormId(202);
				// After a save the grid is reloaded, so the rows just closed can reflect it.
				frmAccVoucherNew.AfterSuccessFullSave += new BaseF2.frmMasterDetail.OnAfterSuccessFullSave(this.frmAccVoucherNew_AfterSuccessFullSave);
				frmAccVoucherNew.SetVoucherDate_EndDate();
				this.FData.SetParentForm(frmAccVoucherNew.Handle.ToInt32());
				frmAccVoucherNew.Show();
				// The editor is modeless; its closing is the point where the mutex is released,
				// which lets this form close and allows another run.
				frmAccVoucherNew.FormClosed += delegate(object formSender, FormClosedEventArgs formArgs)
				{
					this.Mut.ReleaseMutex();
					this.Mut.Close();
					this.Mut = null;
				};
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RefreshGrid()
		{
			this.Ac_Voucher.AccShowEndYear(this.FData.SessionId, null, 1, null, this._ShowVoucherPlaceInfo, this.chkIsLock.Checked);
			string empty = string.Empty;
			this.Ac_Voucher.SetDataMDGrid(this.MainGrid, this._arrInfoColumnValue, ref empty, null);
			this.MainGrid.btnShowSelector_Click();
			// Rebuilt on every reload, so the delete list follows vouchers added or removed since
			// the last refresh.
			this.AddVoucherForDelete();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected decimal AddNewRow(DataTable dt)
		{
			var enumerable = (from r in dt.Rows.Cast<DataRow>()
			select new
			{
				BDebit = r.Field<decimal?>(ibbE4NM5a1PvU340NP.uNeiPsxUAy(78588)),
				BCredit = r.Field<decimal?>(ibbE4NM5a1PvU340NP.uNeiPsxUAy(78598))
			}).ToList();
			decimal? num = enumerable.Sum(d => d.BDebit);
			decimal? num2 = enumerable.Sum(d => d.BCredit);
			return Convert.ToDecimal(num) - Convert.ToDecimal(num2);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void AddVoucherForDelete()
		{
			// Cleared first so repeated refreshes do not stack duplicate entries.
			this.CollectBtn.Commands.Clear();
			AccVoucher accVoucher = new AccVoucher(this.FData.MiddleLayer);
			SessionInformation sessionInformation = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
			BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
			// Vouchers are limited to the session's year and place and to type 11.
			tMethodInfo.Filters.AddManualFilters(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27014), sessionInformation.YearId, FilterInfo.eOperationType.Equal);
			tMethodInfo.Filters.AddManualFilters(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27030), sessionInformation.PlaceId, FilterInfo.eOperationType.Equal);
			tMethodInfo.Filters.AddManualFilters(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27048), 11, FilterInfo.eOperationType.Equal);
			DataTable dataTable = accVoucher.MainShow(this.FData.SessionId, tMethodInfo, 4, sessionInformation.UserId);
			// A null result leaves the drop-down empty with no message.
			if (dataTable != null)
			{
				foreach (DataRow dataRow in dataTable.Rows)
				{
					Janus.Windows.UI.CommandBars.UICommand uICommand = new Janus.Windows.UI.CommandBars.UICommand
					{
						Key = ibbE4NM5a1PvU340NP.uNeiPsxUAy(27078) + dataRow[ibbE4NM5a1PvU340NP.uNeiPsxUAy(27092)].ToString(),
						TagString = dataRow[ibbE4NM5a1PvU340NP.uNeiPsxUAy(27126)].ToString(),
						Text = string.Concat(new string[]
						{
							ibbE4NM5a1PvU340NP.uNeiPsxUAy(27160),
							dataRow[ibbE4NM5a1PvU340NP.uNeiPsxUAy(27188)].ToString(),
							ibbE4NM5a1PvU340NP.uNeiPsxUAy(27218),
							dataRow[ibbE4NM5a1PvU340NP.uNeiPsxUAy(27228)].ToString(),
							ibbE4NM5a1PvU340NP.uNeiPsxUAy(27254),
							dataRow[ibbE4NM5a1PvU340NP.uNeiPsxUAy(27264)].ToString()
						})
					};
					uICommand.Click += delegate(object commandSender, Janus.Windows.UI.CommandBars.CommandEventArgs commandArgs)
					{
						// Nothing is deleted unless the user answers yes.
						if (!this.FData.MiddleLayer.MessageCenter.ShowMessage_NoYes(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27288)))
						{
							return;
						}
						string empty = string.Empty;
						// The query text is a fixed prefix plus the row value saved in TagString;
						// a null result is treated as failure.
						if (this.FData.MiddleLayer.Open_CtrlQuery(null, this.FData.SessionId, ibbE4NM5a1PvU340NP.uNeiPsxUAy(27342) + (commandSender as Janus.Windows.UI.CommandBars.UICommand).TagString, ref empty) == null)
						{
							this.FData.MiddleLayer.MessageCenter.ShowMessageError(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27452), null);
						}
						else
						{
							this.FData.MiddleLayer.MessageCenter.ShowMessage(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27534));
						}
						// Reloads whether the delete failed or not, which also rebuilds this
						// drop-down.
						this.RefreshGrid();
					};
					this.CollectBtn.Commands.Add(uICommand);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmCloseIncome_Shown(object sender, EventArgs e)
		{
			// Runs after InitForm, so the stored account is restored only on a form that was not
			// closed during setup.
			this.LoadMoeen();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmCloseIncome_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any failure to open the mutex, such as it not existing, leaves mutex null and lets
			// the form close.
			Mutex mutex = null;
			try
			{
				mutex = Mutex.OpenExisting(this.MutexName);
			}
			catch
			{
			}
			if (mutex != null)
			{
				this.FData.MiddleLayer.MessageCenter.ShowMessage(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27578), false);
				// While the mutex exists, closing is cancelled, whichever instance created it.
				e.Cancel = true;
				mutex.Close(); // the probe closes its handle, else the name stays until a GC
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkIsLock_CheckedChanged(object sender, EventArgs e)
		{
			// Each toggle reloads the grid with the new lock filter.
			this.RefreshGrid();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only on explicit disposal, then defers to the base
			// form.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: grid in the filled panel, account search box and amount box in the
		/// bottom panel, and command bar plus lock check box on the top rebar. It also wires the
		/// command, check box, closing and shown handlers. Panel ids are made by left-padding
		/// strings to 32 characters for Guid parsing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass = new CustomControls.Common.TreeModeOptionClass();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmCloseIncome));
			this.MainUIPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.MainGrid = new CustomGrid();
			this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.txtMablagh = new CustomEdit();
			this.sbMoeen = new SearchBox();
			this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.ActionButtons = new Janus.Windows.UI.CommandBars.UICommandBar();
			this.CollectBtn = new Janus.Windows.UI.CommandBars.UICommand(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27660));
			this.CloseBtn = new Janus.Windows.UI.CommandBars.UICommand(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27680));
			this.DropCollectBtn = new Janus.Windows.UI.CommandBars.UICommand(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27700));
			this.ActionconditionBtn = new Janus.Windows.UI.CommandBars.UICommand(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27720));
			this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.chkIsLock = new CustomCheckBox();
			((System.ComponentModel.ISupportInitialize)this._dtAllReportsInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.MainUIPanel).BeginInit();
			this.MainUIPanel.SuspendLayout();
			this.uiPanel0Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.uiPanel2).BeginInit();
			this.uiPanel2.SuspendLayout();
			this.uiPanel2Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.uiCommandManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.BottomRebar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ActionButtons).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LeftRebar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.RightRebar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TopRebar1).BeginInit();
			this.TopRebar1.SuspendLayout();
			base.SuspendLayout();
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			((Janus.Windows.UI.Dock.UIPanelBase)this.uiPanel2).Id = new System.Guid(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27740).PadLeft(32, '0'));
			this.PanelManagerMain.Panels.Add(this.uiPanel2);
			((Janus.Windows.UI.Dock.UIPanelBase)this.MainUIPanel).Id = new System.Guid(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27816).PadLeft(32, '0'));
			this.PanelManagerMain.Panels.Add(this.MainUIPanel);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27892).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(962, 424), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid(ibbE4NM5a1PvU340NP.uNeiPsxUAy(27968).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(962, 46), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(ibbE4NM5a1PvU340NP.uNeiPsxUAy(28044).PadLeft(32, '0')), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(ibbE4NM5a1PvU340NP.uNeiPsxUAy(28120).PadLeft(32, '0')), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			this.MainUIPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.MainUIPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
			this.MainUIPanel.InnerContainer = this.uiPanel0Container;
			this.MainUIPanel.Location = new System.Drawing.Point(0, 28);
			this.MainUIPanel.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28196);
			this.MainUIPanel.Size = new System.Drawing.Size(962, 424);
			this.MainUIPanel.TabIndex = 4;
			this.MainUIPanel.Text = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28216);
			this.uiPanel0Container.Controls.Add(this.MainGrid);
			this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
			this.uiPanel0Container.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28234);
			this.uiPanel0Container.Size = new System.Drawing.Size(960, 422);
			this.uiPanel0Container.TabIndex = 0;
			this.MainGrid.CustomCultureInfo = null;
			this.MainGrid.DataSource = null;
			this.MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainGrid.DoFilterWithCurrentRowChange = false;
			this.MainGrid.Font = new System.Drawing.Font(ibbE4NM5a1PvU340NP.uNeiPsxUAy(28272), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.MainGrid.FuncMiladyToShamsi = null;
			this.MainGrid.FuncShamsiToMiladi = null;
			this.MainGrid.GetDate = null;
			this.MainGrid.GetTime = null;
			this.MainGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.MainGrid.ImageList = null;
			this.MainGrid.janusSuperTip = null;
			this.MainGrid.KeyFieldName = null;
			this.MainGrid.Location = new System.Drawing.Point(0, 0);
			this.MainGrid.MustSaveColumn = false;
			this.MainGrid.MustSaveSort = true;
			this.MainGrid.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28288);
			this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.OnSelectPrintButtonClick;
			this.MainGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.MainGrid.ShowAddButton = false;
			this.MainGrid.ShowCancelButton = false;
			this.MainGrid.ShowChartButton = false;
			this.MainGrid.ShowColumnHeader = true;
			this.MainGrid.ShowColumnSettingButton = true;
			this.MainGrid.ShowConfirmButton = false;
			this.MainGrid.ShowFilterButton = true;
			this.MainGrid.ShowFilterEditor = false;
			this.MainGrid.ShowGroupButton = true;
			this.MainGrid.ShowPrintButton = true;
			this.MainGrid.ShowRefreshButton = false;
			this.MainGrid.ShowSaveButton = false;
			this.MainGrid.ShowSearchPanel = true;
			this.MainGrid.ShowSelectorButton = true;
			this.MainGrid.ShowSumPanel = false;
			this.MainGrid.ShowToolBarPanel = true;
			this.MainGrid.ShowTotalRow = false;
			this.MainGrid.ShowUsageButton = true;
			this.MainGrid.ShowViewButton = true;
			this.MainGrid.Size = new System.Drawing.Size(960, 422);
			this.MainGrid.TabIndex = 0;
			this.MainGrid.TagSaveColumn = "";
			this.MainGrid.VisualFilter = null;
			this.uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanel2.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
			this.uiPanel2.InnerContainer = this.uiPanel2Container;
			this.uiPanel2.Location = new System.Drawing.Point(0, 452);
			this.uiPanel2.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28308);
			this.uiPanel2.Size = new System.Drawing.Size(962, 46);
			this.uiPanel2.TabIndex = 4;
			this.uiPanel2.Text = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28328);
			this.uiPanel2Container.Controls.Add(this.txtMablagh);
			this.uiPanel2Container.Controls.Add(this.sbMoeen);
			this.uiPanel2Container.Location = new System.Drawing.Point(1, 5);
			this.uiPanel2Container.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28346);
			this.uiPanel2Container.Size = new System.Drawing.Size(960, 40);
			this.uiPanel2Container.TabIndex = 0;
			this.txtMablagh.AllowNegative = false;
			this.txtMablagh.AllowNewline = true;
			this.txtMablagh.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.txtMablagh.CanShowBigTextEdit = true;
			this.txtMablagh.CanShowCalculate = false;
			this.txtMablagh.DesignMode = CustomControls.Common.eDesignMode.None;
			this.txtMablagh.FloatCount = 4;
			this.txtMablagh.IsCurency = false;
			this.txtMablagh.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMablagh.LabelText = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28384);
			this.txtMablagh.LabelVisable = true;
			this.txtMablagh.Location = new System.Drawing.Point(208, 8);
			this.txtMablagh.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28404);
			this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMablagh.Size = new System.Drawing.Size(315, 21);
			this.txtMablagh.TabIndex = 6;
			this.txtMablagh.Text = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28430);
			this.txtMablagh.TextType = CustomControls.CustomEdit.eTextType.Numeric;
			this.txtMablagh.Value = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28480);
			this.sbMoeen.AllowChangeHeight = false;
			this.sbMoeen.AllowOnlineSearch = true;
			this.sbMoeen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.sbMoeen.BackColor = System.Drawing.Color.Transparent;
			this.sbMoeen.ColorScheme = null;
			this.sbMoeen.Desc1FieldName = null;
			this.sbMoeen.Desc1Value = "";
			this.sbMoeen.Desc1With = 75;
			this.sbMoeen.Desc2FieldName = null;
			this.sbMoeen.Desc2Value = "";
			this.sbMoeen.Font = new System.Drawing.Font(ibbE4NM5a1PvU340NP.uNeiPsxUAy(28530), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbMoeen.GridShowMode = CustomControls.SearchBox.eGridShowMode.SpecialMode;
			this.sbMoeen.InfoColumnValue = null;
			this.sbMoeen.KeyFieldName = null;
			this.sbMoeen.KeyValue = null;
			this.sbMoeen.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbMoeen.LabelText = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28546);
			this.sbMoeen.LabelVisable = true;
			this.sbMoeen.Location = new System.Drawing.Point(583, 8);
			this.sbMoeen.MethodGetData = null;
			this.sbMoeen.MultiSelect = false;
			this.sbMoeen.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
			this.sbMoeen.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28592);
			this.sbMoeen.NewRecordClass = null;
			this.sbMoeen.ReadOnly = false;
			this.sbMoeen.ReOpenDataTable = false;
			this.sbMoeen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbMoeen.SaveGridInfo = null;
			this.sbMoeen.ShowDesc2 = true;
			this.sbMoeen.ShowOpenFormButton = false;
			this.sbMoeen.Size = new System.Drawing.Size(260, 21);
			this.sbMoeen.SpecifySelectedRow = true;
			this.sbMoeen.TabIndex = 0;
			treeModeOptionClass.ChildDataMember = null;
			treeModeOptionClass.ExpandColumnDataMember = null;
			treeModeOptionClass.ParentDataMember = null;
			this.sbMoeen.TreeModeOption = treeModeOptionClass;
			this.sbMoeen.VisualStyleManager = null;
			this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManager1.AllowMerge = false;
			this.uiCommandManager1.BottomRebar = this.BottomRebar1;
			this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[]
			{
				this.ActionButtons
			});
			this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[]
			{
				this.DropCollectBtn,
				this.ActionconditionBtn
			});
			this.uiCommandManager1.ContainerControl = this;
			this.uiCommandManager1.Id = new System.Guid(ibbE4NM5a1PvU340NP.uNeiPsxUAy(28610).PadLeft(32, '0'));
			this.uiCommandManager1.LeftRebar = this.LeftRebar1;
			this.uiCommandManager1.LockCommandBars = true;
			this.uiCommandManager1.RightRebar = this.RightRebar1;
			this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManager1.TopRebar = this.TopRebar1;
			this.BottomRebar1.CommandManager = this.uiCommandManager1;
			this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomRebar1.Location = new System.Drawing.Point(0, 0);
			this.BottomRebar1.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28686);
			this.BottomRebar1.Size = new System.Drawing.Size(0, 0);
			this.ActionButtons.CommandManager = this.uiCommandManager1;
			this.ActionButtons.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[]
			{
				this.CollectBtn,
				this.CloseBtn
			});
			this.ActionButtons.Key = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28714);
			this.ActionButtons.Location = new System.Drawing.Point(0, 0);
			this.ActionButtons.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28740);
			this.ActionButtons.RowIndex = 0;
			this.ActionButtons.Size = new System.Drawing.Size(48, 28);
			this.ActionButtons.Text = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28770);
			this.ActionButtons.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
			this.CollectBtn.Image = (System.Drawing.Image)componentResourceManager.GetObject(ibbE4NM5a1PvU340NP.uNeiPsxUAy(28796));
			this.CollectBtn.Key = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28844);
			this.CollectBtn.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28864);
			this.CollectBtn.ToolTipText = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28900);
			this.CloseBtn.Image = (System.Drawing.Image)componentResourceManager.GetObject(ibbE4NM5a1PvU340NP.uNeiPsxUAy(28910));
			this.CloseBtn.Key = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28958);
			this.CloseBtn.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(28978);
			this.CloseBtn.ToolTipText = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29014);
			this.DropCollectBtn.Key = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29032);
			this.DropCollectBtn.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29052);
			this.ActionconditionBtn.Key = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29072);
			this.ActionconditionBtn.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29092);
			this.LeftRebar1.CommandManager = this.uiCommandManager1;
			this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar1.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29112);
			this.LeftRebar1.Size = new System.Drawing.Size(0, 0);
			this.RightRebar1.CommandManager = this.uiCommandManager1;
			this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar1.Location = new System.Drawing.Point(0, 0);
			this.RightRebar1.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29136);
			this.RightRebar1.Size = new System.Drawing.Size(0, 0);
			this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[]
			{
				this.ActionButtons
			});
			this.TopRebar1.CommandManager = this.uiCommandManager1;
			this.TopRebar1.Controls.Add(this.chkIsLock);
			this.TopRebar1.Controls.Add(this.ActionButtons);
			this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar1.Location = new System.Drawing.Point(0, 0);
			this.TopRebar1.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29162);
			this.TopRebar1.Size = new System.Drawing.Size(962, 28);
			this.chkIsLock.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.chkIsLock.BackColor = System.Drawing.Color.Transparent;
			this.chkIsLock.Location = new System.Drawing.Point(807, 3);
			this.chkIsLock.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29184);
			this.chkIsLock.Size = new System.Drawing.Size(143, 23);
			this.chkIsLock.TabIndex = 1;
			this.chkIsLock.Text = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29218);
			this.chkIsLock.CheckedChanged += new System.EventHandler(this.chkIsLock_CheckedChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(962, 498);
			base.Controls.Add(this.MainUIPanel);
			base.Controls.Add(this.uiPanel2);
			base.Controls.Add(this.TopRebar1);
			base.Name = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29262);
			this.Text = ibbE4NM5a1PvU340NP.uNeiPsxUAy(29294);
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCloseIncome_FormClosing);
			base.Shown += new System.EventHandler(this.frmCloseIncome_Shown);
			((System.ComponentModel.ISupportInitialize)this._dtAllReportsInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).EndInit();
			((System.ComponentModel.ISupportInitialize)this.MainUIPanel).EndInit();
			this.MainUIPanel.ResumeLayout(false);
			this.uiPanel0Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.uiPanel2).EndInit();
			this.uiPanel2.ResumeLayout(false);
			this.uiPanel2Container.ResumeLayout(false);
			this.uiPanel2Container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.uiCommandManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.BottomRebar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ActionButtons).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LeftRebar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.RightRebar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TopRebar1).EndInit();
			this.TopRebar1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmAccVoucherNew_AfterSuccessFullSave()
		{
			// Reloads the grid after the voucher editor saves successfully.
			this.RefreshGrid();
		}
	}
}

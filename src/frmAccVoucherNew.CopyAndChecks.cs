/*
 * Partial form logic for the accounting voucher master-detail screen. It blocks copying of closing
 * vouchers, gives one fixed parameter signature for every method lookup, and refreshes totals and
 * row styles on grid events. It also fills in the year-end date and decides which detail-grid
 * columns are shown, looked up, cleared or read-only from place depth, settings and per-row flags.
 * SetDetailGridVisible works from the whole detail table. CheckRowAccountBaseInfo works on one row
 * plus the grid's current column values. Saving is accepted only when the row's SystemId matches
 * the form's own SystemId.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass.Accounting;
using DataApp;
using BaseOperationClass;
using BaseF2;
using FDataSchema;
using Janus.Windows.GridEX;
using System.Runtime.ExceptionServices;
using Types;
using System.Linq;
using System.Data.Common;
using Janus.Windows.GridEX.EditControls;

namespace AccF
{
	public partial class frmAccVoucherNew : BaseF2.frmMasterDetail
	{
		protected override bool DoCopy()
		{
			var GridTop_CurrentRow = GridTop.GetCurrentRow(false);
			// A missing current row or a DBNull LgFinished falls through to the base copy, the
			// same as any value other than Closuring. A Closuring value shows the message and
			// returns false.
			if (GridTop_CurrentRow == null || GridTop_CurrentRow[accvoucher.Voucher.LgFinished] == DBNull.Value || Convert.ToInt32(GridTop_CurrentRow[accvoucher.Voucher.LgFinished]) != (int)Enum_Type_Voucher.Closuring)
			{
				return base.DoCopy();
			}
			// Nothing is copied on this path. The user sees the message and the copy reports
			// failure to the caller.
			FData.MiddleLayer.MessageCenter.ShowMessage("سند های اختتامیه قابل کپی نمی باشند");
			return false;
		}
		/// <summary>
		/// Both arguments are ignored, so every class and method name gets the same four-type
		/// signature, in this order: long, TMethodInfo, DataTable, PlaceInfo. Any method looked up
		/// with this array must declare exactly these parameters in this order.
		/// </summary>
		protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
		{
			return new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo), typeof(DataTable), typeof(PlaceInfo) };
		}
		/// <summary>
		/// تنظیم مبالغ روی هدرها
		/// </summary>
		protected void GetHeaderDetailSum()
		{
			// Totals come only from the main grid of GridList. This wrapper is what the filter
			// handler below calls.
			SetGridTotals(GridList.gridMain);
		}
		protected void GridList_FilterApplied(object sender, EventArgs e)
		{
			// Recalculates the header totals on every filter change, so the totals follow the rows
			// the filter leaves.
			GetHeaderDetailSum();
		}
		private void GridTop_RowLoaded(object sender, RowLoadEventArgs e)
		{
			// Each loaded row is given the same shared style objects for these two cells. A change
			// to _formatstyleBlue or _formatstyleRed therefore affects every row at once.
			e.Row.Cells["Sum_Balance"].FormatStyle = _formatstyleBlue;
			e.Row.Cells["VoucherDesc"].FormatStyle = _formatstyleRed;
		}
		public void SetVoucherDate_EndDate()
		{
			var sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
			// The picker text and the export operation's VoucherDate both get the session's
			// year-end date, so the screen and the pending operation agree.
			dpVoucherDate.Text = sessionInfo.YearEndDate;
			(this._ExportOperation as AccVoucher).VoucherDate.Value = sessionInfo.YearEndDate;
		}
		private void SetDetailGridVisible()
		{
			// Deleted rows are dropped first, because reading a field of a deleted DataRow throws
			// DeletedRowInaccessibleException. Only added, modified and unchanged rows decide
			// visibility.
			var detailRows = (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(row => !row.RowState.Equals(DataRowState.Deleted));
			// PlaceCount is how many place levels are in use. For example, 6 turns on the checks
			// for the fifth and sixth columns and hides the seventh pair outright.
			var level = FData.PlaceCount;
			EnumerableRowCollection<DataRow> filteredRows;

			if (level >= 5)
			{
				// A level's code column shows when at least one live row has an ID at that level.
				// Its description column also needs the matching Show…Desc setting.
				filteredRows = detailRows.Where(row => row[accvoucheroperation.Detail.FifthID.GridFieldName] != DBNull.Value);
				DetailGrid.stringGrid[accvoucheroperation.Detail.FifthCode.GridFieldName].Visable = filteredRows.Count() > 0;
				DetailGrid.stringGrid[accvoucheroperation.Detail.FifthDesc.GridFieldName].Visable = FData.SysSetting.AccSetting.ShowFifthDesc && filteredRows.Count() > 0;
			}
			else
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.FifthCode.GridFieldName].Visable = false;
				DetailGrid.stringGrid[accvoucheroperation.Detail.FifthDesc.GridFieldName].Visable = false;
			}

			if (level >= 6)
			{
				filteredRows = detailRows.Where(row => row[accvoucheroperation.Detail.SixthID.GridFieldName] != DBNull.Value);
				DetailGrid.stringGrid[accvoucheroperation.Detail.SixthCode.GridFieldName].Visable = filteredRows.Count() > 0;
				DetailGrid.stringGrid[accvoucheroperation.Detail.SixthDesc.GridFieldName].Visable = FData.SysSetting.AccSetting.ShowSixthDesc && filteredRows.Count() > 0;
			}
			else
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.SixthCode.GridFieldName].Visable = false;
				DetailGrid.stringGrid[accvoucheroperation.Detail.SixthDesc.GridFieldName].Visable = false;
			}

			if (level >= 7)
			{
				filteredRows = detailRows.Where(row => row[accvoucheroperation.Detail.SeventhID.GridFieldName] != DBNull.Value);
				DetailGrid.stringGrid[accvoucheroperation.Detail.SeventhCode.GridFieldName].Visable = filteredRows.Count() > 0;
				DetailGrid.stringGrid[accvoucheroperation.Detail.SeventhDesc.GridFieldName].Visable = FData.SysSetting.AccSetting.ShowSeventhDesc && filteredRows.Count() > 0;
			}
			else
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.SeventhCode.GridFieldName].Visable = false;
				DetailGrid.stringGrid[accvoucheroperation.Detail.SeventhDesc.GridFieldName].Visable = false;
			}

			// Currency
			filteredRows = detailRows.Where(row => row[accvoucheroperation.Detail.LgCurrency.GridFieldName] != DBNull.Value && (bool)row[accvoucheroperation.Detail.LgCurrency.GridFieldName]);
			// The setting chooses which currency column pair to manage, description and number or
			// debit and credit counts. The other pair is left as it is.
			if (!FData.SysSetting.AccSetting.IsCurrencyShowinHeader)
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyDesc.GridFieldName].Visable = filteredRows.Count() > 0;
				DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyNumber.GridFieldName].Visable = filteredRows.Count() > 0;
			}
			else
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.BedCurrencyCount.GridFieldName].Visable = filteredRows.Count() > 0;
				DetailGrid.stringGrid[accvoucheroperation.Detail.BesCurrencyCount.GridFieldName].Visable = filteredRows.Count() > 0;
			}

			// Forward
			filteredRows = detailRows.Where(row => row[accvoucheroperation.Detail.LgForward.GridFieldName] != DBNull.Value && (bool)row[accvoucheroperation.Detail.LgForward.GridFieldName]);
			DetailGrid.stringGrid[accvoucheroperation.Detail.ReferNum.GridFieldName].Visable = filteredRows.Count() > 0;
			DetailGrid.stringGrid[accvoucheroperation.Detail.ReferDate.GridFieldName].Visable = filteredRows.Count() > 0;

			// Refer

			filteredRows = detailRows.Where(row => row[accvoucheroperation.Detail.NotLgForward.GridFieldName] != DBNull.Value && (bool)row[accvoucheroperation.Detail.NotLgForward.GridFieldName]);
			DetailGrid.stringGrid[accvoucheroperation.Detail.ReferCount.GridFieldName].Visable = filteredRows.Count() > 0;
		}
		/// <summary>
		/// Adjusts the detail grid for one row. Each place level is either made a lookup or cleared
		/// through SetLevelClear. Then the currency and referral columns are locked or unlocked. A
		/// null row does nothing.
		/// </summary>
		private void CheckRowAccountBaseInfo(DataRow row)
		{
			if (row == null) return;

			// مدیدریت ستون های حساب تفصیل
			#region 
			if (row[accvoucheroperation.Detail.AccountID.GridFieldName].ToInt(0) <= 0 || row[accvoucheroperation.Detail.HasTafsili.GridFieldName] != DBNull.Value && (bool)row[accvoucheroperation.Detail.HasTafsili.GridFieldName])
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.TafsiliCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.Lookup;
				// "--" is the placeholder for a level that does not apply. It is cleared to ""
				// when the level becomes a lookup, so the placeholder is not kept as a code.
				if (Convert.ToString(row[accvoucheroperation.Detail.TafsiliCode.GridFieldName]) == "--")
				{
					row[accvoucheroperation.Detail.TafsiliCode.GridFieldName] = "";

				}
			}
			else
			{
				this.SetLevelClear(accvoucheroperation.Detail.TafsilID.GridFieldName, accvoucheroperation.Detail.TafsiliCode.GridFieldName, accvoucheroperation.Detail.TafsiliDesc.GridFieldName);
			}
			#endregion
			#region
			// The fifth, sixth and seventh levels follow the same rule, with the Has… flag only.
			// No account-ID exception applies here, and a DBNull flag clears the level.
			if (row[accvoucheroperation.Detail.HasFifth.GridFieldName] != DBNull.Value && (bool)row[accvoucheroperation.Detail.HasFifth.GridFieldName])
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.FifthCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.Lookup;
				if (Convert.ToString(row[accvoucheroperation.Detail.FifthCode.GridFieldName]) == "--")
				{
					row[accvoucheroperation.Detail.FifthCode.GridFieldName] = "";
				}
			}
			else
			{
				this.SetLevelClear(accvoucheroperation.Detail.FifthID.GridFieldName, accvoucheroperation.Detail.FifthCode.GridFieldName, accvoucheroperation.Detail.FifthDesc.GridFieldName);
			}
			#endregion
			#region
			if (row[accvoucheroperation.Detail.HasSixth.GridFieldName] != DBNull.Value && (bool)row[accvoucheroperation.Detail.HasSixth.GridFieldName])
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.SixthCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.Lookup;
				if (Convert.ToString(row[accvoucheroperation.Detail.SixthCode.GridFieldName]) == "--")
				{
					row[accvoucheroperation.Detail.SixthCode.GridFieldName] = "";
				}
			}
			else
			{
				this.SetLevelClear(accvoucheroperation.Detail.SixthID.GridFieldName, accvoucheroperation.Detail.SixthCode.GridFieldName, accvoucheroperation.Detail.SixthDesc.GridFieldName);
			}
			#endregion
			#region
			if (row[accvoucheroperation.Detail.HasSeventh.GridFieldName] != DBNull.Value && (bool)row[accvoucheroperation.Detail.HasSeventh.GridFieldName])
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.SeventhCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.Lookup;
				if (Convert.ToString(row[accvoucheroperation.Detail.SeventhCode.GridFieldName]) == "--")
				{
					row[accvoucheroperation.Detail.SeventhCode.GridFieldName] = "";
				}
			}
			else
			{
				this.SetLevelClear(accvoucheroperation.Detail.SeventhID.GridFieldName, accvoucheroperation.Detail.SeventhCode.GridFieldName, accvoucheroperation.Detail.SeventhDesc.GridFieldName);
			}
			#endregion
			// مدیدریت ستون های ارز در جزئیات سند
			#region
			if (row[accvoucheroperation.Detail.LgCurrency.GridFieldName] == DBNull.Value || !(bool)row[accvoucheroperation.Detail.LgCurrency.GridFieldName])
			{
				// حساب باز نباشد
				DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyID.GridFieldName].Value = DBNull.Value;
				// With no currency on the row, the description column turns into a plain string
				// showing "---". The number is emptied and locked. The true branch below removes
				// this "---" marker.
				if (!FData.SysSetting.AccSetting.IsCurrencyShowinHeader)
				{
					// جدول باز نباشد
					DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyDesc.GridFieldName].Value = "---";

					DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyNumber.GridFieldName].Value = DBNull.Value;
					DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyDesc.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.String;
					DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyNumber.GridFieldName].ReadOnly = true;
				}
				else
				{
					// In header currency mode, both currency counts are emptied and locked
					// instead.
					DetailGrid.stringGrid[accvoucheroperation.Detail.BedCurrencyCount.GridFieldName].Value = DBNull.Value;
					DetailGrid.stringGrid[accvoucheroperation.Detail.BesCurrencyCount.GridFieldName].Value = DBNull.Value;
					DetailGrid.stringGrid[accvoucheroperation.Detail.BedCurrencyCount.GridFieldName].ReadOnly = true;
					DetailGrid.stringGrid[accvoucheroperation.Detail.BesCurrencyCount.GridFieldName].ReadOnly = true;
				}
			}
			else
			{
				// حساب باز
				if (!FData.SysSetting.AccSetting.IsCurrencyShowinHeader)
				{
					// جدول باز نباشد
					DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyDesc.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.Lookup;
					DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyNumber.GridFieldName].ReadOnly = false;
					// The "---" left by the no-currency branch is reset to "" so the lookup opens
					// empty. Without this, switching a row to currency would keep the marker as
					// its value.
					if (Convert.ToString(DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyDesc.GridFieldName].Value) == "---")
					{
						DetailGrid.stringGrid[accvoucheroperation.Detail.CurrencyDesc.GridFieldName].Value = "";
					}
				}
				else
				{
					DetailGrid.stringGrid[accvoucheroperation.Detail.BedCurrencyCount.GridFieldName].ReadOnly = false;
					DetailGrid.stringGrid[accvoucheroperation.Detail.BesCurrencyCount.GridFieldName].ReadOnly = false;
				}
			}
			#endregion
			// مدیدریت ستون های ارجاع در جزئیات سند
			#region
			if (row[accvoucheroperation.Detail.LgForward.GridFieldName] == DBNull.Value || !(bool)row[accvoucheroperation.Detail.LgForward.GridFieldName])
			{
				// Without forwarding, the reference number and date are emptied and locked, so
				// stale values are not kept.
				DetailGrid.stringGrid[accvoucheroperation.Detail.ReferNum.GridFieldName].Value = DBNull.Value;
				DetailGrid.stringGrid[accvoucheroperation.Detail.ReferDate.GridFieldName].Value = DBNull.Value;
				DetailGrid.stringGrid[accvoucheroperation.Detail.ReferNum.GridFieldName].ReadOnly = true;
				DetailGrid.stringGrid[accvoucheroperation.Detail.ReferDate.GridFieldName].ReadOnly = true;
			}
			else
			{
				DetailGrid.stringGrid[accvoucheroperation.Detail.ReferNum.GridFieldName].ReadOnly = false;
				DetailGrid.stringGrid[accvoucheroperation.Detail.ReferDate.GridFieldName].ReadOnly = false;
				// When forwarding, a "--" placeholder number and an empty-string date both become
				// DBNull, so unfilled values are stored as null and not as text.
				if (Convert.ToString(DetailGrid.stringGrid[accvoucheroperation.Detail.ReferNum.GridFieldName].Value) == "--")
				{
					DetailGrid.stringGrid[accvoucheroperation.Detail.ReferNum.GridFieldName].Value = DBNull.Value;

				}
				if (Convert.ToString(DetailGrid.stringGrid[accvoucheroperation.Detail.ReferDate.GridFieldName].Value) == "")
				{
					DetailGrid.stringGrid[accvoucheroperation.Detail.ReferDate.GridFieldName].Value = DBNull.Value;

				}
			}
			#endregion
		}
		protected override DataTable ShowDetail(object Key)
		{
			// Loads the detail rows for the chosen master key in the current session, filtered by
			// _ShowVoucherPlaceInfo.
			return accvoucheroperation.ShowDetail(FData.SessionId, Key.ToInt(0), _ShowVoucherPlaceInfo);
		}
		protected override bool CheckBeforMultiSave(DataRow dr, out string err)
		{
			// Because && binds tighter than ||, this reads as two separate cases. With a row, its
			// SystemId column is checked. Without one, accvoucheroperation.SystemId.Value is checked. In
			// both cases DBNull, or any value that differs from SystemId, rejects the save.
			if (dr != null && (dr[accvoucheroperation.SystemId.GridFieldName] == DBNull.Value || (int)dr[accvoucheroperation.SystemId.GridFieldName] != this.SystemId) || dr == null
				&& (accvoucheroperation.SystemId.Value == DBNull.Value || (int)accvoucheroperation.SystemId.Value != this.SystemId))
			{

				// err is always empty, so a rejection carries no message for the caller to show.
				err = "";
				return false;
			}
			err = "";
			// Example: a row whose SystemId is 3 on a form whose SystemId is 3 passes. A row
			// holding 4 or DBNull fails. The (int) casts require the value to be a boxed int; any
			// other numeric type throws InvalidCastException.
			return true;
		}
		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, not from the finalizer path. The
			// base still runs in both cases.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
	}
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>Merging vouchers (frmMergeVoucher): their rows go to the first one, the others are retired.</summary>
    public partial class AccVoucher : IDisposable
    {
        /// <summary>The errors of the last save or commit (ErrorDesc); null when there were none.</summary>
        public DataTable ErrorListDatatable { get; private set; }

        public bool IsUpdateGrid { get; set; }

        public void Dispose()
        {
        }

        public void SetNoCheckTafsilis()
        {
            SetNoCheckTafsilis(true);
        }

        /// <summary>The rows of the voucher of the header id.</summary>
        public DataTable ShowDetail(long SessionId, int AVoucherHeaderId)
        {
            return ShowDetail(SessionId, VoucherIdOf(AVoucherHeaderId), null);
        }

        /// <summary>
        /// The rows of the voucher of AVoucherHeaderId (or of the vouchers of AVoucherHeaderIds) as rows of the
        /// target voucher, numbered on: from 1 when ARenumberFromStart, else after the target's last row.
        /// </summary>
        public DataTable ShowDetailForMerge(int SessionId, int? AVoucherHeaderId, List<int> AVoucherHeaderIds, bool ARenumberFromStart, int ATargetHeaderId)
        {
            var ids = AVoucherHeaderId.HasValue ? new List<int> { AVoucherHeaderId.Value } : AVoucherHeaderIds;
            int target = VoucherIdOf(ATargetHeaderId);
            if (ids == null || target == 0) return null;
            int rowNum = ARenumberFromStart ? 0 : Convert.ToInt32(FMiddleLayer.Scalar("select ifnull(max(RowNum), 0) from Acc_VoucherDetail where Acc_VoucherID = @p0", target));
            var table = NewDetailTable();
            foreach (int id in ids)
                foreach (DataRow r in ShowDetail(SessionId, id).Rows)
                {
                    var row = table.NewRow();
                    row.ItemArray = r.ItemArray;
                    row[Detail.VoucherDetailID.GridFieldName] = DBNull.Value;
                    row[Detail.Acc_VoucherID.GridFieldName] = target;
                    row[Detail.RowNum.GridFieldName] = ++rowNum;
                    table.Rows.Add(row);
                }
            table.AcceptChanges();
            return table;
        }

        /// <summary>Queues the rows' changes for the voucher in the header fields: deleted rows go, added rows are inserted.</summary>
        void QueueDetail(DataTable ADetail)
        {
            int id = VoucherIdOf(VoucherHeaderID.Value ?? Acc_VoucherID.Value);
            var columns = FMiddleLayer.Select("pragma table_info(Acc_VoucherDetail)").Rows.Cast<DataRow>().Select(r => Convert.ToString(r["name"]).ToLower()).ToList();
            var names = ADetail.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(n => columns.Contains(n.ToLower()) && n != Detail.VoucherDetailID.FieldName && n != Detail.Acc_VoucherID.FieldName).ToList();
            foreach (DataRow r in ADetail.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                    Operations.Add(new TOperation { Sql = "delete from Acc_VoucherDetail where VoucherDetailID = @p0", Values = new[] { r[Detail.VoucherDetailID.GridFieldName, DataRowVersion.Original] } });
                else if (r.RowState == DataRowState.Added)
                    Operations.Add(new TOperation
                    {
                        Sql = "insert into Acc_VoucherDetail (" + string.Join(", ", names) + ", Acc_VoucherID) values ("
                            + string.Join(", ", names.Select((n, i) => "@p" + i)) + ", @p" + names.Count + ")",
                        Values = names.Select(n => r[n]).Concat(new object[] { id }).ToArray()
                    });
            }
        }

        /// <summary>Stores the rows' changes of the voucher in the header fields at once.</summary>
        public bool DoSaveChange(long SessionId, object AHeader, DataTable ADetail, bool A1, bool A2, object A3, bool A4, bool A5)
        {
            Operations.Clear();
            QueueDetail(ADetail);
            return Commit();
        }

        /// <summary>Queues the rows' changes of the voucher in the header fields (stored by Commit).</summary>
        public int DoSaveChangeTemp(long SessionId, object AHeader, DataTable ADetail, bool A1, bool A2, bool A3, out DataTable ADetails)
        {
            QueueDetail(ADetail);
            ADetails = ADetail;
            return Operations.Count;
        }

        /// <summary>Queues moving the voucher of the header field to the deleted ones.</summary>
        public void MainDeleteTemp(long SessionId)
        {
            Operations.Add(new TOperation { Sql = "update Acc_Voucher set IsDeleted = 1 where Acc_VoucherID = @p0", Values = new object[] { VoucherIdOf(VoucherHeaderID.Value) } });
        }

        public void AddTempOperations(List<TOperation> AOperations)
        {
            Operations.AddRange(AOperations);
        }

        /// <summary>Runs the queued statements in one transaction; on an error nothing is stored and ErrorListDatatable says why.</summary>
        public override bool Commit()
        {
            ErrorListDatatable = null;
            var record = Operations.FirstOrDefault(o => o.Record != null);
            if (record != null)
            {
                Operations.Remove(record);
                if (!base.Commit()) return false;
            }
            FMiddleLayer.Execute("begin");
            try
            {
                foreach (var op in Operations)
                    FMiddleLayer.Execute(op.Sql, op.Values);
                FMiddleLayer.Execute("commit");
                Operations.Clear();
                return true;
            }
            catch (Exception ex)
            {
                FMiddleLayer.Execute("rollback");
                ErrorListDatatable = new DataTable();
                ErrorListDatatable.Columns.Add("ErrorDesc");
                ErrorListDatatable.Rows.Add(ex.Message);
                return false;
            }
        }

        /// <summary>A saved voucher of this form is its own header.</summary>
        int SetOwnHeader(int AId)
        {
            if (AId != 0)
                FMiddleLayer.Execute("update Acc_Voucher set VoucherHeaderID = Acc_VoucherID where Acc_VoucherID = @p0 and VoucherHeaderID is null", AId);
            return AId;
        }
    }
}

using System.Data;
using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Small coded lists (Com_CommonInfo), one list per TCommonType.</summary>
    public class CommonInfo : TBaseOperation
    {
        public enum TCommonType { cmtReportDefineType = 1, cmtReportDefineElemType = 2 }

        public readonly FieldInfo CommonId, CommonType, CommonDesc;
        readonly TCommonType FType;

        public CommonInfo(TMiddleLayer AMiddleLayer, TCommonType AType)
            : base(AMiddleLayer, "Com_CommonInfo")
        {
            FType = AType;
            CommonId = NewField("CommonId", "کد", 60, false);
            CommonType = NewField("CommonType", "", 60, false);
            CommonDesc = NewField("CommonDesc", "شرح", 200);
        }

        /// <summary>The entries of this list, by id.</summary>
        public override DataTable MainShow(int SessionId, TMethodInfo AMethodInfo)
        {
            return ShowFiltered("select * from Com_CommonInfo where CommonType = @p0", AMethodInfo, "CommonId", (int)FType);
        }
    }
}

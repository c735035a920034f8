using System.Collections;
using System.Data;
using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Persons and companies (acc.baseperson) that detail accounts stand for.</summary>
    public class PersonCompnay : TBaseOperation
    {
        public readonly FieldInfo PersonId, PersonFName, PersonLName, PersonFullName, NationalCode;

        public PersonCompnay(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "acc_baseperson")
        {
            PersonId = NewField("PersonId", "شناسه", 60, false);
            PersonFName = NewField("PersonFName", "نام", 120);
            PersonLName = NewField("PersonLName", "نام خانوادگی", 150);
            PersonFullName = NewField("PersonFullName", "نام کامل", 250);
            NationalCode = NewField("NationalCode", "کد ملی", 100);
        }

        protected override string SelectSql
        {
            get { return "select p.*, p.PersonFName || ' ' || p.PersonLName as PersonFullName from acc_baseperson p"; }
        }

        /// <summary>The persons that have no detail account of the type yet.</summary>
        public DataTable MainShowWithoutTafsili(int SessionId, TMethodInfo AMethodInfo, int ATafsiliTypeId)
        {
            var parameters = new ArrayList { ATafsiliTypeId };
            string where = AMethodInfo == null ? "" : AMethodInfo.Filters.WhereClause(parameters).Replace(" where ", " and ");
            DataTable = FMiddleLayer.Select("select * from (" + SelectSql + ") q where PersonId not in"
                + " (select FieldId from Acc_Tafsili where FieldId is not null and TafsiliTypeId = @p0)" + where, parameters.ToArray());
            return DataTable;
        }
    }
}

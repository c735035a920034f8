using MHMiddle;

namespace BaseOperationClass.System
{
    /// <summary>Stored settings by number (Sys_Setting), e.g. 5018: the account a closing was last made to.</summary>
    public class SysSetting : TBaseOperation
    {
        public readonly FieldInfo SettingId, SettingValue;

        public SysSetting(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Sys_Setting")
        {
            SettingId = NewField("SettingId", "", 60, false);
            SettingValue = NewField("SettingValue", "مقدار", 200);
        }

        /// <summary>The setting's value; empty when it is not stored.</summary>
        public string GetSettingValue(int SessionId, int ASettingId)
        {
            object value = FMiddleLayer.Scalar("select SettingValue from Sys_Setting where SettingId = @p0", ASettingId);
            return value == null || value == global::System.DBNull.Value ? "" : value.ToString();
        }

        /// <summary>Stores the setting's value (adds the setting when it is not there).</summary>
        public bool InsertUpdate(int SessionId, int ASettingId, string AValue, bool APerUser)
        {
            return FMiddleLayer.Execute("insert or replace into Sys_Setting (SettingId, SettingValue) values (@p0, @p1)", ASettingId, AValue) > 0;
        }
    }
}

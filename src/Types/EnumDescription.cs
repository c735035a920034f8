using System;
using System.ComponentModel;

namespace Types
{
    public static class EnumDescription
    {
        /// <summary>The value's [Description], or its name when it has none.</summary>
        public static string GetDescription(this Enum AValue)
        {
            var member = AValue.GetType().GetField(AValue.ToString());
            var attribute = member == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(member, typeof(DescriptionAttribute));
            return attribute == null ? AValue.ToString() : attribute.Description;
        }
    }
}

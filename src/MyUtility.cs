using System.ComponentModel;

namespace AccF
{
    public static class MyUtility
    {
        /// <summary>Names of the mutexes that keep one closing of a kind open at a time.</summary>
        public enum MutexNames
        {
            [Description("AccF.CloseTemp")]
            CloseTemp
        }
    }
}

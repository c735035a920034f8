using System;

namespace Types
{
    /// <summary>An error the forms hand back as a value instead of throwing.</summary>
    public class CustomException : Exception
    {
        public CustomException(string AMessage) : base(AMessage)
        {
        }
    }
}

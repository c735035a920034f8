namespace Types
{
    /// <summary>A key and its value.</summary>
    public class KeyValue<TKey, TValue>
    {
        public TKey Key;
        public TValue Value;
    }
}

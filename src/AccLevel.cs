/*
 * Pairs an integer level number with a caption text. The constructor stores both values through
 * the property setters. ID returns the same number read-only, so a later change to Value also
 * shows through ID.
 */
using System.Runtime.CompilerServices;

namespace AccF
{
    public class AccLevel
    {
        int value;

        string caption;

        public int Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.value = value;
            }
        }

        public string Caption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.caption;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.caption = value;
            }
        }

        /// <summary>The level's number under the name the level combos read it.</summary>
        public int ID { get { return Value; } }

        /// <summary>
        /// Neither argument is checked, so a null caption or any integer, including a negative one,
        /// is stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccLevel(int value_, string caption_)
        {
            this.Value = value_;
            this.Caption = caption_;
        }
    }
}

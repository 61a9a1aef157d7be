using System;
using System.Runtime.InteropServices;


namespace muWrapper
{
    /// <summary>
    /// A parser variable. Its value lives in unmanaged memory that the native parser reads at
    /// every Eval, so a new Value is seen without defining the variable again.
    /// </summary>
    class ParserVariable
    {
        private IntPtr m_ptr;

        public ParserVariable(double value)
        {
            m_ptr = Marshal.AllocHGlobal(sizeof(double));
            Value = value;
        }

        ~ParserVariable()
        {
            Marshal.FreeHGlobal(m_ptr);
        }

        public double Value
        {
            get { return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(m_ptr)); }
            set { Marshal.WriteInt64(m_ptr, BitConverter.DoubleToInt64Bits(value)); }
        }

        internal IntPtr Pointer
        {
            get { return m_ptr; }
        }
    }
} // namespace muWrapper

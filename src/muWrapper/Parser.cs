/*
 * Wraps one native muParser handle, which the constructor creates as a float parser and the
 * finalizer releases. Each public method forwards to the matching C function and then calls
 * CheckError, so a failure surfaces as a ParserException carrying the last expression set, the
 * library's message, the position and the token. Callback delegates and variable objects are kept
 * in lists for as long as the parser lives. The usual order is SetExpr, then DefineVar,
 * DefineConst or DefineFun, then Eval.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace muWrapper
{
    /// <summary>
    /// Formula parser over the native muParser library (libmuparser.so.2, its C API, cdecl).
    /// The library's error flag is read after every call and raised as ParserException.
    /// </summary>
    class Parser
    {
        /// <summary>
        /// Cdecl matches the calling convention the imports below use.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate double Fun4Delegate(double a, double b, double c, double d);

        /// <summary>
        /// Native handle from mupCreate; it is passed to every call and released only by the
        /// finalizer.
        /// </summary>
        private IntPtr m_parser;
        private string m_expr = "";
        // The native side holds pointers to these: they must live as long as the parser.
        private List<Fun4Delegate> m_funs = new List<Fun4Delegate>();
        /// <summary>
        /// Cleared only by ClearVar, after the native side has dropped its variable pointers.
        /// </summary>
        private List<ParserVariable> m_vars = new List<ParserVariable>();

        public Parser()
        {
            m_parser = mupCreate(0); // muBASETYPE_FLOAT
        }

        /// <summary>
        /// No Dispose is offered, so the native parser lives until the garbage collector finalizes
        /// this object.
        /// </summary>
        ~Parser()
        {
            mupRelease(m_parser);
        }

        public void SetExpr(string expr)
        {
            // Stored before the native call, so that if the expression is rejected, the exception
            // names it.
            m_expr = expr;
            mupSetExpr(m_parser, expr);
            CheckError();
        }

        public double Eval()
        {
            // If the evaluation failed, CheckError throws and this value is discarded.
            double ret = mupEval(m_parser);
            CheckError();
            return ret;
        }

        public void DefineConst(string name, double value)
        {
            mupDefineConst(m_parser, name, value);
            CheckError();
        }

        public void DefineFun(string name, Fun4Delegate f)
        {
            // Added before the native call, so the delegate stays alive even if the definition is
            // rejected; the last argument 1 is passed as bOptimize.
            m_funs.Add(f);
            mupDefineFun4(m_parser, name, f, 1);
            CheckError();
        }

        public void DefineVar(string name, ParserVariable var)
        {
            mupDefineVar(m_parser, name, var.Pointer);
            CheckError();
            // Added only after CheckError passes, so a rejected name leaves m_vars unchanged.
            m_vars.Add(var);
        }

        public void ClearVar()
        {
            // The native list is cleared first, so the managed objects are dropped only once
            // nothing native points at them.
            mupClearVar(m_parser);
            CheckError();
            m_vars.Clear();
        }

        public void SetDecSep(char c)
        {
            // With CharSet.Ansi the char is marshalled as a single byte.
            mupSetDecSep(m_parser, c);
            CheckError();
        }

        public void SetThousandsSep(char c)
        {
            mupSetThousandsSep(m_parser, c);
            CheckError();
        }

        public void SetArgSep(char c)
        {
            mupSetArgSep(m_parser, c);
            CheckError();
        }

        private void CheckError()
        {
            // mupError also resets the flag; message, token and position stay readable.
            if (mupError(m_parser) != 0)
            {
                // PtrToStringAnsi copies the native message and token into managed strings before
                // the exception leaves.
                throw new ParserException(m_expr, Marshal.PtrToStringAnsi(mupGetErrorMsg(m_parser)),
                    mupGetErrorPos(m_parser), Marshal.PtrToStringAnsi(mupGetErrorToken(m_parser)));
            }
        }

        #region muParser C API (muParserDLL.h)
        /// <summary>
        /// Every import below loads this shared object by name, so it must be on the loader's
        /// search path at run time.
        /// </summary>
        private const string LIB = "libmuparser.so.2";

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr mupCreate(int nBaseType);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern void mupRelease(IntPtr hParser);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void mupSetExpr(IntPtr hParser, string szExpr);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern double mupEval(IntPtr hParser);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void mupDefineConst(IntPtr hParser, string szName, double fVal);
        /// <summary>
        /// The delegate is marshalled as a function pointer that is valid only while the delegate
        /// is alive, hence m_funs.
        /// </summary>
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void mupDefineFun4(IntPtr hParser, string szName, Fun4Delegate pFun, int bOptimize);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void mupDefineVar(IntPtr hParser, string szName, IntPtr pVar);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern void mupClearVar(IntPtr hParser);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void mupSetDecSep(IntPtr hParser, char c);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void mupSetThousandsSep(IntPtr hParser, char c);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void mupSetArgSep(IntPtr hParser, char c);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern int mupError(IntPtr hParser);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr mupGetErrorMsg(IntPtr hParser);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr mupGetErrorToken(IntPtr hParser);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern int mupGetErrorPos(IntPtr hParser);
        #endregion
    }
} // namespace muWrapper

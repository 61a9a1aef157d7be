using System;


namespace muWrapper
{

    //-------------------------------------------------------------------------------------------
    /** \brief Error class of the parser. 
     */
    class ParserException : Exception
    {
        //---------------------------------------------------------------------------
        /** \brief Constructor. 
            \param sExpr [in] Formula that caused the exception
            \param sMsg  [in] Error message
            \param nPos  [in] Position in the code where the error was detected
            \param sTok  [in] Token string with the syntax error.
        */
        public ParserException(string sExpr, string sMsg, int nPos, string sTok)
        {
            // The base Exception is built without a message; Message below supplies it.
            m_sExpr = sExpr;
            m_sTok = sTok;
            m_nPos = nPos;
            m_sMsg = sMsg;
        }

        /// <summary>
        /// Expression is the whole formula, Position locates the error within it, and Token holds
        /// the offending text.
        /// </summary>
        public string Expression
        {
            get { return m_sExpr; }
        }

        /// <summary>
        /// Overridden so handlers reading Message see the parser's text.
        /// </summary>
        public override string Message
        {
            get { return m_sMsg; }
        }

        public string Token
        {
            get { return m_sTok; }
        }

        public int Position
        {
            get { return m_nPos; }
        }

        string m_sMsg;
        string m_sExpr;
        string m_sTok;
        int m_nPos = 0;
        
    };

} // namespace muWrapper

/*
 * Exception that message Load methods throw when a read identifier mismatches.
 */
using System;

namespace XDR
{
    public class XDRException : System.Exception
    {
        public XDRException(string msg) : base(msg)
        {

        }
    }
}

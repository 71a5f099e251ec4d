// Stand-in for the Lorrinor framework's BaseException: a plain Exception with the constructors
// that SollaDex.BLL's exception classes call. With log set, it writes itself to System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace Lorrinor.Framework.ExceptionHandling
{
    public class BaseException : Exception
    {
        public BaseException()
        { }

        public BaseException(string message, string category)
            : base(message)
        { }

        public BaseException(object source, string message, Exception e, string category)
            : base(message, e)
        {
            Source = source?.ToString();
        }

        public BaseException(object source, string message, Exception e)
            : this(source, message, e, string.Empty)
        { }

        public BaseException(string message, Exception e)
            : base(message, e)
        { }

        public BaseException(string message, Exception e, bool log)
            : base(message, e)
        {
            if (log)
            {
                Trace.TraceError(ToString());
            }
        }
    }
}

/*
 * Exception type raised by ColumnManager and passed on by the column methods of DataSourceManager;
 * it derives from the framework's BaseException, and each constructor overload forwards its
 * arguments straight to a base constructor.
 */
using System;

using Lorrinor.Framework.ExceptionHandling;

namespace SollaDex.BLL
{
    public class ColumnManagerException : BaseException
    {
        #region
        public ColumnManagerException()
            : base()
        { }

        /// <summary>
        /// A message given alone gets an empty category string rather than null.
        /// </summary>
        public ColumnManagerException(string message)
            : base(message, string.Empty)
        { }

        public ColumnManagerException(string message, string category)
            : base(message, category)
        { }

        /// <summary>
        /// Null fills the inner-exception slot of the four-argument base constructor, so no cause
        /// is attached.
        /// </summary>
        public ColumnManagerException(object source, string message, string category)
            : base(source, message, null, category)
        { }

        public ColumnManagerException(object source, string message, Exception e)
            : base(source, message, e)
        { }

        /// <summary>
        /// The overload every manager catch block uses: the message is copied from the caught
        /// exception, which is passed as the second argument.
        /// </summary>
        public ColumnManagerException(string message, Exception e)
            : base(message, e)
        { }

        public ColumnManagerException(object source, string message, Exception e, string category)
            : base(source, message, e, category)
        { }

        public ColumnManagerException(string message, Exception e, bool log)
            : base(message, e, log)
        { } 
        #endregion
    }
}

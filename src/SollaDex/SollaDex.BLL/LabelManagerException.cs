/*
 * Exception type raised by LabelManager and passed on by the label methods of DataSourceManager;
 * it derives from the framework's BaseException, and each constructor overload forwards its
 * arguments to a matching base constructor.
 */
using System;

using Lorrinor.Framework.ExceptionHandling;

namespace SollaDex.BLL
{
    public class LabelManagerException : BaseException
    {
        #region
        public LabelManagerException()
        : base()
        { }

        /// <summary>
        /// A message given alone gets an empty category string rather than null.
        /// </summary>
        public LabelManagerException(string message)
            : base(message, string.Empty)
        { }

        public LabelManagerException(string message, string category)
            : base(message, category)
        { }

        /// <summary>
        /// Null fills the inner-exception slot of the four-argument base constructor.
        /// </summary>
        public LabelManagerException(object source, string message, string category)
            : base(source, message, null, category)
        { }

        public LabelManagerException(string message, Exception e)
            : base(message, e)
        { }

        public LabelManagerException(object source, string message, Exception e)
            : base(source, message, e)
        { }

        public LabelManagerException(object source, string message, Exception e, string category)
            : base(source, message, e, category)
        { }

        /// <summary>
        /// Passes the log flag on to BaseException together with the message and the inner
        /// exception.
        /// </summary>
        public LabelManagerException(string message, Exception e, bool log)
            : base(message, e, log)
        { } 
        #endregion
    }
}

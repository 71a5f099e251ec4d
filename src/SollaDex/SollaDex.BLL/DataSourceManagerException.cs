/*
 * Exception type built on the framework's BaseException, with constructor overloads that forward
 * their arguments to matching base constructors.
 */
using System;

using Lorrinor.Framework.ExceptionHandling;

namespace SollaDex.BLL
{
    public class DataSourceManagerException : BaseException
    {
        /// <summary>
        /// Has no explicit base call, so C# calls the parameterless BaseException constructor
        /// implicitly.
        /// </summary>
        public DataSourceManagerException()
        {
        }

        /// <summary>
        /// A message given alone gets an empty category string.
        /// </summary>
        public DataSourceManagerException(string message)
        : base(message, string.Empty)
        { }

        public DataSourceManagerException(string message, string category)
            : base(message, category)
        { }

        /// <summary>
        /// Null fills the inner-exception slot of the four-argument base constructor.
        /// </summary>
        public DataSourceManagerException(object source, string message, string category)
            : base(source, message, null, category)
        { }
        public DataSourceManagerException(string message, Exception e)
            : base(message, e)
        { }
        public DataSourceManagerException(object source, string message, Exception e)
            : base(source, message, e)
        { }

        public DataSourceManagerException(object source, string message, Exception e, string category)
            : base(source, message, e, category)
        { }

        public DataSourceManagerException(string message, Exception e, bool log)
            : base(message, e, log)
        { }
    }
}

using System;

namespace Ixvotor.Core.Common
{
    /// <summary>
    /// Extension methods for exceptions.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Return the message of the innermost exception, following InnerException down the chain.
        /// </summary>
        /// <param name="exception">The exception to unwrap.</param>
        public static string UnwrapMessage(this Exception exception)
        {
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }

            return exception.Message;
        }
    }
}

/*
 * Builds an exception whose text comes from MessageFormatter.Format, run once in the constructor,
 * and is returned by both Message and ToString.
 */
using System;

namespace Ixvotor.Core.Globalization
{
    public class IxvotorException : Exception
    {
        #region Properties

        public Level Level { get; }

        public Module Module { get; }

        public string MsgID { get; }

        /// <summary>
        /// The base constructor gets an empty string, so this override holds the only formatted
        /// text.
        /// </summary>
        public override string Message { get; }

        #endregion Properties

        #region Constructors

        public IxvotorException(Level level, Module module, string msgID, Exception exception = null)
            : this(level, module, msgID, exception, null)
        {
        }

        public IxvotorException(Level level, Module module, string msgID, Exception exception, params object[] parameters)
            : base(string.Empty, exception)
        {
            this.Level = level;
            this.Module = module;
            // The raw msgID is still passed to Format below; only this property keeps the
            // extracted id.
            this.MsgID = MessageFormatter.ExtractMessageId(msgID);
            this.Message = MessageFormatter.Format(level, module, msgID, exception, parameters);
        }

        #endregion Constructors

        #region Methods

        public override string ToString()
        {
            return this.Message;
        }

        #endregion Methods
    }
}

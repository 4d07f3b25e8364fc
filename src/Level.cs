using System.ComponentModel;

namespace Ixvotor.Core.Globalization
{
    [Description]
    public enum Level
    {
        /// <summary>
        /// Each severity's one-letter code is kept in its Description attribute.
        /// </summary>
        [Description("I")]
        Info,

        [Description("W")]
        Warning,

        [Description("E")]
        Error
    }
}

/*
 * Severity levels, each tagged with a one-letter Description attribute.
 */
using System.ComponentModel;

namespace Ixvotor.Core.Globalization
{
    [Description]
    public enum Level
    {
        [Description("I")]
        Info,

        [Description("W")]
        Warning,

        [Description("E")]
        Error
    }
}

using System;
using System.ComponentModel;
using System.Reflection;

namespace Ixvotor.Core.Common
{
    /// <summary>
    /// Extension methods for enum values.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Return the text of the Description attribute of an enum value.
        /// </summary>
        /// <param name="value">Enum value whose member carries a <see cref="DescriptionAttribute"/>.</param>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            return field.GetCustomAttribute<DescriptionAttribute>().Description;
        }
    }
}

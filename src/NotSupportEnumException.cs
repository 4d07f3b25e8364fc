namespace Ixvotor.Core.Globalization
{
    /// <summary>
    /// The exception get throw if define a enum type not supported
    /// </summary>
    /// <typeparam name="T">Enum type need to check</typeparam>
    public class NotSupportEnumException<T>: IxvotorException where T: struct
    {
        /// <summary>
        /// Passes the enum type name and value as format arguments {0} and {1} for message
        /// "_00095".
        /// </summary>
        public NotSupportEnumException(Module module, T value): base(Level.Error, module, "_00095", null, typeof(T).Name, value)
        {
        }
    }
}

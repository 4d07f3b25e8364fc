/*
 * Prints message 00095 as a bare warning and as an error with an exception chain, then throws an
 * enum exception and prints it from the catch block.
 */
using System;
using Ixvotor.Core.Globalization;

namespace Ixvotor.Core.Example
{
    /// <summary>
    /// Formats message 00095, with and without an exception, and throws and catches a NotSupportEnumException.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine(MessageFormatter.Format(Level.Warning, Module.Relay, "_00095", "Level", 7));

            var exception = new InvalidOperationException("Relay failed", new TimeoutException("Relay K3 did not close in 50 ms"));
            // Write, not WriteLine: a message formatted with an exception already ends in a line
            // break.
            Console.Write(MessageFormatter.Format(Level.Error, Module.Relay, "_00095", exception, "Module", 12));

            try
            {
                throw new NotSupportEnumException<Module>(Module.DPS, (Module)42);
            }
            catch (IxvotorException ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}

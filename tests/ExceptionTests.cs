/*
 * Checks that the exception types store level, module and message ID, and build their Message and
 * ToString text in the same bracketed layout that MessageFormatter.Format produces.
 */
using System;
using Ixvotor.Core.Globalization;
using Xunit;

namespace Ixvotor.Core.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void IxvotorExceptionCarriesItsPartsAndTheFormattedMessage()
        {
            var inner = new TimeoutException("timed out");

            var exception = new IxvotorException(Level.Warning, Module.API, "_00095", inner, "Level", 9);

            Assert.Equal(Level.Warning, exception.Level);
            Assert.Equal(Module.API, exception.Module);
            // The leading underscore of "_00095" is not kept in MsgID.
            Assert.Equal("00095", exception.MsgID);
            Assert.Same(inner, exception.InnerException);
            Assert.Equal("[W00095 - API] The enum Level does not support the value 9." + Environment.NewLine + "timed out" + Environment.NewLine, exception.Message);
            Assert.Equal(exception.Message, exception.ToString());
        }

        [Fact]
        public void NotSupportEnumExceptionNamesTheEnumTypeAndValue()
        {
            // Level is not passed here, yet the test expects Error; the enum type name and 42 fill
            // the two placeholders.
            var exception = new NotSupportEnumException<Module>(Module.Flow, (Module)42);

            Assert.Equal(Level.Error, exception.Level);
            Assert.Equal("[E00095 - Flow] The enum Module does not support the value 42.", exception.Message);
        }
    }
}

using System;
using Ixvotor.Core.Globalization;
using Xunit;

namespace Ixvotor.Core.Tests
{
    public class MessageFormatterTests
    {
        [Fact]
        public void FormatWithExceptionAppendsInnermostMessageOnItsOwnLine()
        {
            var exception = new InvalidOperationException("outer", new ArgumentException("inner cause"));

            string message = MessageFormatter.Format(Level.Error, Module.Flow, "_00095", exception, "Module", 42);

            Assert.Equal(MessageFormatter.Format(Level.Error, Module.Flow, "_00095", "Module", 42) + Environment.NewLine + "inner cause" + Environment.NewLine, message);
        }
    }
}

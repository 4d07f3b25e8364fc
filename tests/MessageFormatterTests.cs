/*
 * Pins the output of MessageFormatter.Format: a bracketed prefix of level letter, message ID and
 * module, then the resource text filled with the parameters, then an optional innermost exception
 * message.
 */
using System;
using Ixvotor.Core.Globalization;
using Xunit;

namespace Ixvotor.Core.Tests
{
    public class MessageFormatterTests
    {
        [Fact]
        public void FormatFillsTheResourceTextBehindLevelCodeIdAndModule()
        {
            string message = MessageFormatter.Format(Level.Error, Module.Flow, "_00095", "Module", 42);

            Assert.Equal("[E00095 - Flow] The enum Module does not support the value 42.", message);
        }

        [Fact]
        public void FormatWithoutParametersKeepsThePlaceholders()
        {
            // The ID here has no leading underscore, and with no parameters the placeholders stay
            // as written.
            string message = MessageFormatter.Format(Level.Info, Module.System, "00095");

            Assert.Equal("[I00095 - System] The enum {0} does not support the value {1}.", message);
        }

        [Fact]
        public void FormatWithTooFewParametersReturnsTheFailureText()
        {
            // One parameter for two placeholders yields a failure text instead of an exception.
            string message = MessageFormatter.Format(Level.Error, Module.Flow, "_00095", "Module");

            Assert.StartsWith("Format message failed! Message ID: _00095, Params: Module, Error: ", message);
        }

        [Fact]
        public void FormatWithExceptionAppendsInnermostMessageOnItsOwnLine()
        {
            // Only "inner cause" should appear; the outer message is skipped.
            var exception = new InvalidOperationException("outer", new ArgumentException("inner cause"));

            string message = MessageFormatter.Format(Level.Error, Module.Flow, "_00095", exception, "Module", 42);

            Assert.Equal("[E00095 - Flow] The enum Module does not support the value 42." + Environment.NewLine + "inner cause" + Environment.NewLine, message);
        }
    }
}

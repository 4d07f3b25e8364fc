using System;
using System.Runtime.CompilerServices;
using System.Text;
using Ixvotor.Core.Common;

namespace Ixvotor.Core.Globalization
{
    /// <summary>
    /// Static class provided frequently-used functions to format different type of message
    /// </summary>
    public static class MessageFormatter
    {
        /// <summary>
        /// Return message ID without underscore character.
        /// </summary>
        /// <param name="rawId">Message ID needed to extract message ID. The format: _{digits} .</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ExtractMessageId(string rawId)
        {
            // TrimStart removes every leading underscore, so "__00095" also becomes "00095"; a
            // null rawId throws here.
            return rawId.TrimStart('_');
        }

        /// <summary>
        /// Return formatted message that included: level, module, message ID and body. If any error occurred, this function will return an error message.
        /// </summary>
        /// <param name="level">Message level.</param>
        /// <param name="module">The module which triggers this message.</param>
        /// <param name="msgID">Message ID through <see cref="Resource"/>.</param>
        /// <param name="parameters">Array of parameters needed to compose after message ID content.</param>
        public static string Format(Level level, Module module, string msgID, params Object[] parameters)
        {
            try
            {
                var localMsgID = ExtractMessageId(msgID);
                // GetString returns null when the trimmed ID has no resource entry, and the
                // message body is then empty.
                string result = Resource.ResourceManager.GetString(localMsgID);
                // Without parameters the resource text is used as is, so literal braces in it stay
                // untouched.
                if (parameters != null && parameters.Length > 0)
                {
                    // A placeholder index beyond the supplied parameters throws FormatException,
                    // which the catch turns into a failure message.
                    result = string.Format(result, parameters);
                }

                // The level description is joined straight to the ID with no separator, e.g.
                // "[E00095 - Module] text" when the description is "E".
                return $"[{level.GetDescription()}{localMsgID} - {module}] {result}";
            }
            catch (Exception ex)
            {
                // string.Join throws on a null parameters array, so this fallback can itself throw
                // to the caller.
                return $"Format message failed! Message ID: {msgID}, Params: {string.Join(", ", parameters)}, Error: {ex.UnwrapMessage()}";
            }
        }

        /// <summary>
        /// Return formatted message include: level, module, message ID and body. If any error occurred, this function will return an error message.
        /// </summary>
        /// <param name="level">Message level.</param>
        /// <param name="module">The module which triggers this message.</param>
        /// <param name="msgID">Message ID through <see cref="Resource"/>.</param>
        /// <param name="exception">The exception object need to format.</param>
        /// <param name="parameters">Array of parameters needed to compose after message ID content.</param>
        public static string Format(Level level, Module module, string msgID, Exception exception, params Object[] parameters)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // This overload catches its own errors, so formatting failures come back as text
                // rather than reaching the catch below.
                sb.Append(Format(level, module, msgID, parameters));
                
                if(exception != null)
                {
                    // The exception text goes on a new line and ends with a line break.
                    sb.AppendLine();
                    sb.AppendLine(exception.UnwrapMessage());
                }
                
                return sb.ToString();
            }
            catch (Exception ex)
            {
                return $"Format message failed! Message ID: {msgID}, Params: {string.Join(", ", parameters)}, Error: {ex.UnwrapMessage()}";
            }
        }  
    }
}

/*
 * Looks up error text by array index: 0 gives the null-collection message, any other number throws
 * IndexOutOfRangeException.
 */
using System.Runtime.CompilerServices;

namespace Messages
{
    internal static class ErrorMessages
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMessage(int number)
        {
            return messages[number];
        }

        private static readonly string[] messages = { "The log data collection is null." };
    }
}

/*
 * Removes every ordinary space from a string; tabs remain, and null throws.
 */
using System;

namespace SelviTix.DPTS
{
    public static class StringExtensions
    {
        public static string ReplaceSpaces(this string StringToReplaceSpaces)
        {
            return StringToReplaceSpaces.Replace(" ", "");
        }
    }

}

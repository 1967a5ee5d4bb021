/*
 * Splits on every comma with no trimming, so "a,,b" gives three items, the middle one empty.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string data)
        {
            return new List<string>(data.Split(','));
        }
    }
}

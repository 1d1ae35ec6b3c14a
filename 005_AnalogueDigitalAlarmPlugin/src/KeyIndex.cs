/*
 * Maps two string keys to integers in one static, mutable dictionary.
 */
using System.Collections.Generic;

internal class KeyIndex
{
    internal static Dictionary<string, int> Indexes = new Dictionary<string, int>()
        {
            {"√", 5270 },
            {"e", 101 }
        };
}

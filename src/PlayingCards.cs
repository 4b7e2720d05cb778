/*
 * Declares fourteen static string-to-int tables that any code in the same assembly can read or
 * replace; none is initialized here, so each is null until other code assigns it.
 */
using System.Collections.Generic;

class PlayingCards
{
    internal static Dictionary<string, int> CardCodes;

    internal static Dictionary<string, int> SuitCodes;

    /// <summary>
    /// The twelve numbered tables have the same key and value types as the two tables above.
    /// </summary>
    internal static Dictionary<string, int> ExtraTable1;

    internal static Dictionary<string, int> ExtraTable2;

    internal static Dictionary<string, int> ExtraTable3;

    internal static Dictionary<string, int> ExtraTable4;

    internal static Dictionary<string, int> ExtraTable5;

    internal static Dictionary<string, int> ExtraTable6;

    internal static Dictionary<string, int> ExtraTable7;

    internal static Dictionary<string, int> ExtraTable8;

    internal static Dictionary<string, int> ExtraTable9;

    internal static Dictionary<string, int> ExtraTable10;

    internal static Dictionary<string, int> ExtraTable11;

    internal static Dictionary<string, int> ExtraTable12;
}

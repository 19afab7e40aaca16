/*
 * Holds one public static integer that any code can change, starting at zero.
 */
using System.Collections.Generic;

public static partial class SumDATA
{
    public static int x;
}

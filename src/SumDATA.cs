using System.Collections.Generic;

public static partial class SumDATA
{
    /// <summary>
    /// Category and type codes are plain static ints with no initializer, so each is 0 until
    /// assigned elsewhere; until then every TYPE_ code compares equal.
    /// </summary>
    public static int SIMPLE;
    public static int GAP;
    public static int TYPE_ADD;
    public static int TYPE_MINUS;
    public static int TYPE_MULT;
    public static int TYPE_DIV;
    public static int TYPE_DOUBLE;
    public static int TYPE_HALF;
    public static int TYPE_SEQ;
    public static int TYPE_ANGLES;
    public static int TYPE_FRACTIONS;
    public static int TYPE_GREATER;
    public static int TYPE_ODDS;
    public static int TYPE_ROMAN;

    public static int x;

    /// <summary>
    /// Three levels of nested float lists per question.
    /// </summary>
    public static List<List<List<float>>> sumList;
    public static List<string> sumStringList;
    public static List<string> sumTypeStringList;
    public static List<List<int>> sumGroupList;
    public static List<List<int>> alienGroupList;
    /// <summary>
    /// Shared static state: any writer changes it for every reader.
    /// </summary>
    public static List<int> unlockList;
    public static List<string> sumGroupNameList;
    public static List<string> sumGroupPlanetNameList;
    public static List<string> spaceManList;
}

/*
 * Builds, once and before any other use of the class, a set of public static tables of arithmetic
 * question rows, category names, group memberships, per-group number lists and image keys. The
 * static constructor fills sumList with 41 categories in a fixed order. Each row is a List<float>
 * of ten values: two operands, three zeroIndex slots, a SIMPLE or GAP flag, a TYPE_ code and three
 * trailing floats. It then fills the string and int lists that group those categories by position,
 * and every cross-reference between tables is a plain list index. Nothing is loaded from disk.
 */
using UnityEngine;
using System.Collections.Generic;

//sort of replacement MonoBehaviors class with no assetBundle loading, just to store data re category and alien's order
public static partial class SumDATA {

    //lib counters, do not remove any, add only to end
    public static int TYPE_ADD = 0;
    /// <summary>
    /// Rows read this value back from column 6 as a float; cast it with (int)row[6] before
    /// comparing against these int codes. Small integers are exactly representable in float, so
    /// that comparison stays exact.
    /// </summary>
    public static int TYPE_MINUS = 1;
    public static int TYPE_MULT = 2;
    public static int TYPE_DIV = 3;
    /// <summary>
    /// Every row built in the static constructor carries one of the first four codes (0 to 3) in
    /// column 6. Codes 4 to 11 are declared here but appear in no row of sumList as built below.
    /// </summary>
    public static int TYPE_DOUBLE = 4;
    public static int TYPE_HALF = 5;
    public static int TYPE_SEQ = 6;
    public static int TYPE_ANGLES = 7;
    public static int TYPE_FRACTIONS = 8;
    public static int TYPE_GREATER = 9;
    public static int TYPE_ODDS = 10;
    /// <summary>
    /// TYPE_ROMAN and zeroIndex both hold 11. Inside a row the two are told apart only by column
    /// position: column 6 holds the type code, columns 2 to 4 hold zeroIndex.
    /// </summary>
    public static int TYPE_ROMAN = 11;

    /// <summary>
    /// Column 5 of every row holds one of these two values. Rows in minus1, minus2, addGap,
    /// minusGap, multGap, minusGap2 and addGap2 use GAP; every other category uses SIMPLE.
    /// </summary>
    public static int SIMPLE = 0;
    public static int GAP = 1;

    /// <summary>
    /// Every row in sumList stores this value, converted to the float 11f, in columns 2, 3 and 4.
    /// No row built here puts anything else in those three columns.
    /// </summary>
    public static int zeroIndex = 11;

    /// <summary>
    /// Three levels of nesting: the outer index picks a category (0 to 40 as built), the middle
    /// index picks a row, and the inner index picks one of the ten columns. Row counts per category
    /// differ (10, 15, 20 or 30), so read Count instead of assuming ten. An index past the end
    /// makes List&lt;T&gt; throw ArgumentOutOfRangeException.
    /// </summary>
    public static List<List<List<float>>> sumList;

    /// <summary>
    /// The CLR runs a static constructor exactly once, on first access to any static member, and
    /// guards it against concurrent entry. If any statement here throws, the runtime wraps it in a
    /// TypeInitializationException, and every later touch of SumDATA fails for the life of the
    /// process.
    /// </summary>
    static SumDATA()
    {
        // Category index equals the order of the sumList.Add calls below. Inserting or reordering
        // a category shifts every later index and silently changes what sumGroupList entries point
        // at, so new categories belong at the end.
        sumList = new List<List<List<float>>>();

        //Addition

        //level 0
        List<List<float>> add0 = new List<List<float>>();

        // Row layout, kept the same in every row: [0] and [1] are the two operands, [2] to [4] are
        // zeroIndex, [5] is SIMPLE or GAP, [6] is a TYPE_ code, and [7] to [9] are floats. For
        // this first row that gives {1, 9, 11, 11, 11, 0, 0, 1, 1, 1}.
        List<float> add0I = new List<float>();
        // The int literals 1 and 9 become floats through implicit conversion when added to
        // List<float>. Readers must cast back to int if they need integer arithmetic.
        add0I.Add(1);
        add0I.Add(9);
        // Three zeroIndex entries fill columns 2 to 4. Any code reading this row by position
        // depends on exactly three values sitting here before the flag in column 5.
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        // SIMPLE is 0, so column 5 holds 0f for this row.
        add0I.Add(SIMPLE);
        // TYPE_ADD is 0, so column 6 holds 0f here. This is the value that marks the row as an
        // addition row.
        add0I.Add(TYPE_ADD);
        // Columns 7 to 9 are 1f in almost every row. The only other values appear in column 7 of
        // the minus1 and minus2 categories.
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        // add0 holds ten rows whose operands always sum to 10. For example 1+9, 5+5 and 6+4 each
        // give 10.
        add0.Add(add0I);

        // A fresh List<float> is needed before each row. Reusing the previous instance would
        // append ten more values to a row already stored in add0, giving a 20-element list, and
        // the next Add would store a second reference to that same object.
        add0I = new List<float>();
        add0I.Add(9);
        add0I.Add(1);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        add0I = new List<float>();
        add0I.Add(5);
        add0I.Add(5);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        add0I = new List<float>();
        add0I.Add(2);
        add0I.Add(8);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        add0I = new List<float>();
        add0I.Add(8);
        add0I.Add(2);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        add0I = new List<float>();
        add0I.Add(3);
        add0I.Add(7);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        add0I = new List<float>();
        add0I.Add(7);
        add0I.Add(3);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        add0I = new List<float>();
        add0I.Add(4);
        add0I.Add(6);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        // This row repeats the first row's operands (1, 9), so add0 holds that pair twice among
        // its ten rows.
        add0I = new List<float>();
        add0I.Add(1);
        add0I.Add(9);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);

        add0I = new List<float>();
        add0I.Add(6);
        add0I.Add(4);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(zeroIndex);
        add0I.Add(SIMPLE);
        add0I.Add(TYPE_ADD);
        add0I.Add(1f);
        add0I.Add(1f);
        add0I.Add(1f);

        add0.Add(add0I);
        // add0 becomes sumList[0]. sumGroupList's first group lists index 0 as its second entry.
        sumList.Add(add0);


        //level 1
        List<List<float>> add1 = new List<List<float>>();

        // add1 operand pairs have small sums: 2+1=3, 1+4=5, 1+3=4, 3+2=5, 0+1=1, 0+4=4. None of
        // the ten rows sums to more than 5.
        List<float> add1I = new List<float>();
        add1I.Add(2);
        add1I.Add(1);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        add1I.Add(1);
        add1I.Add(4);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        add1I.Add(1);
        add1I.Add(3);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        add1I.Add(3);
        add1I.Add(2);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        // This is the first operand of 0 in the table. Any code dividing by an operand never meets
        // it here, because only TYPE_ADD and TYPE_MINUS rows contain a 0 operand.
        add1I.Add(0);
        add1I.Add(1);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        add1I.Add(0);
        add1I.Add(4);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        // (3, 2) occurs three times in add1 and (2, 1) and (1, 4) twice each. Picking rows by
        // position can therefore give the same pair more than once.
        add1I = new List<float>();
        add1I.Add(3);
        add1I.Add(2);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        add1I.Add(2);
        add1I.Add(1);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        add1I.Add(1);
        add1I.Add(4);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        add1I = new List<float>();
        add1I.Add(3);
        add1I.Add(2);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(zeroIndex);
        add1I.Add(SIMPLE);
        add1I.Add(TYPE_ADD);
        add1I.Add(1f);
        add1I.Add(1f);
        add1I.Add(1f);

        add1.Add(add1I);

        // add1 becomes sumList[1], the first entry of sumGroupList's first group.
        sumList.Add(add1);


        //Subtraction

        //level 0
        List<List<float>> minus0 = new List<List<float>>();

        // minus0 rows all carry TYPE_MINUS and SIMPLE. In nine of ten rows the first operand is
        // not larger than the second; only (2, 1) has the larger value first. Code that subtracts
        // must not assume a fixed operand order.
        List<float> minus0I = new List<float>();
        minus0I.Add(1);
        minus0I.Add(3);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        minus0I = new List<float>();
        minus0I.Add(2);
        minus0I.Add(1);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        minus0I = new List<float>();
        minus0I.Add(2);
        minus0I.Add(3);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        // A row with 0 as the first operand. With operands (0, 2), the difference is 2 one way and
        // -2 the other, so operand order matters for the sign.
        minus0I = new List<float>();
        minus0I.Add(0);
        minus0I.Add(2);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        // (1, 3) appears three times in minus0 and (2, 3) twice, so the ten rows hold only seven
        // distinct pairs.
        minus0I = new List<float>();
        minus0I.Add(1);
        minus0I.Add(3);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        minus0I = new List<float>();
        minus0I.Add(2);
        minus0I.Add(3);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        minus0I = new List<float>();
        minus0I.Add(1);
        minus0I.Add(4);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        minus0I = new List<float>();
        minus0I.Add(0);
        minus0I.Add(4);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        minus0I = new List<float>();
        minus0I.Add(1);
        minus0I.Add(3);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        minus0I = new List<float>();
        minus0I.Add(1);
        minus0I.Add(2);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(zeroIndex);
        minus0I.Add(SIMPLE);
        minus0I.Add(TYPE_MINUS);
        minus0I.Add(1f);
        minus0I.Add(1f);
        minus0I.Add(1f);

        minus0.Add(minus0I);

        // minus0 becomes sumList[2], the first entry of sumGroupList's second group.
        sumList.Add(minus0);

        //level 1
        List<List<float>> minus1 = new List<List<float>>();

        // Although the preceding label says subtraction, every minus1 row carries GAP in column 5
        // and TYPE_ADD in column 6. Each pair sums to 20; for example 12+8 and 1+19 both give 20.
        List<float> minus1I = new List<float>();
        minus1I.Add(12);
        minus1I.Add(8);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(1f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(10);
        minus1I.Add(10);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        // Column 7 is 8f here rather than 1f. Across the ten minus1 rows, column 7 runs 1, 8, 1,
        // 7, 5, 1, 4, 4, 4, 1. Columns 8 and 9 stay 1f.
        minus1I.Add(8f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(15);
        minus1I.Add(5);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(1f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(11);
        minus1I.Add(9);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(7f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(13);
        minus1I.Add(7);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(5f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(18);
        minus1I.Add(2);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(1f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        // Operands (1, 19) put the larger number second, while most minus1 rows put it first. The
        // sum is still 20.
        minus1I.Add(1);
        minus1I.Add(19);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(4f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(6);
        minus1I.Add(14);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(4f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(16);
        minus1I.Add(4);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(4f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        minus1I = new List<float>();
        minus1I.Add(17);
        minus1I.Add(3);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(zeroIndex);
        minus1I.Add(GAP);
        minus1I.Add(TYPE_ADD);
        minus1I.Add(1f);
        minus1I.Add(1f);
        minus1I.Add(1f);

        minus1.Add(minus1I);

        // minus1 becomes sumList[3]. sumGroupList's first group, named "Addition" in
        // sumGroupNameList, lists index 3, which matches the TYPE_ADD code these rows carry.
        sumList.Add(minus1);

        //level 2
        List<List<float>> minus2 = new List<List<float>>();

        // minus2 rows are GAP and TYPE_ADD. Each pair sums to 100, stepping by tens from (10, 90)
        // to (100, 0).
        List<float> minus2I = new List<float>();
        minus2I.Add(10);
        minus2I.Add(90);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(1f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(20);
        minus2I.Add(80);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        // Column 7 across minus2 runs 1, 8, 1, 7, 5, 1, 4, 4, 4, 1, the same sequence as in
        // minus1, row for row.
        minus2I.Add(8f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(30);
        minus2I.Add(70);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(1f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(40);
        minus2I.Add(60);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(7f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(50);
        minus2I.Add(50);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(5f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(60);
        minus2I.Add(40);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(1f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(70);
        minus2I.Add(30);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(4f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(80);
        minus2I.Add(20);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(4f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        minus2I.Add(90);
        minus2I.Add(10);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(4f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);

        minus2I = new List<float>();
        // The last minus2 pair is (100, 0), the only row in the category with a zero operand. The
        // sum is still 100.
        minus2I.Add(100);
        minus2I.Add(0);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(zeroIndex);
        minus2I.Add(GAP);
        minus2I.Add(TYPE_ADD);
        minus2I.Add(1f);
        minus2I.Add(1f);
        minus2I.Add(1f);

        minus2.Add(minus2I);
        // minus2 becomes sumList[4], the last entry of sumGroupList's first group.
        sumList.Add(minus2);


        //Multiplication

        //level 0
        List<List<float>> mult0 = new List<List<float>>();

        // mult0 fixes the first operand at 2. The second operand covers each value 1 to 10 exactly
        // once, in the order 2, 1, 10, 3, 5, 4, 6, 7, 8, 9.
        List<float> mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(2);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(1);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(10);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(3);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(5);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(4);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(6);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(7);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(8);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);

        mult0I = new List<float>();
        mult0I.Add(2);
        mult0I.Add(9);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(zeroIndex);
        mult0I.Add(SIMPLE);
        mult0I.Add(TYPE_MULT);
        mult0I.Add(1f);
        mult0I.Add(1f);
        mult0I.Add(1f);

        mult0.Add(mult0I);
        // mult0 becomes sumList[5], the first entry of sumGroupList's third group.
        sumList.Add(mult0);


        //level 1
        List<List<float>> mult1 = new List<List<float>>();

        // mult1 fixes the first operand at 10. The second operand covers 1 to 10 once each, so
        // products run from 10 to 100.
        List<float> mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(1);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(2);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(10);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(3);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(4);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(5);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(6);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(7);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(8);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);

        mult1I = new List<float>();
        mult1I.Add(10);
        mult1I.Add(9);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(zeroIndex);
        mult1I.Add(SIMPLE);
        mult1I.Add(TYPE_MULT);
        mult1I.Add(1f);
        mult1I.Add(1f);
        mult1I.Add(1f);

        mult1.Add(mult1I);
        // mult1 becomes sumList[6].
        sumList.Add(mult1);


        //level 2        
        List<List<float>> mult2 = new List<List<float>>();

        // mult2 fixes the first operand at 5. The second covers 1 to 10 once each in the order 3,
        // 2, 5, 1, 4, 9, 6, 7, 8, 10; for example 5×9 gives 45.
        List<float> mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(3);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(2);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(5);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(1);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(4);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(9);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(6);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(7);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(8);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);

        mult2I = new List<float>();
        mult2I.Add(5);
        mult2I.Add(10);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(zeroIndex);
        mult2I.Add(SIMPLE);
        mult2I.Add(TYPE_MULT);
        mult2I.Add(1f);
        mult2I.Add(1f);
        mult2I.Add(1f);

        mult2.Add(mult2I);
        // mult2 becomes sumList[7], completing the three multiplication levels at indices 5 to 7.
        sumList.Add(mult2);


        //Division       

        //level 0
        List<List<float>> div0 = new List<List<float>>();

        // div0 rows have TYPE_DIV with the first operand fixed at 2 and the second covering 1 to
        // 10 once each. No division row anywhere in sumList has a zero operand.
        List<float> div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(2);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(3);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(5);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(7);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(6);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(1);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(8);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(9);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(10);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);

        div0I = new List<float>();
        div0I.Add(2);
        div0I.Add(4);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(zeroIndex);
        div0I.Add(SIMPLE);
        div0I.Add(TYPE_DIV);
        div0I.Add(1f);
        div0I.Add(1f);
        div0I.Add(1f);

        div0.Add(div0I);
        // div0 becomes sumList[8], the first entry of sumGroupList's fourth group.
        sumList.Add(div0);


        //level 1
        List<List<float>> div1 = new List<List<float>>();

        // div1 fixes the first operand at 10. The second covers 1 to 10 once each in the order 3,
        // 5, 8, 2, 4, 10, 6, 1, 7, 9.
        List<float> div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(3);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(5);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(8);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(2);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(4);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(10);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(6);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(1);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(7);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);

        div1I = new List<float>();
        div1I.Add(10);
        div1I.Add(9);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(zeroIndex);
        div1I.Add(SIMPLE);
        div1I.Add(TYPE_DIV);
        div1I.Add(1f);
        div1I.Add(1f);
        div1I.Add(1f);

        div1.Add(div1I);
        // div1 becomes sumList[9].
        sumList.Add(div1);


        //level 2
        List<List<float>> div2 = new List<List<float>>();

        // div2 fixes the first operand at 5. The second covers 1 to 10 once each, starting 1, 2,
        // 5, 3.
        List<float> div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(1);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(2);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(5);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(3);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(6);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(10);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(9);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(4);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(8);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);

        div2I = new List<float>();
        div2I.Add(5);
        div2I.Add(7);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(zeroIndex);
        div2I.Add(SIMPLE);
        div2I.Add(TYPE_DIV);
        div2I.Add(1f);
        div2I.Add(1f);
        div2I.Add(1f);

        div2.Add(div2I);
        // div2 becomes sumList[10]. Indices 0 to 10 hold the eleven categories built with the long
        // per-row Add style, each with ten rows.
        sumList.Add(div2);


        //Times tables mix
        List<List<float>> multMix = new List<List<float>>();
        // From here on each row is written with a collection initializer. It produces the same
        // ten-column List<float> as the Add sequence above, so both styles can sit side by side in
        // one table.
        multMix.Add(new List<float> { 10, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 10, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 10, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 2, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 2, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 2, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 5, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 5, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 5, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 5, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 4, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 4, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 4, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 3, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 3, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 3, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 3, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 6, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 6, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 6, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 7, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 7, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 7, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 8, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 8, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 8, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 9, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 9, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 9, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multMix.Add(new List<float> { 9, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // multMix becomes sumList[11] with 30 rows. Its first operands span 2 to 10, and its
        // products range from 4 (2×2 does not occur; 4×1 gives 4) up to 100 (10×10).
        sumList.Add(multMix);

        //Division mix
        List<List<float>> divMix = new List<List<float>>();
        // divMix repeats multMix's thirty operand pairs in the same order. Only column 6 differs,
        // holding TYPE_DIV instead of TYPE_MULT.
        divMix.Add(new List<float> { 10, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 10, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 10, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 2, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 2, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 2, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 5, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 5, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 5, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 5, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 4, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 4, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 4, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 3, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 3, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 3, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 3, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 6, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 6, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 6, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 7, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 7, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 7, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 8, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 8, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 8, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 9, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 9, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 9, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        divMix.Add(new List<float> { 9, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // divMix becomes sumList[12], 30 rows long.
        sumList.Add(divMix);

        //4 times
        List<List<float>> mult4 = new List<List<float>>();
        // mult4 fixes the first operand at 4. The second covers 1 to 10 once each in the order 1,
        // 2, 10, 5, 3, 4, 6, 7, 8, 9; mult8 and mult3 use the same order.
        mult4.Add(new List<float> { 4, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult4.Add(new List<float> { 4, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult4 becomes sumList[13], the first entry of sumGroupList's fifth group.
        sumList.Add(mult4);

        //8 times
        List<List<float>> mult8 = new List<List<float>>();
        // mult8 fixes the first operand at 8 and follows mult4's second-operand order, so 8×1
        // comes first and 8×9 last.
        mult8.Add(new List<float> { 8, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult8.Add(new List<float> { 8, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult8 becomes sumList[14].
        sumList.Add(mult8);

        //4 division
        List<List<float>> div4 = new List<List<float>>();
        // div4 fixes the first operand at 4. The second covers 1 to 10 once each in the order 3,
        // 5, 8, 2, 4, 10, 6, 1, 7, 9, the same order div1 and div8 use.
        div4.Add(new List<float> { 4, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div4.Add(new List<float> { 4, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div4 becomes sumList[15], the first entry of sumGroupList's sixth group.
        sumList.Add(div4);

        //8 division
        List<List<float>> div8 = new List<List<float>>();
        // div8 fixes the first operand at 8 and uses div4's second-operand order.
        div8.Add(new List<float> { 8, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div8.Add(new List<float> { 8, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div8 becomes sumList[16].
        sumList.Add(div8);

        //3 times
        List<List<float>> mult3 = new List<List<float>>();
        // mult3 fixes the first operand at 3 and covers 1 to 10 once each in the order 1, 2, 10,
        // 5, 3, 4, 6, 7, 8, 9.
        mult3.Add(new List<float> { 3, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult3.Add(new List<float> { 3, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult3 becomes sumList[17], listed in sumGroupList's third group next to mult0 to mult2.
        sumList.Add(mult3);

        //3 division
        List<List<float>> div3 = new List<List<float>>();
        // div3 fixes the first operand at 3. Its second-operand order, 1, 3, 5, 2, 4, 10, 6, 8, 7,
        // 9, is shared by div6, div7, div9, div9b, div12 and the division halves of multDiv11 and
        // multDiv12.
        div3.Add(new List<float> { 3, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div3.Add(new List<float> { 3, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div3 becomes sumList[18], listed in sumGroupList's fourth group.
        sumList.Add(div3);

        //6 times
        List<List<float>> mult6 = new List<List<float>>();
        // mult6 fixes the first operand at 6 and covers 1 to 10 once each in the order 1, 2, 10,
        // 3, 4, 5, 6, 7, 8, 9; mult7, mult9 and mult12 use the same order.
        mult6.Add(new List<float> { 6, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult6.Add(new List<float> { 6, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult6 becomes sumList[19], the last entry of sumGroupList's third group.
        sumList.Add(mult6);

        //6 division
        List<List<float>> div6 = new List<List<float>>();
        // div6 fixes the first operand at 6 with the second covering 1 to 10 once each.
        div6.Add(new List<float> { 6, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div6.Add(new List<float> { 6, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div6 becomes sumList[20], the last entry of sumGroupList's fourth group.
        sumList.Add(div6);

        //7 times
        List<List<float>> mult7 = new List<List<float>>();
        // mult7 fixes the first operand at 7; products run from 7 to 70.
        mult7.Add(new List<float> { 7, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult7.Add(new List<float> { 7, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult7 becomes sumList[21], listed in sumGroupList's sixth group among division
        // categories.
        sumList.Add(mult7);

        //7 division
        List<List<float>> div7 = new List<List<float>>();
        // div7 fixes the first operand at 7 with the second covering 1 to 10 once each.
        div7.Add(new List<float> { 7, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div7.Add(new List<float> { 7, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div7 becomes sumList[22], listed in sumGroupList's fifth group alongside multiplication
        // categories.
        sumList.Add(div7);

        //9 times
        List<List<float>> mult9 = new List<List<float>>();
        // mult9 fixes the first operand at 9; the largest product here is 9×10, which gives 90.
        mult9.Add(new List<float> { 9, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult9.Add(new List<float> { 9, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult9 becomes sumList[23].
        sumList.Add(mult9);

        //9 division
        List<List<float>> div9 = new List<List<float>>();
        // div9 fixes the first operand at 9 with the second covering 1 to 10 once each.
        div9.Add(new List<float> { 9, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9.Add(new List<float> { 9, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div9 becomes sumList[24], listed in sumGroupList's sixth group.
        sumList.Add(div9);

        //8 and 9 times
        List<List<float>> mult89 = new List<List<float>>();
        // mult89 pairs 8 with 1, 2, 10, 3, 4, 5 and 6, then 9 with 7, 8 and 9. Each second operand
        // from 1 to 10 appears exactly once across the two first operands.
        mult89.Add(new List<float> { 8, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 8, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 8, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 8, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 8, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 8, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 8, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 9, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 9, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult89.Add(new List<float> { 9, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult89 becomes sumList[25], the last entry of sumGroupList's sixth group.
        sumList.Add(mult89);

        //9 division again
        List<List<float>> div9b = new List<List<float>>();
        // div9b holds the same ten rows as div9, value for value and in the same order. The two
        // differ only in their index, 26 against 24.
        div9b.Add(new List<float> { 9, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div9b.Add(new List<float> { 9, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div9b becomes sumList[26]. sumGroupList's fifth group points at this index, not at div9.
        sumList.Add(div9b);

        //11 times and division
        List<List<float>> multDiv11 = new List<List<float>>();
        // multDiv11 has 20 rows: ten TYPE_MULT rows with 11 and each of 1 to 10, followed by ten
        // TYPE_DIV rows with 11 and each of 1 to 10. So column 6 changes partway through one
        // category.
        multDiv11.Add(new List<float> { 11, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv11.Add(new List<float> { 11, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // multDiv11 becomes sumList[27].
        sumList.Add(multDiv11);

        //11 and 12 times
        List<List<float>> mult1112 = new List<List<float>>();
        // mult1112 has 15 TYPE_MULT rows, alternating first operands 11 and 12 without a fixed
        // pattern. Second operands reach 12, as in 11×12, the largest product in this category at
        // 132.
        mult1112.Add(new List<float> { 12, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 11, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 12, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 12, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 11, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 12, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 11, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 12, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 11, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 11, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 12, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 11, 11, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 11, 12, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 12, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult1112.Add(new List<float> { 12, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult1112 becomes sumList[28].
        sumList.Add(mult1112);

        //12 times
        List<List<float>> mult12 = new List<List<float>>();
        // mult12 fixes the first operand at 12 and covers 1 to 10 once each; 12×10 gives the top
        // product of 120.
        mult12.Add(new List<float> { 12, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        mult12.Add(new List<float> { 12, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        // mult12 becomes sumList[29].
        sumList.Add(mult12);

        //12 division
        List<List<float>> div12 = new List<List<float>>();
        // div12 fixes the first operand at 12 with the second covering 1 to 10 once each.
        div12.Add(new List<float> { 12, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div12.Add(new List<float> { 12, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div12 becomes sumList[30].
        sumList.Add(div12);

        //11 and 12 division
        List<List<float>> div1112 = new List<List<float>>();
        // div1112 has 15 TYPE_DIV rows mixing first operands 11 and 12. The pairs (12, 3) and (11,
        // 5) each appear twice, so only thirteen pairs are distinct.
        div1112.Add(new List<float> { 11, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 11, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 11, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 11, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 12, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 11, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        div1112.Add(new List<float> { 11, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // div1112 becomes sumList[31].
        sumList.Add(div1112);

        //12 times and division
        List<List<float>> multDiv12 = new List<List<float>>();
        // multDiv12 has 20 rows in four runs: multiplication by 1, 2, 10, 3, 4, 5 and 6; division
        // by 1, 3, 5, 2, 4, 10 and 6; multiplication by 7, 8 and 9; division by 8, 7 and 9. Each
        // second operand from 1 to 10 appears once per type.
        multDiv12.Add(new List<float> { 12, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 1, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 3, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 5, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 2, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 4, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 6, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MULT, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 8, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 7, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        multDiv12.Add(new List<float> { 12, 9, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_DIV, 1f, 1f, 1f });
        // multDiv12 becomes sumList[32].
        sumList.Add(multDiv12);

        //Addition gaps
        List<List<float>> addGap = new List<List<float>>();
        // addGap rows are GAP and TYPE_ADD. The second operand is 4 in the first eight rows, which
        // pair it with 6, 1, 3, 7, 5, 4, 2 and 9; the last two rows are (2, 3) and (5, 5).
        addGap.Add(new List<float> { 6, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 1, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 3, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 7, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 5, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 4, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 2, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 9, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 2, 3, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap.Add(new List<float> { 5, 5, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        // addGap becomes sumList[33].
        sumList.Add(addGap);

        //Subtraction gaps
        List<List<float>> minusGap = new List<List<float>>();
        // minusGap rows are GAP and TYPE_MINUS. The first four rows fix 6 and step the second
        // operand down from 4 to 1; the rest mix values up to 8. (1, 4) is the only row with the
        // larger value second.
        minusGap.Add(new List<float> { 6, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 6, 3, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 6, 2, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 6, 1, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 8, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 1, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 7, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 5, 3, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 8, 1, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap.Add(new List<float> { 4, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        // minusGap becomes sumList[34].
        sumList.Add(minusGap);

        //Multiplication gaps
        List<List<float>> multGap = new List<List<float>>();
        // multGap rows are GAP and TYPE_MULT with the second operand fixed at 4. First operands
        // run 1 to 9 with 4 listed twice, so (4, 4) occurs in two consecutive rows.
        multGap.Add(new List<float> { 1, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 2, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 3, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 4, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 4, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 5, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 6, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 7, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 8, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        multGap.Add(new List<float> { 9, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MULT, 1f, 1f, 1f });
        // multGap becomes sumList[35].
        sumList.Add(multGap);

        //Subtraction larger numbers, level 0
        List<List<float>> minusBig0 = new List<List<float>>();
        // minusBig0 operands are all multiples of 5. The first eight rows put the smaller value
        // first, as in (5, 10); the last two, (35, 15) and (20, 15), put the larger value first.
        minusBig0.Add(new List<float> { 5, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 10, 10, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 5, 15, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 10, 20, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 10, 30, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 5, 25, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 10, 40, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 10, 35, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 35, 15, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig0.Add(new List<float> { 20, 15, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        // minusBig0 becomes sumList[36], listed in sumGroupList's second group.
        sumList.Add(minusBig0);

        //Subtraction larger numbers, level 1
        List<List<float>> minusBig1 = new List<List<float>>();
        // minusBig1 moves the second operand off multiples of 5, for example (10, 17) or (5, 34).
        // Only the last row, (20, 16), has the larger value first.
        minusBig1.Add(new List<float> { 5, 11, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 10, 14, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 10, 17, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 10, 22, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 10, 33, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 5, 34, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 10, 41, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 10, 37, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 5, 12, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig1.Add(new List<float> { 20, 16, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        // minusBig1 becomes sumList[37].
        sumList.Add(minusBig1);

        //Subtraction larger numbers, level 2
        List<List<float>> minusBig2 = new List<List<float>>();
        // minusBig2 uses two-digit operands on both sides. (68, 32) and (34, 24) put the larger
        // value first, while the other eight put it second; for example the difference within (29,
        // 52) is 23.
        minusBig2.Add(new List<float> { 68, 32, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 34, 24, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 27, 32, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 12, 56, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 13, 37, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 15, 48, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 16, 43, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 12, 35, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 35, 44, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        minusBig2.Add(new List<float> { 29, 52, zeroIndex, zeroIndex, zeroIndex, SIMPLE, TYPE_MINUS, 1f, 1f, 1f });
        // minusBig2 becomes sumList[38], the last entry of sumGroupList's second group.
        sumList.Add(minusBig2);

        //Subtraction gaps, level 1
        List<List<float>> minusGap2 = new List<List<float>>();
        // minusGap2 rows are GAP and TYPE_MINUS. The first eight pairs sum to 10, such as 4+6 and
        // 9+1; the last two, (1, 11) and (2, 12), each differ by 10 instead.
        minusGap2.Add(new List<float> { 4, 6, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 6, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 5, 5, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 9, 1, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 2, 8, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 7, 3, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 3, 7, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 8, 2, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 1, 11, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        minusGap2.Add(new List<float> { 2, 12, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_MINUS, 1f, 1f, 1f });
        // minusGap2 becomes sumList[39], the second entry of sumGroupList's second group.
        sumList.Add(minusGap2);

        //Addition gaps, level 1
        List<List<float>> addGap2 = new List<List<float>>();
        // addGap2 rows are GAP and TYPE_ADD. They open with (2, 1), (1, 4) and (1, 3), the same
        // first three pairs as add1, then move to sums of 10, 14, 20 and finally 14+7=21.
        addGap2.Add(new List<float> { 2, 1, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 1, 4, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 1, 3, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 4, 6, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 2, 8, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 3, 7, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 2, 12, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 5, 5, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 5, 15, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        addGap2.Add(new List<float> { 14, 7, zeroIndex, zeroIndex, zeroIndex, GAP, TYPE_ADD, 1f, 1f, 1f });
        // addGap2 becomes sumList[40], the last category. sumList ends with 41 entries, so 40 is
        // the highest index sumGroupList may use, and the first group does use it.
        sumList.Add(addGap2);


				// Four labels, in the same order as TYPE_ADD to TYPE_DIV (0 to 3). Indexing this
				// list with any higher TYPE_ code would throw ArgumentOutOfRangeException.
				sumStringList = new List<string> ();
				sumStringList.Add ("Addition");
				sumStringList.Add ("Subtraction");
				sumStringList.Add ("Times Tables");
				sumStringList.Add ("Division");

                // Also four entries, ordered like TYPE_ADD to TYPE_DIV. These strings differ from
                // the six planet labels in sumGroupPlanetNameList further down, so the two lists
                // are not interchangeable.
                sumTypeStringList = new List<string>();
        sumTypeStringList.Add("Addulon");
        sumTypeStringList.Add("Subtractulon");
        sumTypeStringList.Add("Multiplon");
				sumTypeStringList.Add ("Divulon");


				// each grp
				sumGroupList = new List<List<int>>();
				// Each of the six groups is a list of five sumList indices. This first group picks
				// add1, add0, addGap2, minus1 and minus2 (indices 1, 0, 40, 3, 4), all of which
				// hold TYPE_ADD rows. No index appears in more than one group.
				List<int> subList = new List<int>();
				subList.Add(1);
				subList.Add(0);
				subList.Add(40);
				subList.Add(3);
				subList.Add(4);

				sumGroupList.Add(subList);

				// Group 1 picks minus0, minusGap2, minusBig0, minusBig1 and minusBig2 (indices 2,
				// 39, 36, 37, 38), every one made of TYPE_MINUS rows.
				subList = new List<int>();
				subList.Add(2);
				subList.Add(39);
				subList.Add(36);
				subList.Add(37);
				subList.Add(38);

				sumGroupList.Add(subList);

				// Group 2 picks mult0, mult1, mult2, mult3 and mult6 (indices 5, 6, 7, 17, 19),
				// all TYPE_MULT.
				subList = new List<int>();
				subList.Add(5);
				subList.Add(6);
				subList.Add(7);
				subList.Add(17);
				subList.Add(19);

				sumGroupList.Add(subList);

				// Group 3 picks div0, div1, div2, div3 and div6 (indices 8, 9, 10, 18, 20), all
				// TYPE_DIV.
				subList = new List<int>();
				subList.Add(8);
				subList.Add(9);
				subList.Add(10);
				subList.Add(18);
				subList.Add(20);

				sumGroupList.Add(subList);

				// Group 4 mixes types: mult4, mult8 and mult9 are TYPE_MULT, while div7 and div9b
				// are TYPE_DIV (indices 13, 14, 22, 23, 26). Code reading a group must therefore
				// not assume one type per group.
				subList = new List<int>();
				subList.Add(13);
				subList.Add(14);
				subList.Add(22);
				subList.Add(23);
				subList.Add(26);

				sumGroupList.Add(subList);

				// Group 5 picks div4, div8, mult7, div9 and mult89 (indices 15, 16, 21, 24, 25),
				// again mixing TYPE_DIV and TYPE_MULT categories.
				subList = new List<int>();
				subList.Add(15);
				subList.Add(16);
				subList.Add(21);
				subList.Add(24);
				subList.Add(25);

        // Six groups now exist. sumGroupNameList, sumGroupPlanetNameList, alienGroupList and
        // unlockList are each built with six entries so that one position lines up across all of
        // them.
        sumGroupList.Add(subList);


				// Built as six lists of five ints, the same shape as sumGroupList, so position g,
				// k here pairs with position g, k there. Every value lies in 0 to 9, inside the
				// ten entries of spaceManList.
				alienGroupList = new List<List<int>>();


				//alien list per level (once levels aren't all 10 eggs exactly, will need a more complicated list)
				subList = new List<int>();
				// The five values in each list are distinct, so no alien number repeats within one
				// group. Here the order 2, 0, 1, 3, 4 lines up with sumGroupList's first group,
				// indices 1, 0, 40, 3, 4.
				subList.Add(2);
				subList.Add(0);
				subList.Add(1);
				subList.Add(3);
				subList.Add(4);


				alienGroupList.Add(subList);


				// The second list, 4, 5, 6, 7, 8, pairs position by position with the subtraction
				// group's indices 2, 39, 36, 37, 38.
				subList = new List<int>();
				subList.Add(4);
				subList.Add(5);
				subList.Add(6);
				subList.Add(7);
				subList.Add(8);


				alienGroupList.Add(subList);


				// Values may repeat across groups (2, 1 and 3 also occur in the first list); only
				// within one list are they distinct.
				subList = new List<int>();
				subList.Add(9);
				subList.Add(2);
				subList.Add(1);
				subList.Add(3);
				subList.Add(8);


				alienGroupList.Add(subList);


				// The fourth list runs 7 down to 3 and pairs with the division group's indices 8,
				// 9, 10, 18, 20.
				subList = new List<int>();
				subList.Add(7);
				subList.Add(6);
				subList.Add(5);
				subList.Add(4);
				subList.Add(3);


				alienGroupList.Add(subList);


				// The fifth list pairs with group 4's indices 13, 14, 22, 23, 26.
				subList = new List<int>();
				subList.Add(5);
				subList.Add(7);
				subList.Add(9);
				subList.Add(4);
				subList.Add(3);


				alienGroupList.Add(subList);


				// The sixth list pairs with group 5's indices 15, 16, 21, 24, 25.
				subList = new List<int>();
				subList.Add(2);
				subList.Add(4);
				subList.Add(6);
				subList.Add(8);
				subList.Add(9);


        alienGroupList.Add(subList);


        // Six ascending values, one per position of sumGroupList. The step between them grows 2,
        // 3, 4, 5 and then stays at 5 from 15 to 20.
        unlockList = new List<int>();
				unlockList.Add(1);
				unlockList.Add(3);
				unlockList.Add(6);
				unlockList.Add(10);
				unlockList.Add(15);
				unlockList.Add(20);

				// Six display names indexed like sumGroupList: "Addition" at 0 through "Hyper
				// Mix2" at 5. The last two name the groups that mix TYPE_MULT and TYPE_DIV
				// categories.
				sumGroupNameList = new List<string>();
				sumGroupNameList.Add("Addition");
				sumGroupNameList.Add("Subtraction");
				sumGroupNameList.Add("Multiplication");
				sumGroupNameList.Add("Division");
				sumGroupNameList.Add("Hyper Mix1");
				sumGroupNameList.Add("Hyper Mix2");

                // Six strings indexed like sumGroupList and sumGroupNameList. Adding a group means
                // appending to every one of these parallel lists, or lookups by group index will
                // run past the end of the shorter lists.
                sumGroupPlanetNameList = new List<string>();
                sumGroupPlanetNameList.Add("Addulon");
                sumGroupPlanetNameList.Add("Subulon");
                sumGroupPlanetNameList.Add("Multiplus");
                sumGroupPlanetNameList.Add("Dividion");
                sumGroupPlanetNameList.Add("Mixulon Alpha ");
                sumGroupPlanetNameList.Add("Mixulon Beta");

                // Ten string keys indexed 0 to 9. Values in alienGroupList fall in exactly this
                // range, so adding or removing an entry here shifts what each of those numbers
                // refers to.
                spaceManList = new List<string>();
				spaceManList.Add ("castleGuyTextImage");
				spaceManList.Add ("catGuyTextImage");
				spaceManList.Add ("spaceGuyTextImage");
				spaceManList.Add ("lizardGuyTextImage");
				spaceManList.Add ("roboSpaceGuyTextImage");
				spaceManList.Add ("greyGuyTextImage");
				spaceManList.Add ("slimeyGuyTextImage");
				spaceManList.Add ("wookieGuyTextImage");
				spaceManList.Add ("robotGuyTextImage");
				spaceManList.Add ("blueGuyTextImage");

    }


    /// <summary>
    /// These list fields have no initializers and stay null until the static constructor assigns
    /// them. Because the runtime runs that constructor before any static member is read, outside
    /// code always finds them filled. They remain public and mutable, so any caller can add, remove
    /// or replace entries for every later reader.
    /// </summary>
    public static List<string> sumStringList;
    public static List<string> sumTypeStringList;
    public static List<string> spaceManList;

    public static List<string> sumGroupNameList;
    public static List<string> sumGroupPlanetNameList;
    /// <summary>
    /// Inner lists hold sumList category indices, not row data. Reorder sumList and these numbers
    /// point at different categories without any error being raised.
    /// </summary>
    public static List<List<int>> sumGroupList;
    /// <summary>
    /// Six lists of five values in 0 to 9, one list per sumGroupList group, in the same order as
    /// that group's five category indices.
    /// </summary>
    public static List<List<int>> alienGroupList;//how the aliens are in order to appear in that category
    /// <summary>
    /// One int per group, six in all, ascending from 1 to 20.
    /// </summary>
    public static List<int> unlockList;


}

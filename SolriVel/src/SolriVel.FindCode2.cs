/*
 * Turns one character of a text, seen together with the character before and the character after
 * it, into a numeric display code. Three steps run in a fixed order inside one method. First a
 * guard decides whether a few letters next to a space or character 220 bypass the tables. Then one
 * of five string switches, chosen by comparing p1, p2 and p3, picks the code. Last, a chain of
 * character-code tests gives certain characters that no table covers their own code. Characters
 * arrive as strings, so the caller must split the text into single characters; "áÇ" is the only
 * two-character unit the tables know. The method reads and writes no fields, so its result depends
 * only on its arguments and calls may come in any order.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Security.Policy;


namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Returns the display code for ch2, the middle character of a window where ch1 comes
        /// before it and ch3 after it. Two comparisons pick one of five code tables: whether p1
        /// equals p2, and whether p2 equals p3. For a few letters the choice also depends on what
        /// ch1 and ch3 are. The p values are only ever compared for equality. Their size and order
        /// do not matter. A character no table knows comes back as 32, the space code, unless the
        /// chain at the end of the method lists it. In that case it keeps its own character code.
        /// </summary>
        private int FindCode2(byte r, byte p1, byte p2, byte p3, string ch1, string ch2, string ch3)
        {
            // -1 means no table has run yet. It survives the tables only when b1 has been cleared,
            // and the chain at the end of the method then replaces it.
            int iCode2 = -1;
            // b1 decides whether the tables run at all. Once it is cleared, ch2 skips every switch
            // and is settled only by the character-code chain at the end of the method.
            Boolean b1 = true;

            // Codes 211, 216 and 219 are the characters of the "Ó", "Ø" and "Û" case labels below.
            // If the next character is a space or character 220, these letters skip every table
            // and keep their raw code. For example, "Ó" before a space gives 211 rather than a
            // table code. ch2 is compared as a string here, so a two-character ch2 matches none
            // of them. ch3 is converted here only when ch2 is one of these three.
            if (ch2 == "\u00D8" || ch2 == "\u00DB" || ch2 == "\u00D3")
                if (Convert.ToChar(ch3) == ' ' || Convert.ToChar(ch3) == 220)
                    b1 = false;
            // This is the same test on the other side. "Ô", "Ù" and "Ú" (codes 212, 217 and 218)
            // keep their raw code when ch1 is a space or character 220. ch1 is compared as a
            // string in this test and the next one, so the two-character ligature matches neither.
            if (ch2 == "\u00D4" || ch2 == "\u00D9" || ch2 == "\u00DA")
                if (ch1 == " " || ch1 == "\u00DC")
                    b1 = false;
            // "Ò" (code 210) is tested on both sides. A space or character 220 before or after it
            // keeps the raw code 210. Otherwise it gets 165 from whichever table runs.
            if (ch2 == "\u00D2")
            {
                // The Ø/Û/Ó test above passes ch3 through Convert.ToChar, so it needs ch3 to be
                // exactly one character. An empty or longer string throws a FormatException there,
                // and a null one throws an ArgumentNullException. Here both neighbours are
                // compared as whole strings, so a ch1 or ch3 of any length is accepted. Example:
                // ch1 "a", ch2 "Ò", ch3 " " passes this first test without effect and is caught by
                // the second, so the method returns 210 instead of 165.
                if (ch1 == " " || ch1 == "\u00DC")
                    b1 = false;
                // This test runs even when the one before it has already cleared b1. Nothing ever
                // sets b1 back to true, so the guard tests can only turn the tables off. Their
                // order therefore never changes the result.
                if (ch3 == " " || ch3 == "\u00DC")
                    b1 = false;
            }



            // From here ch2 goes through exactly one of five tables. All five agree on digits,
            // Latin letters and punctuation, apart from "=". They differ only in which of two
            // codes a letter takes, and for a few letters in whether ch1 is looked at.
            if (b1 == true)
            {
                // The tests run in order. If p1 equals p2, the p2/p3 comparison is never made, so
                // a character equal on both sides always uses this branch.
                if (p1 == p2)
                {
                    // In this branch only a space counts as a following break, and ch3 is
                    // compared as a string. The branch where p1, p2 and p3 all differ also treats
                    // ":" as a break.
                    if (ch3 == " ")
                    {
                        // These are the lower codes of each letter pair, used when ch2 is followed
                        // by a space. "Ç" 144, "Â" 141, "Ï" 162 to "Ž" 166, "Ø" 175, "Ù" 176, "æ"
                        // 200 and "áÇ" 194 keep one code in both this table and the next, so p3
                        // and ch3 never change them.
                        switch (ch2)
                        {
                            // A case label matches only when ch2 is exactly equal to it, using
                            // ordinal string comparison. A letter written as a base letter plus a
                            // combining mark, or with any extra character around it, does not
                            // match and falls to the default. The same labels appear in all five
                            // tables, and each table has to carry the full set, because the p
                            // values alone decide which table a character is looked up in.
                            case "Ç":
                                iCode2 = 144;
                                break;
                            // "Â" is 141 in every table and next to any neighbour. It is also one
                            // of the preceding characters that make "Ç", "Ú", "Û" and "í" take
                            // their first code in the tables that read ch1. So "Â" has a fixed
                            // code of its own and can also shift the code of the letter after it.
                            case "Â":
                                iCode2 = 141;
                                break;
                            // "È" through "Î" form pairs from 146/147 to 160/161. The lower code
                            // of each pair is used here and the higher one in the tables at lines
                            // 360 and 1002.
                            case "È":
                                iCode2 = 146;
                                break;
                            case "\u0081":
                                iCode2 = 148;
                                break;
                            case "Ê":
                                iCode2 = 150;
                                break;
                            case "Ë":
                                iCode2 = 152;
                                break;
                            case "Ì":
                                iCode2 = 154;
                                break;
                            case "\u008D":
                                iCode2 = 156;
                                break;
                            case "Í":
                                iCode2 = 158;
                                break;
                            case "Î":
                                iCode2 = 160;
                                break;
                            // From "Ï" to "Ž" each letter has a single code, 162 to 166, and the
                            // other four tables use the same values. For these letters neither the
                            // p values nor the neighbours make any difference. The pairs start
                            // again at "Ó" with 167 and 168.
                            case "Ï":
                                iCode2 = 162;
                                break;
                            case "Ð":
                                iCode2 = 163;
                                break;
                            case "Ñ":
                                iCode2 = 164;
                                break;
                            case "Ò":
                                iCode2 = 165;
                                break;
                            case "Ž":
                                iCode2 = 166;
                                break;
                            case "Ó":
                                iCode2 = 167;
                                break;
                            case "Ô":
                                iCode2 = 169;
                                break;
                            case "Õ":
                                iCode2 = 171;
                                break;
                            case "Ö":
                                iCode2 = 173;
                                break;
                            // "Ø" at 175 and "Ù" at 176 also keep one code in every table. Unlike
                            // "Ï" to "Ž", "Â", "æ" and "áÇ", they are not in the list of preceding
                            // characters used by the ch1-dependent tables. So a "Ç", "Ú", "Û" or
                            // "í" after them takes the code for an unlisted predecessor. Example:
                            // with p2 equal to p3, "í" after "Ø" gives 204, while "í" after "Ž"
                            // gives 205.
                            case "Ø":
                                iCode2 = 175;
                                break;
                            case "Ù":
                                iCode2 = 176;
                                break;
                            // The codes of "Ú" are not adjacent. It gets 177 here and 180 before
                            // anything other than a space, which leaves 178 and 179 for the tables
                            // that also read ch1. "Û" follows the same pattern, with 181 and 184
                            // on either side of 182 and 183.
                            case "Ú":
                                iCode2 = 177;
                                break;
                            case "Û":
                                iCode2 = 181;
                                break;
                            // From "Ý" onward the pairs step by two again: 185/186, 187/188,
                            // 189/190 and 191/192. The first code of each pair is the form used
                            // before a space, as in this table.
                            case "Ý":
                                iCode2 = 185;
                                break;
                            case "Þ":
                                iCode2 = 187;
                                break;
                            case "˜":
                                iCode2 = 189;
                                break;
                            case "\u0090":
                                iCode2 = 191;
                                break;
                            // "á" takes 193 here and 195 in the higher tables. The 194 between
                            // them belongs to "áÇ" in every table.
                            case "á":
                                iCode2 = 193;
                                break;
                            // "ã" and "ä" take 196/197 and 198/199, and "å" further down takes
                            // 201/203. In this stretch the before-a-space code is not always even,
                            // as it is from "È" to "Î". The spacing follows the values written in
                            // each case, not a formula.
                            case "ã":
                                iCode2 = 196;
                                break;
                            case "ä":
                                iCode2 = 198;
                                break;
                            // "æ" is 200 in every table. Like "Â", it is also a listed preceding
                            // character. Example: with p1 differing from p2 and p2 equal to p3,
                            // "æ" followed by "í" gives 205, where most letters before "í" give
                            // 204.
                            case "æ":
                                iCode2 = 200;
                                break;
                            case "å":
                                iCode2 = 201;
                                break;
                            // "í" takes 205 here and 206 in the higher tables. 204 appears only
                            // where ch1 decides, at lines 778 and 1440.
                            case "í":
                                iCode2 = 205;
                                break;
                            // "áÇ" is the only two-character label. Every table gives it 194, so
                            // it never reaches the chain after the tables. That chain passes ch2
                            // to Convert.ToChar, which would throw a FormatException for a
                            // two-character string.
                            case "áÇ":
                                iCode2 = 194;
                                break;
                            // Digits map to 128 plus their value, so "7" gives 135 and "0" gives
                            // 128. This mapping is the same in every table.
                            case "1":
                                iCode2 = 129;
                                break;
                            case "2":
                                iCode2 = 130;
                                break;
                            case "3":
                                iCode2 = 131;
                                break;
                            case "4":
                                iCode2 = 132;
                                break;
                            case "5":
                                iCode2 = 133;
                                break;
                            case "6":
                                iCode2 = 134;
                                break;
                            case "7":
                                iCode2 = 135;
                                break;
                            case "8":
                                iCode2 = 136;
                                break;
                            case "9":
                                iCode2 = 137;
                                break;
                            // "0" sits at 128, just below "1". In every table, the code minus 128
                            // is the digit's value. Example: "5" gives 133, and 133 − 128 = 5.
                            case "0":
                                iCode2 = 128;
                                break;
                            // These punctuation codes are the same in all five tables. If one of
                            // them is changed in a single table, that character's code would start
                            // to depend on p1, p2, p3 and the following character. Any such change
                            // belongs in every copy.
                            case "/":
                                iCode2 = 47;
                                break;
                            case ".":
                                iCode2 = 46;
                                break;
                            // "?" is the only punctuation here that does not keep its ASCII code;
                            // it becomes 140. "/", ".", ":", "-", "+" and "%" keep 47, 46, 58, 45,
                            // 43 and 37.
                            case "?":
                                iCode2 = 140;
                                break;
                            case ":":
                                iCode2 = 58;
                                break;
                            case "-":
                                iCode2 = 45;
                                break;
                            case "+":
                                iCode2 = 43;
                                break;
                            // Latin letters keep their ASCII codes in every table, 65 to 90 and 97
                            // to 122. They have no shape choice.
                            case "A":
                                iCode2 = 65;
                                break;
                            case "B":
                                iCode2 = 66;
                                break;
                            case "C":
                                iCode2 = 67;
                                break;
                            case "D":
                                iCode2 = 68;
                                break;
                            case "E":
                                iCode2 = 69;
                                break;
                            case "F":
                                iCode2 = 70;
                                break;
                            case "G":
                                iCode2 = 71;
                                break;
                            case "H":
                                iCode2 = 72;
                                break;
                            case "I":
                                iCode2 = 73;
                                break;
                            case "J":
                                iCode2 = 74;
                                break;
                            case "K":
                                iCode2 = 75;
                                break;
                            case "L":
                                iCode2 = 76;
                                break;
                            case "M":
                                iCode2 = 77;
                                break;
                            case "N":
                                iCode2 = 78;
                                break;
                            case "O":
                                iCode2 = 79;
                                break;
                            case "P":
                                iCode2 = 80;
                                break;
                            case "Q":
                                iCode2 = 81;
                                break;
                            case "R":
                                iCode2 = 82;
                                break;
                            case "S":
                                iCode2 = 83;
                                break;
                            case "T":
                                iCode2 = 84;
                                break;
                            case "U":
                                iCode2 = 85;
                                break;
                            case "V":
                                iCode2 = 86;
                                break;
                            case "W":
                                iCode2 = 87;
                                break;
                            case "X":
                                iCode2 = 88;
                                break;
                            case "Y":
                                iCode2 = 89;
                                break;
                            case "Z":
                                iCode2 = 90;
                                break;
                            // Lower-case Latin letters are kept apart from upper-case ones, with
                            // no case folding: "a" gives 97 and "A" gives 65. Accented Latin
                            // letters that are not listed, such as "é", get no code here and fall
                            // to 32.
                            case "a":
                                iCode2 = 97;
                                break;
                            case "b":
                                iCode2 = 98;
                                break;
                            case "c":
                                iCode2 = 99;
                                break;
                            case "d":
                                iCode2 = 100;
                                break;
                            case "e":
                                iCode2 = 101;
                                break;
                            case "f":
                                iCode2 = 102;
                                break;
                            case "g":
                                iCode2 = 103;
                                break;
                            case "h":
                                iCode2 = 104;
                                break;
                            case "i":
                                iCode2 = 105;
                                break;
                            case "j":
                                iCode2 = 106;
                                break;
                            case "k":
                                iCode2 = 107;
                                break;
                            case "l":
                                iCode2 = 108;
                                break;
                            case "m":
                                iCode2 = 109;
                                break;
                            case "n":
                                iCode2 = 110;
                                break;
                            case "o":
                                iCode2 = 111;
                                break;
                            case "p":
                                iCode2 = 112;
                                break;
                            case "q":
                                iCode2 = 113;
                                break;
                            case "r":
                                iCode2 = 114;
                                break;
                            case "s":
                                iCode2 = 115;
                                break;
                            case "t":
                                iCode2 = 116;
                                break;
                            case "u":
                                iCode2 = 117;
                                break;
                            case "v":
                                iCode2 = 118;
                                break;
                            case "w":
                                iCode2 = 119;
                                break;
                            case "x":
                                iCode2 = 120;
                                break;
                            case "y":
                                iCode2 = 121;
                                break;
                            case "z":
                                iCode2 = 122;
                                break;
                            // "%" keeps 37. Where a label sits inside a string switch has no
                            // effect on which label matches, so a new case can go anywhere in the
                            // list. A duplicate label, though, is a compile error, so a character
                            // can appear only once per table.
                            case "%":
                                iCode2 = 37;
                                break;
                            // Anything not listed, including "=" in this table, becomes a space.
                            // The chain after the tables can still replace 32 with the character's
                            // own code for a fixed set of characters.
                            default:
                                iCode2 = 32;
                                break;
                        }
                    }
                    else
                    {
                        // These are the higher codes of each pair, used when ch2 is followed by
                        // anything but a space. "È" gives 147 here against 146 before a space. "Ú"
                        // and "Û" jump further, from 177 and 181 to 180 and 184.
                        switch (ch2)
                        {
                            // The guard at the top sends letters to the chain only when they sit
                            // next to a space or character 220. So "Ó", "Ø" and "Û" do reach this
                            // table when ch3 is anything else. Example: p1 = p2 = 7, ch2 "Ó", ch3
                            // "a" takes this branch and gets 168.
                            case "Ç":
                                iCode2 = 144;
                                break;
                            case "Â":
                                iCode2 = 141;
                                break;
                            // Example: p1 = p2 = 4, ch2 "È", ch3 "b" lands here and gets 147. The
                            // same call with ch3 " " uses the previous table and gets 146. Only a
                            // ch3 that is exactly one space selects the previous table; a ch3 of
                            // ":" or of character 220 comes here.
                            case "È":
                                iCode2 = 147;
                                break;
                            case "\u0081":
                                iCode2 = 149;
                                break;
                            case "Ê":
                                iCode2 = 151;
                                break;
                            case "Ë":
                                iCode2 = 153;
                                break;
                            case "Ì":
                                iCode2 = 155;
                                break;
                            case "\u008D":
                                iCode2 = 157;
                                break;
                            case "Í":
                                iCode2 = 159;
                                break;
                            case "Î":
                                iCode2 = 161;
                                break;
                            case "Ï":
                                iCode2 = 162;
                                break;
                            case "Ð":
                                iCode2 = 163;
                                break;
                            case "Ñ":
                                iCode2 = 164;
                                break;
                            case "Ò":
                                iCode2 = 165;
                                break;
                            case "Ž":
                                iCode2 = 166;
                                break;
                            case "Ó":
                                iCode2 = 168;
                                break;
                            case "Ô":
                                iCode2 = 170;
                                break;
                            case "Õ":
                                iCode2 = 172;
                                break;
                            case "Ö":
                                iCode2 = 174;
                                break;
                            case "Ø":
                                iCode2 = 175;
                                break;
                            case "Ù":
                                iCode2 = 176;
                                break;
                            // Here "Ú" takes 180 whatever ch1 is. In the table for three differing
                            // p values, 180 needs a listed preceding character and 179 is given
                            // otherwise. In this branch the preceding character plays no part.
                            case "Ú":
                                iCode2 = 180;
                                break;
                            // "Û" likewise takes 184 for any ch1. The table for three differing p
                            // values gives 184 only after a listed character and 183 after any
                            // other.
                            case "Û":
                                iCode2 = 184;
                                break;
                            case "Ý":
                                iCode2 = 186;
                                break;
                            case "Þ":
                                iCode2 = 188;
                                break;
                            case "˜":
                                iCode2 = 190;
                                break;
                            case "\u0090":
                                iCode2 = 192;
                                break;
                            case "á":
                                iCode2 = 195;
                                break;
                            case "ã":
                                iCode2 = 197;
                                break;
                            case "ä":
                                iCode2 = 199;
                                break;
                            case "æ":
                                iCode2 = 200;
                                break;
                            // "å" takes 201 before a space and 203 otherwise. Neither the tables
                            // nor the chain after them assign 202, so the method never returns
                            // that value.
                            case "å":
                                iCode2 = 203;
                                break;
                            // "í" takes 206 here for any ch1. The choice between 204 and 205 by
                            // ch1 happens only where p1 differs from p2. So when p1 equals p2, "í"
                            // gives 205 or 206, chosen only by whether ch3 is a space.
                            case "í":
                                iCode2 = 206;
                                break;
                            case "áÇ":
                                iCode2 = 194;
                                break;
                            case "1":
                                iCode2 = 129;
                                break;
                            case "2":
                                iCode2 = 130;
                                break;
                            case "3":
                                iCode2 = 131;
                                break;
                            case "4":
                                iCode2 = 132;
                                break;
                            case "5":
                                iCode2 = 133;
                                break;
                            case "6":
                                iCode2 = 134;
                                break;
                            case "7":
                                iCode2 = 135;
                                break;
                            case "8":
                                iCode2 = 136;
                                break;
                            case "9":
                                iCode2 = 137;
                                break;
                            case "0":
                                iCode2 = 128;
                                break;
                            case "/":
                                iCode2 = 47;
                                break;
                            case ".":
                                iCode2 = 46;
                                break;
                            case "?":
                                iCode2 = 140;
                                break;
                            // As ch2, ":" always gives 58. As ch3 it matters only when p1, p2 and
                            // p3 all differ, where it picks the same table as a following space.
                            // Here, with p1 equal to p2, a following ":" leads to this table like
                            // any other character that is not a space.
                            case ":":
                                iCode2 = 58;
                                break;
                            case "-":
                                iCode2 = 45;
                                break;
                            case "+":
                                iCode2 = 43;
                                break;
                            case "A":
                                iCode2 = 65;
                                break;
                            case "B":
                                iCode2 = 66;
                                break;
                            case "C":
                                iCode2 = 67;
                                break;
                            case "D":
                                iCode2 = 68;
                                break;
                            case "E":
                                iCode2 = 69;
                                break;
                            case "F":
                                iCode2 = 70;
                                break;
                            case "G":
                                iCode2 = 71;
                                break;
                            case "H":
                                iCode2 = 72;
                                break;
                            case "I":
                                iCode2 = 73;
                                break;
                            case "J":
                                iCode2 = 74;
                                break;
                            case "K":
                                iCode2 = 75;
                                break;
                            case "L":
                                iCode2 = 76;
                                break;
                            case "M":
                                iCode2 = 77;
                                break;
                            case "N":
                                iCode2 = 78;
                                break;
                            case "O":
                                iCode2 = 79;
                                break;
                            case "P":
                                iCode2 = 80;
                                break;
                            case "Q":
                                iCode2 = 81;
                                break;
                            case "R":
                                iCode2 = 82;
                                break;
                            case "S":
                                iCode2 = 83;
                                break;
                            case "T":
                                iCode2 = 84;
                                break;
                            case "U":
                                iCode2 = 85;
                                break;
                            case "V":
                                iCode2 = 86;
                                break;
                            case "W":
                                iCode2 = 87;
                                break;
                            case "X":
                                iCode2 = 88;
                                break;
                            case "Y":
                                iCode2 = 89;
                                break;
                            case "Z":
                                iCode2 = 90;
                                break;
                            case "a":
                                iCode2 = 97;
                                break;
                            case "b":
                                iCode2 = 98;
                                break;
                            case "c":
                                iCode2 = 99;
                                break;
                            case "d":
                                iCode2 = 100;
                                break;
                            case "e":
                                iCode2 = 101;
                                break;
                            case "f":
                                iCode2 = 102;
                                break;
                            case "g":
                                iCode2 = 103;
                                break;
                            case "h":
                                iCode2 = 104;
                                break;
                            case "i":
                                iCode2 = 105;
                                break;
                            case "j":
                                iCode2 = 106;
                                break;
                            case "k":
                                iCode2 = 107;
                                break;
                            case "l":
                                iCode2 = 108;
                                break;
                            case "m":
                                iCode2 = 109;
                                break;
                            case "n":
                                iCode2 = 110;
                                break;
                            case "o":
                                iCode2 = 111;
                                break;
                            case "p":
                                iCode2 = 112;
                                break;
                            case "q":
                                iCode2 = 113;
                                break;
                            case "r":
                                iCode2 = 114;
                                break;
                            case "s":
                                iCode2 = 115;
                                break;
                            case "t":
                                iCode2 = 116;
                                break;
                            case "u":
                                iCode2 = 117;
                                break;
                            case "v":
                                iCode2 = 118;
                                break;
                            case "w":
                                iCode2 = 119;
                                break;
                            case "x":
                                iCode2 = 120;
                                break;
                            case "y":
                                iCode2 = 121;
                                break;
                            case "z":
                                iCode2 = 122;
                                break;
                            case "%":
                                iCode2 = 37;
                                break;
                            // An empty ch2 also ends here, or in one of the other defaults, as 32.
                            // The chain after the tables skips an empty string, so the method
                            // returns 32 for it.
                            default:
                                iCode2 = 32;
                                break;
                        }
                    }
                }
                else if (p2 == p3)
                {
                    // Reached when p1 differs from p2 but p2 equals p3. This table ignores ch3 and
                    // gives the before-a-space codes of the table at line 42, with two exceptions.
                    // "Ç" gets 145 instead of 144, and "í" chooses by ch1 (line 778).
                    switch (ch2)
                    {
                        // Here "Ç" takes 145 whatever ch1 is. In the last two tables, a space or
                        // listed character before "Ç" gives 144 instead.
                        case "Ç":
                            iCode2 = 145;
                            break;
                        // Apart from "Ç" and "í", every entry in this table matches the
                        // before-a-space table, and ch3 is never read here. With p2 equal to p3,
                        // the following character cannot change the code. Example: "È" gets 146
                        // whether ch3 is a space or a letter.
                        case "Â":
                            iCode2 = 141;
                            break;
                        case "È":
                            iCode2 = 146;
                            break;
                        case "\u0081":
                            iCode2 = 148;
                            break;
                        case "Ê":
                            iCode2 = 150;
                            break;
                        case "Ë":
                            iCode2 = 152;
                            break;
                        case "Ì":
                            iCode2 = 154;
                            break;
                        case "\u008D":
                            iCode2 = 156;
                            break;
                        case "Í":
                            iCode2 = 158;
                            break;
                        case "Î":
                            iCode2 = 160;
                            break;
                        case "Ï":
                            iCode2 = 162;
                            break;
                        case "Ð":
                            iCode2 = 163;
                            break;
                        case "Ñ":
                            iCode2 = 164;
                            break;
                        // "Ò" gives 165 here, as in every table, but only when neither neighbour
                        // is a space or character 220. Otherwise the guard at the top has already
                        // cleared b1, and the method returns 210.
                        case "Ò":
                            iCode2 = 165;
                            break;
                        case "Ž":
                            iCode2 = 166;
                            break;
                        // This table ignores ch3, so "Ó" gets 167 even before a letter. Example:
                        // p1 = 1, p2 = p3 = 2, ch2 "Ó", ch3 "b" gives 167. With p1 equal to p2,
                        // the same characters give 168.
                        case "Ó":
                            iCode2 = 167;
                            break;
                        case "Ô":
                            iCode2 = 169;
                            break;
                        case "Õ":
                            iCode2 = 171;
                            break;
                        case "Ö":
                            iCode2 = 173;
                            break;
                        case "Ø":
                            iCode2 = 175;
                            break;
                        case "Ù":
                            iCode2 = 176;
                            break;
                        // "Ú" and "Û" are fixed here at 177 and 181, with no test of ch1. The two
                        // tables for three differing p values do test ch1 for these letters.
                        case "Ú":
                            iCode2 = 177;
                            break;
                        case "Û":
                            iCode2 = 181;
                            break;
                        case "Ý":
                            iCode2 = 185;
                            break;
                        case "Þ":
                            iCode2 = 187;
                            break;
                        case "˜":
                            iCode2 = 189;
                            break;
                        case "\u0090":
                            iCode2 = 191;
                            break;
                        case "á":
                            iCode2 = 193;
                            break;
                        case "ã":
                            iCode2 = 196;
                            break;
                        case "ä":
                            iCode2 = 198;
                            break;
                        case "æ":
                            iCode2 = 200;
                            break;
                        case "å":
                            iCode2 = 201;
                            break;
                        case "í":
                            // "í" takes 205 after a space or one of the listed characters,
                            // otherwise 204. The same list of preceding characters is repeated for
                            // "Ç", "Ú", "Û" and "í" in the last two tables. Editing one copy alone
                            // makes those letters choose their codes differently from one another.
                            if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                iCode2 = 205;
                            else
                                iCode2 = 204;
                            // Example: ch1 "Ç", ch2 "í" gives 205, and ch1 "b" gives 204. ch1 is
                            // compared as a whole string, so "áÇ" before "í" counts as listed
                            // while "á" alone does not. A ch1 of ":" or of character 220 also
                            // counts as unlisted.
                            break;
                        case "áÇ":
                            iCode2 = 194;
                            break;
                        case "1":
                            iCode2 = 129;
                            break;
                        case "2":
                            iCode2 = 130;
                            break;
                        case "3":
                            iCode2 = 131;
                            break;
                        case "4":
                            iCode2 = 132;
                            break;
                        case "5":
                            iCode2 = 133;
                            break;
                        case "6":
                            iCode2 = 134;
                            break;
                        case "7":
                            iCode2 = 135;
                            break;
                        case "8":
                            iCode2 = 136;
                            break;
                        case "9":
                            iCode2 = 137;
                            break;
                        case "0":
                            iCode2 = 128;
                            break;
                        case "/":
                            iCode2 = 47;
                            break;
                        case ".":
                            iCode2 = 46;
                            break;
                        case "?":
                            iCode2 = 140;
                            break;
                        case ":":
                            iCode2 = 58;
                            break;
                        case "-":
                            iCode2 = 45;
                            break;
                        case "+":
                            iCode2 = 43;
                            break;
                        case "A":
                            iCode2 = 65;
                            break;
                        case "B":
                            iCode2 = 66;
                            break;
                        case "C":
                            iCode2 = 67;
                            break;
                        case "D":
                            iCode2 = 68;
                            break;
                        case "E":
                            iCode2 = 69;
                            break;
                        case "F":
                            iCode2 = 70;
                            break;
                        case "G":
                            iCode2 = 71;
                            break;
                        case "H":
                            iCode2 = 72;
                            break;
                        case "I":
                            iCode2 = 73;
                            break;
                        case "J":
                            iCode2 = 74;
                            break;
                        case "K":
                            iCode2 = 75;
                            break;
                        case "L":
                            iCode2 = 76;
                            break;
                        case "M":
                            iCode2 = 77;
                            break;
                        case "N":
                            iCode2 = 78;
                            break;
                        case "O":
                            iCode2 = 79;
                            break;
                        case "P":
                            iCode2 = 80;
                            break;
                        case "Q":
                            iCode2 = 81;
                            break;
                        case "R":
                            iCode2 = 82;
                            break;
                        case "S":
                            iCode2 = 83;
                            break;
                        case "T":
                            iCode2 = 84;
                            break;
                        case "U":
                            iCode2 = 85;
                            break;
                        case "V":
                            iCode2 = 86;
                            break;
                        case "W":
                            iCode2 = 87;
                            break;
                        case "X":
                            iCode2 = 88;
                            break;
                        case "Y":
                            iCode2 = 89;
                            break;
                        case "Z":
                            iCode2 = 90;
                            break;
                        case "a":
                            iCode2 = 97;
                            break;
                        case "b":
                            iCode2 = 98;
                            break;
                        case "c":
                            iCode2 = 99;
                            break;
                        case "d":
                            iCode2 = 100;
                            break;
                        case "e":
                            iCode2 = 101;
                            break;
                        case "f":
                            iCode2 = 102;
                            break;
                        case "g":
                            iCode2 = 103;
                            break;
                        case "h":
                            iCode2 = 104;
                            break;
                        case "i":
                            iCode2 = 105;
                            break;
                        case "j":
                            iCode2 = 106;
                            break;
                        case "k":
                            iCode2 = 107;
                            break;
                        case "l":
                            iCode2 = 108;
                            break;
                        case "m":
                            iCode2 = 109;
                            break;
                        case "n":
                            iCode2 = 110;
                            break;
                        case "o":
                            iCode2 = 111;
                            break;
                        case "p":
                            iCode2 = 112;
                            break;
                        case "q":
                            iCode2 = 113;
                            break;
                        case "r":
                            iCode2 = 114;
                            break;
                        case "s":
                            iCode2 = 115;
                            break;
                        case "t":
                            iCode2 = 116;
                            break;
                        case "u":
                            iCode2 = 117;
                            break;
                        case "v":
                            iCode2 = 118;
                            break;
                        case "w":
                            iCode2 = 119;
                            break;
                        case "x":
                            iCode2 = 120;
                            break;
                        case "y":
                            iCode2 = 121;
                            break;
                        case "z":
                            iCode2 = 122;
                            break;
                        case "%":
                            iCode2 = 37;
                            break;
                        // With p2 equal to p3 the following character takes no part, so an unknown
                        // ch2 gives 32 here whatever follows it.
                        default:
                            iCode2 = 32;
                            break;
                    }
                }
                else
                {
                    // Reached when p1 differs from p2 and p2 differs from p3. Here a following ":"
                    // counts the same as a following space and selects the second table. ch3 is
                    // compared as a string and not converted, so its length does not matter at
                    // this point.
                    if (ch3 != " " && ch3 != ":")
                    {
                        // These are the higher codes, as in the table at line 360. The exceptions
                        // are "Ç", "Ú" and "Û", which also look at the character before them.
                        switch (ch2)
                        {
                            case "Ç":
                                // Only this copy of the preceding-character list also accepts
                                // character 248 before "Ç". For example, "Ç" after "æ" gives 144
                                // and after "È" gives 145. Character 248 is compared as a
                                // string like the rest, so ch1 may be of any length here.
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "\u00F8" || ch1 == "áÇ")
                                    iCode2 = 144;
                                else
                                    iCode2 = 145;
                                // Example: p1 = 1, p2 = 2, p3 = 3, ch1 "ø", ch2 "Ç", ch3 "b" gives
                                // 144, and ch1 "b" with the same ch3 gives 145. The list is
                                // compared with ==, so each entry must match ch1 exactly.
                                break;
                            case "Â":
                                iCode2 = 141;
                                break;
                            // The plain pairs take their second code here. These are the same
                            // values as the p1-equals-p2 table uses for a following non-space.
                            // Example: p1 = 1, p2 = 2, p3 = 3, ch2 "Ê", ch3 "x" gives 151.
                            case "È":
                                iCode2 = 147;
                                break;
                            case "\u0081":
                                iCode2 = 149;
                                break;
                            case "Ê":
                                iCode2 = 151;
                                break;
                            case "Ë":
                                iCode2 = 153;
                                break;
                            case "Ì":
                                iCode2 = 155;
                                break;
                            case "\u008D":
                                iCode2 = 157;
                                break;
                            case "Í":
                                iCode2 = 159;
                                break;
                            case "Î":
                                iCode2 = 161;
                                break;
                            case "Ï":
                                iCode2 = 162;
                                break;
                            case "Ð":
                                iCode2 = 163;
                                break;
                            case "Ñ":
                                iCode2 = 164;
                                break;
                            case "Ò":
                                iCode2 = 165;
                                break;
                            case "Ž":
                                iCode2 = 166;
                                break;
                            // "Ó" reaches this table only when ch3 is neither a space nor ":", and
                            // then it gets 168. Before character 220 it never gets here, because
                            // the guard has already sent it to the chain, where it becomes 211.
                            case "Ó":
                                iCode2 = 168;
                                break;
                            case "Ô":
                                iCode2 = 170;
                                break;
                            case "Õ":
                                iCode2 = 172;
                                break;
                            case "Ö":
                                iCode2 = 174;
                                break;
                            case "Ø":
                                iCode2 = 175;
                                break;
                            case "Ù":
                                iCode2 = 176;
                                break;
                            case "Ú":
                                // After a space or a listed character, "Ú" gets 180. In every
                                // other case both remaining arms give 179, so ch3 makes no
                                // difference to the result.
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    iCode2 = 180;
                                else if (ch3 == " ")
                                    iCode2 = 179;
                                else iCode2 = 179;
                                // Example: ch1 "Â", ch2 "Ú", ch3 "b" gives 180, and ch1 "b" with
                                // the same ch3 gives 179.
                                break;
                            case "Û":
                                // After a space or a listed character, "Û" gets 184. Otherwise the
                                // code depends on ch3: 182 for a space and 183 for anything else.
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    iCode2 = 184;

                                else if (ch3 == " ")
                                    iCode2 = 182;
                                else iCode2 = 183;
                                // Example: ch1 "Ž", ch2 "Û", ch3 "b" gives 184, and ch1 "b" with
                                // the same ch3 gives 183.
                                break;
                            case "Ý":
                                iCode2 = 186;
                                break;
                            case "Þ":
                                iCode2 = 188;
                                break;
                            case "˜":
                                iCode2 = 190;
                                break;
                            case "\u0090":
                                iCode2 = 192;
                                break;
                            case "á":
                                iCode2 = 195;
                                break;
                            case "ã":
                                iCode2 = 197;
                                break;
                            case "ä":
                                iCode2 = 199;
                                break;
                            case "æ":
                                iCode2 = 200;
                                break;
                            case "å":
                                iCode2 = 203;
                                break;
                            case "í":
                                // In this table "í" is fixed at 206. In the table at line 1332 it
                                // chooses 205 or 204 by ch1.
                                iCode2 = 206;
                                break;
                            case "áÇ":
                                iCode2 = 194;
                                break;
                            // Digits, punctuation and Latin letters repeat the shared mapping.
                            // Each table holds its own copy, so a label missing here would turn
                            // that character into 32 only when p1, p2 and p3 all differ and ch3 is
                            // neither a space nor ":".
                            case "1":
                                iCode2 = 129;
                                break;
                            case "2":
                                iCode2 = 130;
                                break;
                            case "3":
                                iCode2 = 131;
                                break;
                            case "4":
                                iCode2 = 132;
                                break;
                            case "5":
                                iCode2 = 133;
                                break;
                            case "6":
                                iCode2 = 134;
                                break;
                            case "7":
                                iCode2 = 135;
                                break;
                            case "8":
                                iCode2 = 136;
                                break;
                            case "9":
                                iCode2 = 137;
                                break;
                            case "0":
                                iCode2 = 128;
                                break;
                            case "/":
                                iCode2 = 47;
                                break;
                            case ".":
                                iCode2 = 46;
                                break;
                            case "?":
                                iCode2 = 140;
                                break;
                            case ":":
                                iCode2 = 58;
                                break;
                            case "-":
                                iCode2 = 45;
                                break;
                            case "+":
                                iCode2 = 43;
                                break;
                            case "A":
                                iCode2 = 65;
                                break;
                            case "B":
                                iCode2 = 66;
                                break;
                            case "C":
                                iCode2 = 67;
                                break;
                            case "D":
                                iCode2 = 68;
                                break;
                            case "E":
                                iCode2 = 69;
                                break;
                            case "F":
                                iCode2 = 70;
                                break;
                            case "G":
                                iCode2 = 71;
                                break;
                            case "H":
                                iCode2 = 72;
                                break;
                            case "I":
                                iCode2 = 73;
                                break;
                            case "J":
                                iCode2 = 74;
                                break;
                            case "K":
                                iCode2 = 75;
                                break;
                            case "L":
                                iCode2 = 76;
                                break;
                            case "M":
                                iCode2 = 77;
                                break;
                            case "N":
                                iCode2 = 78;
                                break;
                            case "O":
                                iCode2 = 79;
                                break;
                            case "P":
                                iCode2 = 80;
                                break;
                            case "Q":
                                iCode2 = 81;
                                break;
                            case "R":
                                iCode2 = 82;
                                break;
                            case "S":
                                iCode2 = 83;
                                break;
                            case "T":
                                iCode2 = 84;
                                break;
                            case "U":
                                iCode2 = 85;
                                break;
                            case "V":
                                iCode2 = 86;
                                break;
                            case "W":
                                iCode2 = 87;
                                break;
                            case "X":
                                iCode2 = 88;
                                break;
                            case "Y":
                                iCode2 = 89;
                                break;
                            case "Z":
                                iCode2 = 90;
                                break;
                            case "a":
                                iCode2 = 97;
                                break;
                            case "b":
                                iCode2 = 98;
                                break;
                            case "c":
                                iCode2 = 99;
                                break;
                            case "d":
                                iCode2 = 100;
                                break;
                            case "e":
                                iCode2 = 101;
                                break;
                            case "f":
                                iCode2 = 102;
                                break;
                            case "g":
                                iCode2 = 103;
                                break;
                            case "h":
                                iCode2 = 104;
                                break;
                            case "i":
                                iCode2 = 105;
                                break;
                            case "j":
                                iCode2 = 106;
                                break;
                            case "k":
                                iCode2 = 107;
                                break;
                            case "l":
                                iCode2 = 108;
                                break;
                            case "m":
                                iCode2 = 109;
                                break;
                            case "n":
                                iCode2 = 110;
                                break;
                            case "o":
                                iCode2 = 111;
                                break;
                            case "p":
                                iCode2 = 112;
                                break;
                            case "q":
                                iCode2 = 113;
                                break;
                            case "r":
                                iCode2 = 114;
                                break;
                            case "s":
                                iCode2 = 115;
                                break;
                            case "t":
                                iCode2 = 116;
                                break;
                            case "u":
                                iCode2 = 117;
                                break;
                            case "v":
                                iCode2 = 118;
                                break;
                            case "w":
                                iCode2 = 119;
                                break;
                            case "x":
                                iCode2 = 120;
                                break;
                            case "y":
                                iCode2 = 121;
                                break;
                            case "z":
                                iCode2 = 122;
                                break;
                            case "%":
                                iCode2 = 37;
                                break;
                            // Example: p1 = 1, p2 = 2, p3 = 3, ch2 "=". With ch3 "5" it ends here
                            // as 32, while with ch3 ":" the next table gives 61.
                            default:
                                iCode2 = 32;
                                break;
                        }
                    }
                    else
                    {
                        // These are the lower codes, as in the table at line 42. Here "Ç", "Ú",
                        // "Û" and "í" choose between two codes by what ch1 is. Reached when ch3 is
                        // a space or ":".
                        switch (ch2)
                        {
                            case "Ç":
                                // This is the same list as at line 1005 but without character 248.
                                // "Ç" after "æ" gives 144, and after "È" it gives 145.
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    iCode2 = 144;
                                else
                                    iCode2 = 145;
                                // Example: p1 = 1, p2 = 2, p3 = 3, ch1 "Ñ", ch2 "Ç", ch3 " " gives
                                // 144. With ch1 "ø" (character 248) this table gives 145, while
                                // the table for a following non-space would give 144.
                                break;
                            case "Â":
                                iCode2 = 141;
                                break;
                            case "È":
                                iCode2 = 146;
                                break;
                            case "\u0081":
                                iCode2 = 148;
                                break;
                            case "Ê":
                                iCode2 = 150;
                                break;
                            case "Ë":
                                iCode2 = 152;
                                break;
                            case "Ì":
                                iCode2 = 154;
                                break;
                            case "\u008D":
                                iCode2 = 156;
                                break;
                            case "Í":
                                iCode2 = 158;
                                break;
                            case "Î":
                                iCode2 = 160;
                                break;
                            case "Ï":
                                iCode2 = 162;
                                break;
                            case "Ð":
                                iCode2 = 163;
                                break;
                            case "Ñ":
                                iCode2 = 164;
                                break;
                            case "Ò":
                                iCode2 = 165;
                                break;
                            case "Ž":
                                iCode2 = 166;
                                break;
                            // "Ó" followed by ":" gets 167 here. Followed by a letter, with the
                            // same p values, it gets 168. Before a space it never reaches this
                            // table, because the guard sends it to the chain instead.
                            case "Ó":
                                iCode2 = 167;
                                break;
                            case "Ô":
                                iCode2 = 169;
                                break;
                            case "Õ":
                                iCode2 = 171;
                                break;
                            case "Ö":
                                iCode2 = 173;
                                break;
                            case "Ø":
                                iCode2 = 175;
                                break;
                            case "Ù":
                                iCode2 = 176;
                                break;
                            case "Ú":
                                // "Ú" gets 177 after a space or a listed character, else 178.
                                // These are lower than the 180 and 179 of the table at line 1002.
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    iCode2 = 177;

                                else iCode2 = 178;
                                // Example: ch1 "Ï", ch2 "Ú", ch3 ":" gives 177, and ch1 "c" gives
                                // 178. With all three p values different, "Ú" can give any code
                                // from 177 to 180. The choice depends on ch1 and on whether ch3 is
                                // a space or ":".
                                break;
                            case "Û":
                                // "Û" gets 181 after a space or a listed character, else 182. The
                                // table at line 1002 gives 184 or 183 in the same positions.
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    iCode2 = 181;
                                else
                                    iCode2 = 182;
                                // Across the last two tables, "Û" gives a code from 181 to 184. It
                                // gets 181 or 182 when ch3 is a space or ":", and 184 or 183
                                // otherwise. Within each pair, the first code is the one used
                                // after a listed character.
                                break;
                            case "Ý":
                                iCode2 = 185;
                                break;
                            case "Þ":
                                iCode2 = 187;
                                break;
                            case "˜":
                                iCode2 = 189;
                                break;
                            case "\u0090":
                                iCode2 = 191;
                                break;
                            case "á":
                                iCode2 = 193;
                                break;
                            case "ã":
                                iCode2 = 196;
                                break;
                            case "ä":
                                iCode2 = 198;
                                break;
                            case "æ":
                                iCode2 = 200;
                                break;
                            case "å":
                                iCode2 = 201;
                                break;
                            case "í":
                                // "í" gets 205 after a space or a listed character, else 204,
                                // matching the table at line 679.
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    iCode2 = 205;
                                else
                                    iCode2 = 204;
                                // Example: ch1 "æ", ch2 "í", ch3 ":" gives 205, and ch1 "d" gives
                                // 204. With the same p values and a ch3 that is neither a space
                                // nor ":", "í" is always 206.
                                break;
                            case "áÇ":
                                iCode2 = 194;
                                break;
                            case "1":
                                iCode2 = 129;
                                break;
                            case "2":
                                iCode2 = 130;
                                break;
                            case "3":
                                iCode2 = 131;
                                break;
                            case "4":
                                iCode2 = 132;
                                break;
                            case "5":
                                iCode2 = 133;
                                break;
                            case "6":
                                iCode2 = 134;
                                break;
                            case "7":
                                iCode2 = 135;
                                break;
                            case "8":
                                iCode2 = 136;
                                break;
                            case "9":
                                iCode2 = 137;
                                break;
                            case "0":
                                iCode2 = 128;
                                break;
                            case "/":
                                iCode2 = 47;
                                break;
                            case ".":
                                iCode2 = 46;
                                break;
                            case "?":
                                iCode2 = 140;
                                break;
                            case ":":
                                iCode2 = 58;
                                break;
                            case "-":
                                iCode2 = 45;
                                break;
                            case "+":
                                iCode2 = 43;
                                break;
                            // "=" has a code only in this table. In the other four tables it falls
                            // to the default and becomes 32, and the chain after the tables does
                            // not list it.
                            case "=":
                                iCode2 = 61;
                                break;
                            case "A":
                                iCode2 = 65;
                                break;
                            case "B":
                                iCode2 = 66;
                                break;
                            case "C":
                                iCode2 = 67;
                                break;
                            case "D":
                                iCode2 = 68;
                                break;
                            case "E":
                                iCode2 = 69;
                                break;
                            case "F":
                                iCode2 = 70;
                                break;
                            case "G":
                                iCode2 = 71;
                                break;
                            case "H":
                                iCode2 = 72;
                                break;
                            case "I":
                                iCode2 = 73;
                                break;
                            case "J":
                                iCode2 = 74;
                                break;
                            case "K":
                                iCode2 = 75;
                                break;
                            case "L":
                                iCode2 = 76;
                                break;
                            case "M":
                                iCode2 = 77;
                                break;
                            case "N":
                                iCode2 = 78;
                                break;
                            case "O":
                                iCode2 = 79;
                                break;
                            case "P":
                                iCode2 = 80;
                                break;
                            case "Q":
                                iCode2 = 81;
                                break;
                            case "R":
                                iCode2 = 82;
                                break;
                            case "S":
                                iCode2 = 83;
                                break;
                            case "T":
                                iCode2 = 84;
                                break;
                            case "U":
                                iCode2 = 85;
                                break;
                            case "V":
                                iCode2 = 86;
                                break;
                            case "W":
                                iCode2 = 87;
                                break;
                            case "X":
                                iCode2 = 88;
                                break;
                            case "Y":
                                iCode2 = 89;
                                break;
                            case "Z":
                                iCode2 = 90;
                                break;
                            case "a":
                                iCode2 = 97;
                                break;
                            case "b":
                                iCode2 = 98;
                                break;
                            case "c":
                                iCode2 = 99;
                                break;
                            case "d":
                                iCode2 = 100;
                                break;
                            case "e":
                                iCode2 = 101;
                                break;
                            case "f":
                                iCode2 = 102;
                                break;
                            case "g":
                                iCode2 = 103;
                                break;
                            case "h":
                                iCode2 = 104;
                                break;
                            case "i":
                                iCode2 = 105;
                                break;
                            case "j":
                                iCode2 = 106;
                                break;
                            case "k":
                                iCode2 = 107;
                                break;
                            case "l":
                                iCode2 = 108;
                                break;
                            case "m":
                                iCode2 = 109;
                                break;
                            case "n":
                                iCode2 = 110;
                                break;
                            case "o":
                                iCode2 = 111;
                                break;
                            case "p":
                                iCode2 = 112;
                                break;
                            case "q":
                                iCode2 = 113;
                                break;
                            case "r":
                                iCode2 = 114;
                                break;
                            case "s":
                                iCode2 = 115;
                                break;
                            case "t":
                                iCode2 = 116;
                                break;
                            case "u":
                                iCode2 = 117;
                                break;
                            case "v":
                                iCode2 = 118;
                                break;
                            case "w":
                                iCode2 = 119;
                                break;
                            case "x":
                                iCode2 = 120;
                                break;
                            case "y":
                                iCode2 = 121;
                                break;
                            case "z":
                                iCode2 = 122;
                                break;
                            case "%":
                                iCode2 = 37;
                                break;
                            // A character that no table knows, such as "é", leaves any of the five
                            // defaults as 32. It then reaches the chain after the tables, is not
                            // listed there, and is returned as 32, the same as a real space.
                            default:
                                iCode2 = 32;
                                break;
                        }
                    }
                }
            }
            // Two kinds of character arrive here with -1 or 32: those that cleared b1, and those
            // no table lists. A listed character is given its own character code; anything else
            // keeps what it has. Every character that can clear b1 (210 to 212 and 216 to 219) has
            // an arm in this chain, so the method returns a code and not -1. If a character is
            // added to the b1 tests, it needs a matching arm here. A real space arrives as 32, is
            // not listed, and stays 32.
            if (ch2 != "")
                if (iCode2 == -1 || iCode2 == 32)
                    if (Convert.ToChar(ch2) == 251)
                    {
                        // Each arm converts ch2 again with Convert.ToChar, so ch2 must be exactly
                        // one character by this point. A null ch2 passes the empty-string test and
                        // then throws an ArgumentNullException. An unlisted string of two or more
                        // characters throws a FormatException. Every arm compares a different
                        // code, so their order does not decide which one matches. Example: ch2 "û"
                        // has no table entry, arrives as 32 and leaves as 251.
                        iCode2 = 251;
                    }
                    else if (Convert.ToChar(ch2) == 248)
                    {
                        // Character 248 has no table entry. As ch2 it always arrives here as 32
                        // and leaves as 248, whatever the p values.
                        iCode2 = 248;
                    }
                    else if (Convert.ToChar(ch2) == 249)
                    {
                        // The codes 241 to 245, 248, 249 and 251 keep their own value through this
                        // chain. The nearby codes 246, 247 and 250 are not listed, so a ch2 with
                        // one of those codes stays 32.
                        iCode2 = 249;
                    }
                    else if (Convert.ToChar(ch2) == 245)
                    {
                        iCode2 = 245;
                    }
                    else if (Convert.ToChar(ch2) == 244)
                    {
                        iCode2 = 244;
                    }
                    else if (Convert.ToChar(ch2) == 243)
                    {
                        iCode2 = 243;
                    }
                    else if (Convert.ToChar(ch2) == 242)
                    {
                        iCode2 = 242;
                    }
                    else if (Convert.ToChar(ch2) == 241)
                    {
                        iCode2 = 241;
                    }
                    else if (Convert.ToChar(ch2) == 138)
                    {
                        // No table assigns 138, which lies just past the digit codes 128 to 137.
                        // So a ch2 of character 138 keeps 138 without clashing with a digit.
                        iCode2 = 138;
                    }
                    else if (Convert.ToChar(ch2) == '*')
                    {
                        // The asterisk and the square brackets are the only ASCII punctuation
                        // handled here instead of in the tables. They keep 42, 91 and 93 for any p
                        // values and neighbours.
                        iCode2 = 42;
                    }
                    else if (Convert.ToChar(ch2) == 229)
                    {
                        iCode2 = 229;
                    }
                    else if (Convert.ToChar(ch2) == 224)
                    {
                        // Character 224 has no table entry, so it always arrives here as 32 and
                        // leaves as 224.
                        iCode2 = 224;
                    }
                    else if (Convert.ToChar(ch2) == 228)
                    {
                        iCode2 = 228;
                    }
                    else if (Convert.ToChar(ch2) == '[')
                    {
                        iCode2 = 91;
                    }
                    else if (Convert.ToChar(ch2) == ']')
                    {
                        iCode2 = 93;
                    }
                    else if (Convert.ToChar(ch2) == 221)
                    {

                    }
                    else if (Convert.ToChar(ch2) == 210)
                    {
                        // "Ò" reaches this arm only when b1 was cleared. When b1 is set, the
                        // tables already gave it 165, which is neither -1 nor 32, so the whole
                        // chain is skipped.
                        iCode2 = 210;
                    }
                    else if (Convert.ToChar(ch2) == 220)
                    {
                        // Character 220 has no entry in any table. It always arrives here as 32
                        // and leaves with its own code, 220. It is also the character that, next
                        // to the b1 letters, sends them down this chain.
                        iCode2 = 220;
                    }
                    else if (Convert.ToChar(ch2) == 217)
                    {
                        // Codes 217, 216, 218, 219, 211 and 212 are the "Ù", "Ø", "Ú", "Û", "Ó"
                        // and "Ô" letters. They come here only when b1 was cleared; otherwise a
                        // table has already given them a letter code.
                        iCode2 = 217;
                    }
                    else if (Convert.ToChar(ch2) == 216)
                    {
                        // Example: ch2 "Ø" before a space ends here as 216. Before a letter, with
                        // p1 equal to p2, the table gives it 175 instead.
                        iCode2 = 216;
                    }
                    else if (Convert.ToChar(ch2) == 218)
                    {
                        // Example: ch1 " ", ch2 "Ú" clears b1 at the top, so iCode2 is still -1
                        // here and becomes 218. With ch1 "b", a table gives a code from 177 to 180
                        // instead.
                        iCode2 = 218;
                    }
                    else if (Convert.ToChar(ch2) == 219)
                    {
                        // Example: ch2 "Û" followed by character 220 clears b1 and ends here as
                        // 219.
                        iCode2 = 219;
                    }
                    else if (Convert.ToChar(ch2) == 211)
                    {
                        // Example: ch2 "Ó" followed by a space clears b1, reaches this arm with -1
                        // and becomes 211.
                        iCode2 = 211;
                    }
                    else if (Convert.ToChar(ch2) == 212)
                    {
                        // Example: ch1 " ", ch2 "Ô" gives 212. With ch1 "b" and p1 equal to p2, a
                        // table gives 169 before a space or 170 otherwise.
                        iCode2 = 212;
                    }

            // Every code assigned above lies between 32 and 251, so the result fits in one byte.
            return iCode2;
        }
    }
}

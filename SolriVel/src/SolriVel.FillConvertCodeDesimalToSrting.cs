/*
 * Turns numeric codes received from a device into text and converts barcode digits to and from a
 * fixed set of byte values. It also builds and sends request frames over the serial link
 * (clock/date, weight, manager lock, version model, version, direct memory read) and waits for the
 * reply. Each request follows the same order: check readiness, run an initializer for the command,
 * fill the frame bytes, turn them into chars with code page 1256, call sendTOcom, log, and pass
 * the result through TeminatingSendCommand. Two frame layouts are chosen by NewVersion: a 4- or
 * 6-byte frame checked by BSD, or a 5- or 10-byte frame checked by CRC. WaitForResponse polls
 * shared flags (SAnswered, SBusy, WrongAck, SValid) until one is set or CommandTimeout passes,
 * then clears part of that shared state.
 */
using System;
using System.Data;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Management;
namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Builds the text one element at a time and hands it back through the ref parameter Str.
        /// Each element is matched as a whole string against the cases below, and the mapped
        /// character is appended. For example {"33","65","0","17"} grows as "A", "Aa", "Aa ", "Aa
        /// 1", and Str ends as "Aa 1". An element that matches no case adds nothing and is skipped
        /// silently, so the output can be shorter than the input array.
        /// </summary>
        private void FillConvertCodeDesimalToSrting(string[] codeToString, ref string Str)
        {
            // tmp is the running result. In every case the empty-string test gives the same text
            // as plain appending, because "" + X is X. A new case can therefore be written either
            // way without changing the output.
            string tmp = "";
            string[] MessageBytes = new string[codeToString.Length];
            // The cast assignment makes MessageBytes refer to the caller's own array. The loop
            // only reads from it, so the caller's array is left unchanged.
            MessageBytes = (string[])codeToString;

            tmp = string.Empty;
            int iterations;
            // Visits every index from 0 to Length - 1 in order, so characters come out in array
            // order. With an empty array the loop body never runs, and Str keeps whatever value
            // the caller passed in.
            for (iterations = 0; iterations <= MessageBytes.Length - 1; iterations++)
            {

                // Matching is exact and ordinal. "1" does not match "01", and "033" or " 33" match
                // nothing. Only the space code also has a one-digit form ("0"), so callers must
                // pass two-digit strings for codes below 10.
                switch (MessageBytes[iterations])
                {
                    // "0" and "00" both append a space. Spaces at either end of the finished text
                    // are removed by the Trim after the loop, so only spaces between other
                    // characters survive.
                    case "0":
                        if (tmp == string.Empty)
                            tmp = " ";
                        else
                            tmp = tmp + " ";
                        break;
                    case "00":
                        if (tmp == string.Empty)
                            tmp = " ";
                        else
                            tmp = tmp + " ";
                        break;
                    case "01":
                        if (tmp == string.Empty)
                            tmp = "!";
                        else
                            tmp = tmp + "!";
                        break;
                    // "02" appends a double-quote character, written with an escape inside the
                    // literal.
                    case "02":
                        if (tmp == string.Empty)
                            tmp = "\"";
                        else
                            tmp = tmp + "\"";
                        break;
                    case "03":
                        if (tmp == string.Empty)
                            tmp = "#";
                        else
                            tmp = tmp + "#";
                        break;
                    case "04":
                        if (tmp == string.Empty)
                            tmp = "$";
                        else
                            tmp = tmp + "$";
                        break;
                    case "05":
                        if (tmp == string.Empty)
                            tmp = "%";
                        else
                            tmp = tmp + "%";
                        break;
                    case "06":
                        if (tmp == string.Empty)
                            tmp = "&";
                        else
                            tmp = tmp + "&";
                        break;
                    case "08":
                        if (tmp == string.Empty)
                            tmp = "(";
                        else
                            tmp = tmp + "(";
                        break;
                    case "09":
                        if (tmp == string.Empty)
                            tmp = ")";
                        else
                            tmp = tmp + ")";
                        break;
                    // From "10" on, the codes follow the printable order of the table. "10" is
                    // '*', "11" is '+', and so on through "15" for '/'.
                    case "10":
                        if (tmp == string.Empty)
                            tmp = "*";
                        else
                            tmp = tmp + "*";
                        break;
                    case "11":
                        if (tmp == string.Empty)
                            tmp = "+";
                        else
                            tmp = tmp + "+";
                        break;
                    case "12":
                        if (tmp == string.Empty)
                            tmp = ",";
                        else
                            tmp = tmp + ",";
                        break;
                    case "13":
                        if (tmp == string.Empty)
                            tmp = "-";
                        else
                            tmp = tmp + "-";
                        break;
                    case "14":
                        if (tmp == string.Empty)
                            tmp = ".";
                        else
                            tmp = tmp + ".";
                        break;
                    case "15":
                        if (tmp == string.Empty)
                            tmp = "/";
                        else
                            tmp = tmp + "/";
                        break;
                    // "16" to "25" give the digits '0' to '9', so the digit equals the code minus
                    // 16. For example "20" gives 20 - 16 = 4 and appends "4".
                    case "16":
                        if (tmp == string.Empty)
                            tmp = "0";
                        else
                            tmp = tmp + "0";
                        break;
                    case "17":
                        if (tmp == string.Empty)
                            tmp = "1";
                        else
                            tmp = tmp + "1";
                        break;
                    case "18":
                        if (tmp == string.Empty)
                            tmp = "2";
                        else
                            tmp = tmp + "2";
                        break;
                    case "19":
                        if (tmp == string.Empty)
                            tmp = "3";
                        else
                            tmp = tmp + "3";
                        break;
                    case "20":
                        if (tmp == string.Empty)
                            tmp = "4";
                        else
                            tmp = tmp + "4";
                        break;
                    case "21":
                        if (tmp == string.Empty)
                            tmp = "5";
                        else
                            tmp = tmp + "5";
                        break;
                    case "22":
                        if (tmp == string.Empty)
                            tmp = "6";
                        else
                            tmp = tmp + "6";
                        break;
                    case "23":
                        if (tmp == string.Empty)
                            tmp = "7";
                        else
                            tmp = tmp + "7";
                        break;
                    case "24":
                        if (tmp == string.Empty)
                            tmp = "8";
                        else
                            tmp = tmp + "8";
                        break;
                    case "25":
                        if (tmp == string.Empty)
                            tmp = "9";
                        else
                            tmp = tmp + "9";
                        break;
                    // "26" to "32" give the punctuation marks between '9' and 'A' in table order:
                    // ':' through '@'.
                    case "26":
                        if (tmp == string.Empty)
                            tmp = ":";
                        else
                            tmp = tmp + ":";
                        break;
                    case "27":
                        if (tmp == string.Empty)
                            tmp = ";";
                        else
                            tmp = tmp + ";";
                        break;
                    case "28":
                        if (tmp == string.Empty)
                            tmp = "<";
                        else
                            tmp = tmp + "<";
                        break;
                    case "29":
                        if (tmp == string.Empty)
                            tmp = "=";
                        else
                            tmp = tmp + "=";
                        break;
                    case "30":
                        if (tmp == string.Empty)
                            tmp = ">";
                        else
                            tmp = tmp + ">";
                        break;
                    case "31":
                        if (tmp == string.Empty)
                            tmp = "?";
                        else
                            tmp = tmp + "?";
                        break;
                    case "32":
                        if (tmp == string.Empty)
                            tmp = "@";
                        else
                            tmp = tmp + "@";
                        break;
                    // "33" to "58" give 'A' to 'Z', so the letter is the code minus 33 counted
                    // from 'A'. For example "58" gives 58 - 33 = 25, the 26th letter, 'Z'.
                    case "33":
                        if (tmp == string.Empty)
                            tmp = "A";
                        else
                            tmp = tmp + "A";
                        break;
                    case "34":
                        if (tmp == string.Empty)
                            tmp = "B";
                        else
                            tmp = tmp + "B";
                        break;
                    case "35":
                        if (tmp == string.Empty)
                            tmp = "C";
                        else
                            tmp = tmp + "C";
                        break;
                    case "36":
                        if (tmp == string.Empty)
                            tmp = "D";
                        else
                            tmp = tmp + "D";
                        break;
                    case "37":
                        if (tmp == string.Empty)
                            tmp = "E";
                        else
                            tmp = tmp + "E";
                        break;
                    case "38":
                        if (tmp == string.Empty)
                            tmp = "F";
                        else
                            tmp = tmp + "F";
                        break;
                    case "39":
                        if (tmp == string.Empty)
                            tmp = "G";
                        else
                            tmp = tmp + "G";
                        break;
                    case "40":
                        if (tmp == string.Empty)
                            tmp = "H";
                        else
                            tmp = tmp + "H";
                        break;
                    case "41":
                        if (tmp == string.Empty)
                            tmp = "I";
                        else
                            tmp = tmp + "I";
                        break;
                    case "42":
                        if (tmp == string.Empty)
                            tmp = "J";
                        else
                            tmp = tmp + "J";
                        break;
                    case "43":
                        if (tmp == string.Empty)
                            tmp = "K";
                        else
                            tmp = tmp + "K";
                        break;
                    case "44":
                        if (tmp == string.Empty)
                            tmp = "L";
                        else
                            tmp = tmp + "L";
                        break;
                    case "45":
                        if (tmp == string.Empty)
                            tmp = "M";
                        else
                            tmp = tmp + "M";
                        break;
                    case "46":
                        if (tmp == string.Empty)
                            tmp = "N";
                        else
                            tmp = tmp + "N";
                        break;
                    case "47":
                        if (tmp == string.Empty)
                            tmp = "O";
                        else
                            tmp = tmp + "O";
                        break;
                    case "48":
                        if (tmp == string.Empty)
                            tmp = "P";
                        else
                            tmp = tmp + "P";
                        break;
                    case "49":
                        if (tmp == string.Empty)
                            tmp = "Q";
                        else
                            tmp = tmp + "Q";
                        break;
                    case "50":
                        if (tmp == string.Empty)
                            tmp = "R";
                        else
                            tmp = tmp + "R";
                        break;
                    case "51":
                        if (tmp == string.Empty)
                            tmp = "S";
                        else
                            tmp = tmp + "S";
                        break;
                    case "52":
                        if (tmp == string.Empty)
                            tmp = "T";
                        else
                            tmp = tmp + "T";
                        break;
                    case "53":
                        if (tmp == string.Empty)
                            tmp = "U";
                        else
                            tmp = tmp + "U";
                        break;
                    case "54":
                        if (tmp == string.Empty)
                            tmp = "V";
                        else
                            tmp = tmp + "V";
                        break;
                    case "55":
                        if (tmp == string.Empty)
                            tmp = "W";
                        else
                            tmp = tmp + "W";
                        break;
                    case "56":
                        if (tmp == string.Empty)
                            tmp = "X";
                        else
                            tmp = tmp + "X";
                        break;
                    case "57":
                        if (tmp == string.Empty)
                            tmp = "Y";
                        else
                            tmp = tmp + "Y";
                        break;
                    case "58":
                        if (tmp == string.Empty)
                            tmp = "Z";
                        else
                            tmp = tmp + "Z";
                        break;
                    // "59" to "64" give the bracket and symbol characters that sit between the
                    // upper-case and lower-case letters.
                    case "59":
                        if (tmp == string.Empty)
                            tmp = "[";
                        else
                            tmp = tmp + "[";
                        break;
                    // "60" appends a single backslash, written as a verbatim literal so the
                    // backslash is not an escape.
                    case "60":
                        if (tmp == string.Empty)
                            tmp = @"\";
                        else
                            tmp = tmp + @"\";
                        break;
                    case "61":
                        if (tmp == string.Empty)
                            tmp = "]";
                        else
                            tmp = tmp + "]";
                        break;
                    case "62":
                        if (tmp == string.Empty)
                            tmp = "^";
                        else
                            tmp = tmp + "^";
                        break;
                    case "63":
                        if (tmp == string.Empty)
                            tmp = "_";
                        else
                            tmp = tmp + "_";
                        break;
                    // "64" appends an apostrophe, not a backtick.
                    case "64":
                        if (tmp == string.Empty)
                            tmp = "'";
                        else
                            tmp = tmp + "'";
                        break;
                    // "65" to "90" give 'a' to 'z'. For example "65" appends "a" and "90" appends
                    // "z", so the lower-case letters sit 32 codes above the upper-case ones.
                    case "65":
                        if (tmp == string.Empty)
                            tmp = "a";
                        else
                            tmp = tmp + "a";
                        break;
                    case "66":
                        if (tmp == string.Empty)
                            tmp = "b";
                        else
                            tmp = tmp + "b";
                        break;
                    case "67":
                        if (tmp == string.Empty)
                            tmp = "c";
                        else
                            tmp = tmp + "c";
                        break;
                    case "68":
                        if (tmp == string.Empty)
                            tmp = "d";
                        else
                            tmp = tmp + "d";
                        break;
                    case "69":
                        if (tmp == string.Empty)
                            tmp = "e";
                        else
                            tmp = tmp + "e";
                        break;
                    case "70":
                        if (tmp == string.Empty)
                            tmp = "f";
                        else
                            tmp = tmp + "f";
                        break;
                    case "71":
                        if (tmp == string.Empty)
                            tmp = "g";
                        else
                            tmp = tmp + "g";
                        break;
                    case "72":
                        if (tmp == string.Empty)
                            tmp = "h";
                        else
                            tmp = tmp + "h";
                        break;
                    case "73":
                        if (tmp == string.Empty)
                            tmp = "i";
                        else
                            tmp = tmp + "i";
                        break;
                    case "74":
                        if (tmp == string.Empty)
                            tmp = "j";
                        else
                            tmp = tmp + "j";
                        break;
                    case "75":
                        if (tmp == string.Empty)
                            tmp = "k";
                        else
                            tmp = tmp + "k";
                        break;
                    case "76":
                        if (tmp == string.Empty)
                            tmp = "l";
                        else
                            tmp = tmp + "l";
                        break;
                    case "77":
                        if (tmp == string.Empty)
                            tmp = "m";
                        else
                            tmp = tmp + "m";
                        break;
                    case "78":
                        if (tmp == string.Empty)
                            tmp = "n";
                        else
                            tmp = tmp + "n";
                        break;
                    case "79":
                        if (tmp == string.Empty)
                            tmp = "o";
                        else
                            tmp = tmp + "o";
                        break;
                    case "80":
                        if (tmp == string.Empty)
                            tmp = "p";
                        else
                            tmp = tmp + "p";
                        break;
                    case "81":
                        if (tmp == string.Empty)
                            tmp = "q";
                        else
                            tmp = tmp + "q";
                        break;
                    case "82":
                        if (tmp == string.Empty)
                            tmp = "r";
                        else
                            tmp = tmp + "r";
                        break;
                    case "83":
                        if (tmp == string.Empty)
                            tmp = "s";
                        else
                            tmp = tmp + "s";
                        break;
                    case "84":
                        if (tmp == string.Empty)
                            tmp = "t";
                        else
                            tmp = tmp + "t";
                        break;
                    case "85":
                        if (tmp == string.Empty)
                            tmp = "u";
                        else
                            tmp = tmp + "u";
                        break;
                    case "86":
                        if (tmp == string.Empty)
                            tmp = "v";
                        else
                            tmp = tmp + "v";
                        break;
                    case "87":
                        if (tmp == string.Empty)
                            tmp = "w";
                        else
                            tmp = tmp + "w";
                        break;
                    case "88":
                        if (tmp == string.Empty)
                            tmp = "x";
                        else
                            tmp = tmp + "x";
                        break;
                    case "89":
                        if (tmp == string.Empty)
                            tmp = "y";
                        else
                            tmp = tmp + "y";
                        break;
                    case "90":
                        if (tmp == string.Empty)
                            tmp = "z";
                        else
                            tmp = tmp + "z";
                        break;
                    case "91":
                        if (tmp == string.Empty)
                            tmp = "{";
                        else
                            tmp = tmp + "{";
                        break;
                    case "92":
                        if (tmp == string.Empty)
                            tmp = "|";
                        else
                            tmp = tmp + "|";
                        break;
                    case "93":
                        if (tmp == string.Empty)
                            tmp = "}";
                        else
                            tmp = tmp + "}";
                        break;
                    // "94" is the last code of the first range. Strings from "95" to "127" have no
                    // case and add nothing.
                    case "94":
                        if (tmp == string.Empty)
                            tmp = "~";
                        else
                            tmp = tmp + "~";
                        break;
                    // From "128" the codes map to Arabic-script letters. Several adjacent codes
                    // often map to the same letter: "128" and "129" both append "آ", and "130" and
                    // "131" both append "ا". Decoding therefore cannot be reversed uniquely.
                    case "128":
                        if (tmp == string.Empty)
                            tmp = "آ";
                        else
                            tmp = tmp + "آ";
                        break;
                    case "129":
                        if (tmp == string.Empty)
                            tmp = "آ";
                        else
                            tmp = tmp + "آ";
                        break;
                    case "130":
                        if (tmp == string.Empty)
                            tmp = "ا";
                        else
                            tmp = tmp + "ا";
                        break;
                    case "131":
                        if (tmp == string.Empty)
                            tmp = "ا";
                        else
                            tmp = tmp + "ا";
                        break;
                    case "132":
                        if (tmp == string.Empty)
                            tmp = "ب";
                        else
                            tmp = tmp + "ب";
                        break;
                    case "133":
                        if (tmp == string.Empty)
                            tmp = "ب";
                        else
                            tmp = tmp + "ب";
                        break;
                    case "134":
                        if (tmp == string.Empty)
                            tmp = "پ";
                        else
                            tmp = tmp + "پ";
                        break;
                    case "135":
                        if (tmp == string.Empty)
                            tmp = "پ";
                        else
                            tmp = tmp + "پ";
                        break;
                    case "136":
                        if (tmp == string.Empty)
                            tmp = "ت";
                        else
                            tmp = tmp + "ت";
                        break;
                    case "137":
                        if (tmp == string.Empty)
                            tmp = "ت";
                        else
                            tmp = tmp + "ت";
                        break;
                    case "138":
                        if (tmp == string.Empty)
                            tmp = "ث";
                        else
                            tmp = tmp + "ث";
                        break;
                    case "139":
                        if (tmp == string.Empty)
                            tmp = "ث";
                        else
                            tmp = tmp + "ث";
                        break;
                    case "140":
                        if (tmp == string.Empty)
                            tmp = "ج";
                        else
                            tmp = tmp + "ج";
                        break;
                    case "141":
                        if (tmp == string.Empty)
                            tmp = "ج";
                        else
                            tmp = tmp + "ج";
                        break;
                    case "142":
                        if (tmp == string.Empty)
                            tmp = "چ";
                        else
                            tmp = tmp + "چ";
                        break;
                    case "143":
                        if (tmp == string.Empty)
                            tmp = "چ";
                        else
                            tmp = tmp + "چ";
                        break;
                    case "144":
                        if (tmp == string.Empty)
                            tmp = "ح";
                        else
                            tmp = tmp + "ح";
                        break;
                    case "145":
                        if (tmp == string.Empty)
                            tmp = "ح";
                        else
                            tmp = tmp + "ح";
                        break;
                    case "146":
                        if (tmp == string.Empty)
                            tmp = "خ";
                        else
                            tmp = tmp + "خ";
                        break;
                    case "147":
                        if (tmp == string.Empty)
                            tmp = "خ";
                        else
                            tmp = tmp + "خ";
                        break;
                    // "148" to "152" each have a letter of their own, unlike the paired codes
                    // around them.
                    case "148":
                        if (tmp == string.Empty)
                            tmp = "د";
                        else
                            tmp = tmp + "د";
                        break;
                    case "149":
                        if (tmp == string.Empty)
                            tmp = "ذ";
                        else
                            tmp = tmp + "ذ";
                        break;
                    case "150":
                        if (tmp == string.Empty)
                            tmp = "ر";
                        else
                            tmp = tmp + "ر";
                        break;
                    case "151":
                        if (tmp == string.Empty)
                            tmp = "ز";
                        else
                            tmp = tmp + "ز";
                        break;
                    case "152":
                        if (tmp == string.Empty)
                            tmp = "ژ";
                        else
                            tmp = tmp + "ژ";
                        break;
                    case "153":
                        if (tmp == string.Empty)
                            tmp = "س";
                        else
                            tmp = tmp + "س";
                        break;
                    case "154":
                        if (tmp == string.Empty)
                            tmp = "س";
                        else
                            tmp = tmp + "س";
                        break;
                    case "155":
                        if (tmp == string.Empty)
                            tmp = "ش";
                        else
                            tmp = tmp + "ش";
                        break;
                    case "156":
                        if (tmp == string.Empty)
                            tmp = "ش";
                        else
                            tmp = tmp + "ش";
                        break;
                    case "157":
                        if (tmp == string.Empty)
                            tmp = "ص";
                        else
                            tmp = tmp + "ص";
                        break;
                    case "158":
                        if (tmp == string.Empty)
                            tmp = "ص";
                        else
                            tmp = tmp + "ص";
                        break;
                    case "159":
                        if (tmp == string.Empty)
                            tmp = "ض";
                        else
                            tmp = tmp + "ض";
                        break;
                    case "160":
                        if (tmp == string.Empty)
                            tmp = "ض";
                        else
                            tmp = tmp + "ض";
                        break;
                    case "161":
                        if (tmp == string.Empty)
                            tmp = "ط";
                        else
                            tmp = tmp + "ط";
                        break;
                    case "162":
                        if (tmp == string.Empty)
                            tmp = "ظ";
                        else
                            tmp = tmp + "ظ";
                        break;
                    case "163":
                        if (tmp == string.Empty)
                            tmp = "ع";
                        else
                            tmp = tmp + "ع";
                        break;
                    case "164":
                        if (tmp == string.Empty)
                            tmp = "ع";
                        else
                            tmp = tmp + "ع";
                        break;
                    // "163" to "166" all append the same letter "ع", and "167" to "170" all append
                    // "غ". Up to four codes collapse onto one character.
                    case "165":
                        if (tmp == string.Empty)
                            tmp = "ع";
                        else
                            tmp = tmp + "ع";
                        break;
                    case "166":
                        if (tmp == string.Empty)
                            tmp = "ع";
                        else
                            tmp = tmp + "ع";
                        break;
                    case "167":
                        if (tmp == string.Empty)
                            tmp = "غ";
                        else
                            tmp = tmp + "غ";
                        break;
                    case "168":
                        if (tmp == string.Empty)
                            tmp = "غ";
                        else
                            tmp = tmp + "غ";
                        break;
                    case "169":
                        if (tmp == string.Empty)
                            tmp = "غ";
                        else
                            tmp = tmp + "غ";
                        break;
                    case "170":
                        if (tmp == string.Empty)
                            tmp = "غ";
                        else
                            tmp = tmp + "غ";
                        break;
                    case "171":
                        if (tmp == string.Empty)
                            tmp = "ف";
                        else
                            tmp = tmp + "ف";
                        break;
                    case "172":
                        if (tmp == string.Empty)
                            tmp = "ف";
                        else
                            tmp = tmp + "ف";
                        break;
                    case "173":
                        if (tmp == string.Empty)
                            tmp = "ق";
                        else
                            tmp = tmp + "ق";
                        break;
                    case "174":
                        if (tmp == string.Empty)
                            tmp = "ق";
                        else
                            tmp = tmp + "ق";
                        break;
                    case "175":
                        if (tmp == string.Empty)
                            tmp = "ک";
                        else
                            tmp = tmp + "ک";
                        break;
                    case "176":
                        if (tmp == string.Empty)
                            tmp = "ک";
                        else
                            tmp = tmp + "ک";
                        break;
                    case "177":
                        if (tmp == string.Empty)
                            tmp = "گ";
                        else
                            tmp = tmp + "گ";
                        break;
                    case "178":
                        if (tmp == string.Empty)
                            tmp = "گ";
                        else
                            tmp = tmp + "گ";
                        break;
                    case "179":
                        if (tmp == string.Empty)
                            tmp = "ل";
                        else
                            tmp = tmp + "ل";
                        break;
                    case "180":
                        if (tmp == string.Empty)
                            tmp = "ل";
                        else
                            tmp = tmp + "ل";
                        break;
                    case "181":
                        if (tmp == string.Empty)
                            tmp = "م";
                        else
                            tmp = tmp + "م";
                        break;
                    case "182":
                        if (tmp == string.Empty)
                            tmp = "م";
                        else
                            tmp = tmp + "م";
                        break;
                    case "183":
                        if (tmp == string.Empty)
                            tmp = "ن";
                        else
                            tmp = tmp + "ن";
                        break;
                    case "184":
                        if (tmp == string.Empty)
                            tmp = "ن";
                        else
                            tmp = tmp + "ن";
                        break;
                    case "185":
                        if (tmp == string.Empty)
                            tmp = "و";
                        else
                            tmp = tmp + "و";
                        break;
                    // "186" to "189" all append "ه", and "190" to "193" all append "ی".
                    case "186":
                        if (tmp == string.Empty)
                            tmp = "ه";
                        else
                            tmp = tmp + "ه";
                        break;
                    case "187":
                        if (tmp == string.Empty)
                            tmp = "ه";
                        else
                            tmp = tmp + "ه";
                        break;
                    case "188":
                        if (tmp == string.Empty)
                            tmp = "ه";
                        else
                            tmp = tmp + "ه";
                        break;
                    case "189":
                        if (tmp == string.Empty)
                            tmp = "ه";
                        else
                            tmp = tmp + "ه";
                        break;
                    case "190":
                        if (tmp == string.Empty)
                            tmp = "ی";
                        else
                            tmp = tmp + "ی";
                        break;
                    case "191":
                        if (tmp == string.Empty)
                            tmp = "ی";
                        else
                            tmp = tmp + "ی";
                        break;
                    case "192":
                        if (tmp == string.Empty)
                            tmp = "ی";
                        else
                            tmp = tmp + "ی";
                        break;
                    case "193":
                        if (tmp == string.Empty)
                            tmp = "ی";
                        else
                            tmp = tmp + "ی";
                        break;
                    // "194" appends two characters ("اء"), and "196" also appends two ("لا"). For
                    // example {"196"} yields a two-character Str, so output length can exceed the
                    // number of codes.
                    case "194":
                        if (tmp == string.Empty)
                            tmp = "اء";
                        else
                            tmp = tmp + "اء";
                        break;
                    case "195":
                        if (tmp == string.Empty)
                            tmp = "ء";
                        else
                            tmp = tmp + "ء";
                        break;
                    case "196":
                        if (tmp == string.Empty)
                            tmp = "لا";
                        else
                            tmp = tmp + "لا";
                        break;
                }
                // Str is overwritten with the running text on every pass, so after the last
                // element it holds the full result. It is never read inside the loop, only
                // reassigned.
                Str = tmp;
            }
            // Trim strips whitespace from both ends only. For example {"0","33","0","34","0"}
            // builds " A B " and ends as "A B", keeping the inner space.
            Str = Str.Trim();
        }

        /// <summary>
        /// Maps each character of the barcode text to one byte from a fixed table of ten values,
        /// one per decimal digit. The array has the same length as the input, and position i
        /// corresponds to character i. For example "10" becomes {0x16, 0x45}.
        /// </summary>
        private byte[] FillConvertBarcodeStringToDigit(string Barcode)
        {
            // Every slot starts at 0. A character that is not a digit matches no case below, so
            // its slot stays 0 rather than being removed.
            byte[] BarcodeDig = new byte[Barcode.Length];

            for (int i = 0; i < Barcode.Length; i++)
            {
                // The ten byte values are all different, so FillConvertBarcodeDigitToString below
                // can map each one back to its digit.
                switch (Barcode[i])
                {
                    case '0':
                        BarcodeDig[i] = 0x45;
                        break;
                    case '1':
                        BarcodeDig[i] = 0x16;
                        break;
                    case '2':
                        BarcodeDig[i] = 0x1E;
                        break;
                    case '3':
                        BarcodeDig[i] = 0x26;
                        break;
                    case '4':
                        BarcodeDig[i] = 0x25;
                        break;
                    case '5':
                        BarcodeDig[i] = 0x2E;
                        break;
                    case '6':
                        BarcodeDig[i] = 0x36;
                        break;
                    case '7':
                        BarcodeDig[i] = 0x3D;
                        break;
                    case '8':
                        BarcodeDig[i] = 0x3E;
                        break;
                    case '9':
                        BarcodeDig[i] = 0x46;
                        break;
                }
            }
            return BarcodeDig;
        }

        /// <summary>
        /// Does the reverse of FillConvertBarcodeStringToDigit, using the same ten byte values. Any
        /// byte outside the table is skipped, so the text can be shorter than the array. For
        /// example "1A2" encodes to {0x16, 0x00, 0x1E}, and that array decodes to "12". Only input
        /// made of digits alone survives the round trip unchanged.
        /// </summary>
        private string FillConvertBarcodeDigitToString(byte[] Barcode)
        {
            // Starts empty, so an empty array gives an empty string, not null. Each recognised
            // byte appends one digit in array order.
            string tmp = string.Empty;
            for (int i = 0; i < Barcode.Length; i++)
            {
                switch (Barcode[i])
                {
                    case 0x45:
                        tmp += "0";
                        break;
                    case 0x16:
                        tmp += "1";
                        break;
                    case 0x1E:
                        tmp += "2";
                        break;
                    case 0x26:
                        tmp += "3";
                        break;
                    case 0x25:
                        tmp += "4";
                        break;
                    case 0x2E:
                        tmp += "5";
                        break;
                    case 0x36:
                        tmp += "6";
                        break;
                    case 0x3D:
                        tmp += "7";
                        break;
                    case 0x3E:
                        tmp += "8";
                        break;
                    case 0x46:
                        tmp += "9";
                        break;
                }
            }
            return tmp;
        }

        /// <summary>
        /// Sends the clock/date request in the frame layout chosen by NewVersion. It returns false
        /// without sending anything if isReadyForSendCommand refuses. Otherwise it returns whatever
        /// TeminatingSendCommand makes of the send result.
        /// </summary>
        public bool ReadClockDate()
        {
            bool Result = false;
            if (isReadyForSendCommand())
            {
                // The defaults of 5 bytes suit the older frame. The NewVersion branch replaces
                // both the length and the array with a 4-byte frame before filling it.
                byte MessageLen = 5;
                byte[] Message = new byte[MessageLen];
                char[] MessageChar;
                if (NewVersion)  //1+2+3+4 version
                {
                    MessageLen = 4;
                    Message = new byte[MessageLen];
                    // The newer layout uses _InitializForSendCommand with its own command code,
                    // here 0x06. This code matches the value placed in Message[3] (6). The
                    // initializer runs before the frame is built and sent.
                    _InitializForSendCommand(0x06);                    
                    // Newer frame layout: byte 0 is UniqueCodePC, byte 2 is the total frame length
                    // (4 here, equal to MessageLen), and byte 3 is the command code. Byte 1 is
                    // left for the BSD value.
                    Message[0] = UniqueCodePC;
                    Message[2] = 4;
                    Message[3] = 6;
                    // Byte 1 is filled last, once bytes 0, 2 and 3 are in place, because BSD is
                    // given the whole array. Setting it earlier would leave the value built from
                    // an incomplete frame.
                    Message[1] = BSD(Message, "");
                    // Code page 1256 is a single-byte encoding and gives one char per byte, so
                    // MessageLen also counts the chars passed to sendTOcom.
                    MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                }
                else
                {
                    // Older frame layout: bytes 0 and 1 are zero, byte 2 is the command code, byte
                    // 3 is that command's length from the commands table, and byte 4 is the CRC of
                    // the first four bytes. The commands table must have an entry at index 0x1C
                    // for this lookup.
                    const byte cClockDate = 0x1C;
                    InitializForSendCommand(cClockDate);
                    Message[0] = 0;
                    Message[1] = 0;
                    Message[2] = cClockDate;
                    Message[3] = commands[cClockDate].commandLen;
                    // The CRC is computed after bytes 0 to 3 are set, because it takes them as its
                    // arguments.
                    Message[4] = CRC(Message[0], Message[1], Message[2], Message[3]);
                    MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                }
                // Both branches converge here. The send result is logged, then handed to
                // TeminatingSendCommand, whose return value becomes the method's final result.
                Result = sendTOcom(MessageLen, MessageChar);
                WriteToLogFile("ReadClockDate :" + Result, "");
                Result = TeminatingSendCommand(Result);
            }
            return Result;
        }

        /// <summary>
        /// Same two frame layouts as ReadClockDate, but each branch runs its own readiness check.
        /// If that check fails, nothing is sent and false is returned. The newer frame uses command
        /// 0x07 and the older one 0x23.
        /// </summary>
        public bool ReadWeight()
        {
            bool Result = false;
            if (NewVersion)  //1+2+3+4 version
            {
                if (isReadyForSendCommand())
                {
                    byte MessageLen = 4;
                    byte[] Message = new byte[MessageLen];
                    // The code 0x07 given to the initializer matches Message[3] = 7 below.
                    _InitializForSendCommand(0x07);                    
                    Message[0] = UniqueCodePC;
                    Message[2] = 4;
                    Message[3] = 7;
                    // BSD runs after bytes 0, 2 and 3 are filled, as in the other newer-layout
                    // requests.
                    Message[1] = BSD(Message, "");
                    char[] MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                    Result = sendTOcom(MessageLen, MessageChar);
                    WriteToLogFile("ReadWeight :" + Result, "");
                    Result = TeminatingSendCommand(Result);
                }
            }
            else //1+2 version
            {
                if (isReadyForSendCommand())
                {
                    const byte cReadWeight = 0x23;
                    // The initializer receives the same code that is written into byte 2 and used
                    // to index the commands table.
                    InitializForSendCommand(cReadWeight);
                    byte MessageLen = 5;
                    byte[] Message = new byte[MessageLen];                    
                    Message[0] = 0;
                    Message[1] = 0;
                    Message[2] = cReadWeight;
                    Message[3] = commands[cReadWeight].commandLen;
                    Message[4] = CRC(Message[0], Message[1], Message[2], Message[3]);
                    char[] MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                    Result = sendTOcom(MessageLen, MessageChar);
                    WriteToLogFile("ReadWeight :" + Result, "");
                    Result = TeminatingSendCommand(Result);
                }
            }
            return Result;
        }

        /// <summary>
        /// Requests the manager lock state. The frame is built per NewVersion, and the send, log
        /// and termination steps then run once after either branch.
        /// </summary>
        public bool ReadManagerLock()
        {
            bool Result = false;
            if (isReadyForSendCommand())
            {
                byte MessageLen;
                byte[] Message;
                char[] MessageChar;
                if (NewVersion)  //1+2+3+4 version
                {
                    Message = new byte[4];
                    // The code 0x81 is 129 in decimal, the same value written into Message[3]
                    // below.
                    _InitializForSendCommand(0x81);                    
                    MessageLen = 4;
                    Message[0] = UniqueCodePC;
                    Message[2] = 4;
                    Message[3] = 129;
                    // The checksum byte is computed last, after the length and command bytes are
                    // set.
                    Message[1] = BSD(Message, "");
                    MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);

                }
                else
                {
                    // Older command code 0x21. Both the initializer and the commands table lookup
                    // use it.
                    const byte cManagerLock = 0x21;
                    InitializForSendCommand(cManagerLock);
                    MessageLen = 5;
                    Message = new byte[5];
                    Message[0] = 0;
                    Message[1] = 0;
                    Message[2] = cManagerLock;
                    Message[3] = commands[cManagerLock].commandLen;
                    Message[4] = CRC(Message[0], Message[1], Message[2], Message[3]);
                    MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                }
                Result = sendTOcom(MessageLen, MessageChar);
                WriteToLogFile("ReadManagerLock :" + Result, "");
                Result = TeminatingSendCommand(Result);
            }
            return Result;
        }

        /// <summary>
        /// Always uses the older 5-byte frame, whatever the value of NewVersion. The start and a
        /// refused send are recorded with SaveLog, while the send result goes to WriteToLogFile.
        /// </summary>
        public bool ReadScaleVersionModel()
        {
            SaveLog("Start ReadScaleVersionModel");
            bool Result = false;
            if (isReadyForSendCommand())
            {
                // Command 0x2D serves as the frame's byte 2, the commands table index, and the
                // initializer argument.
                const byte cScaleVersionModel = 0x2D;

                InitializForSendCommand(cScaleVersionModel);
                byte MessageLen = 5;
                byte[] Message = new byte[MessageLen];
                
                Message[0] = 0;
                Message[1] = 0;
                Message[2] = cScaleVersionModel;
                Message[3] = commands[cScaleVersionModel].commandLen;
                // Byte 4 is the CRC of the four header bytes above it, so those bytes must be set
                // first.
                Message[4] = CRC(Message[0], Message[1], Message[2], Message[3]);
                char[] MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                Result = sendTOcom(MessageLen, MessageChar);
                WriteToLogFile("ReadScaleVersionModel :" + Result, "");
                Result = TeminatingSendCommand(Result);
            }
            else
                SaveLog("ReadScaleVersionModel : دستور ارسال نشد");
            return Result;
        }

        /// <summary>
        /// Requests the version, choosing the frame layout by NewVersion. A refused readiness check
        /// is logged with SaveLog and returns false.
        /// </summary>
        public bool ReadVersion()
        {
            SaveLog("Start ReadVersion");
            bool Result = false;
            if (isReadyForSendCommand())
            {
                // The default of 5 is what the older branch sends. The newer branch overrides it
                // with 4 to match its shorter array.
                byte MessageLen = 5;
                byte[] Message;
                if (NewVersion)  //1+2+3+4 version
                {
                    Message = new byte[4];
                    // The code 0x0C equals the 12 written into Message[3].
                    _InitializForSendCommand(0x0C);
                    MessageLen = 4;                                      
                    Message[0] = UniqueCodePC;
                    Message[2] = 4;
                    Message[3] = 12;
                    Message[1] = BSD(Message, "");
                    char[] MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                    Result = sendTOcom(MessageLen, MessageChar);
                    WriteToLogFile("ReadVersion :" + Result, "");
                    Result = TeminatingSendCommand(Result);
                }
                else
                {
                    // Older command code 0x25. Here each branch sends, logs and terminates on its
                    // own instead of sharing a tail.
                    const byte cReadVersion = 0x25;
                    InitializForSendCommand(cReadVersion);
                    Message = new byte[5];
                    Message[0] = 0;
                    Message[1] = 0;
                    Message[2] = cReadVersion;
                    Message[3] = commands[cReadVersion].commandLen;
                    Message[4] = CRC(Message[0], Message[1], Message[2], Message[3]);
                    char[] MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                    Result = sendTOcom(MessageLen, MessageChar);
                    WriteToLogFile("ReadVersion :" + Result, "");
                    Result = TeminatingSendCommand(Result);
                }
            }
            else
                SaveLog("ReadVersion : دستور ارسال نشد");
            return Result;
        }

        /// <summary>
        /// Asks for the contents of one memory slot, given as a 16-bit number. The number is
        /// carried as two bytes in the frame. In the newer layout it sits at bytes 4 and 5; in the
        /// older layout it goes in a second 5-byte block after the header.
        /// </summary>
        public bool ReadDirectMemory(ushort memoryNumber)
        {
            byte[] MN = new byte[2];
            // BitConverter.GetBytes returns the bytes in the machine's byte order. On a
            // little-endian machine MN[0] is the low byte and MN[1] the high byte. Sending MN[1]
            // before MN[0] therefore puts the high byte first: 0x0102 gives MN = {0x02, 0x01} and
            // frame bytes 0x01, 0x02.
            MN = BitConverter.GetBytes(memoryNumber);
            bool Result = false;
            if (NewVersion)  //1+2+3+4 version
            {
                if (isReadyForSendCommand())
                {
                    // The code 0x3B equals the 59 written into Message[3].
                    _InitializForSendCommand(0x3B);                    
                    byte MessageLen = 6;
                    byte[] Message = new byte[MessageLen];
                    Message[0] = UniqueCodePC;
                    // The length byte is 6 because this frame carries two data bytes after the
                    // 4-byte header.
                    Message[2] = 6;
                    Message[3] = 59;
                    Message[4] = MN[1];
                    Message[5] = MN[0];
                    // BSD is computed after the memory bytes are in place, so it is given the
                    // whole 6-byte frame.
                    Message[1] = BSD(Message, "");
                    char[] MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                    Result = sendTOcom(MessageLen, MessageChar);
                    WriteToLogFile("ReadDirectMemory :" + Result, "");
                    Result = TeminatingSendCommand(Result);
                }
            }
            else //1+2 version
            {
                // The older path uses isReadyForSendRDM instead of isReadyForSendCommand as its
                // gate.
                if (isReadyForSendRDM())
                {
                    const byte cRDM = 0x16;
                    InitializForSendCommand(cRDM);
                    // The 10-byte older frame is two 5-byte blocks. Bytes 0 to 4 are the usual
                    // header with its own CRC. Bytes 5 to 9 hold the two memory bytes, two zero
                    // bytes, and a CRC over those four.
                    byte MessageLen = 10;
                    byte[] Message = new byte[MessageLen];
                    Message[0] = 0;
                    Message[1] = 0;
                    Message[2] = cRDM;
                    Message[3] = commands[cRDM].commandLen;
                    Message[4] = CRC(Message[0], Message[1], Message[2], Message[3]);
                    Message[5] = MN[1];
                    Message[6] = MN[0];
                    Message[7] = 0;
                    Message[8] = 0;
                    // The second CRC covers only bytes 5 to 8, so the data block carries its own
                    // check, separate from the header.
                    Message[9] = CRC(Message[5], Message[6], Message[7], Message[8]);                    
                    char[] MessageChar = (char[])Encoding.GetEncoding(1256).GetChars(Message);
                    // terminateCommand is reset just before sending. No other request method in
                    // this file does this.
                    terminateCommand = false;
                    Result = sendTOcom(MessageLen, MessageChar);
                    WriteToLogFile("ReadDirectMemory :" + Result, "");
                    Result = TeminatingSendCommand(Result);
                }
            }
            return Result;
        }
        /// <summary>
        /// Blocks the calling thread, polling about once per millisecond until SAnswered, SBusy,
        /// WrongAck or SValid becomes true, or until more than CommandTimeout milliseconds pass. It
        /// returns true only when SAnswered is set. In every other case it records an error through
        /// SetErrComment. The flags must be changed from outside this loop, such as by
        /// DataReceivedHandler, while it sleeps.
        /// </summary>
        private bool WaitForResponse()
        {
            bool Result = false;
            // WaitingAck is raised only when ActivationBusy is false. Either way, both are cleared
            // when the wait ends.
            if (!ActivationBusy)
                WaitingAck = true;
        

            DateTime d1 = new DateTime();
            DateTime d2 = new DateTime();

            bool isOK = true;
            // d1 marks the start of the wait, and each pass measures the elapsed time against it.
            d1 = DateTime.Now;
            double Interval = 0;
            bool IsTimeout = false;

            while (isOK)
            {
                // The sleep keeps the loop from spinning at full speed. The actual pause can be
                // longer than 1 ms, so the timeout is reached in steps of that size.
                Thread.Sleep(1);
                // Mono raises no DataReceived, so there the port's bytes are handed on here.
                if (mySerialPort != null && mySerialPort.IsOpen && mySerialPort.BytesToRead > 0 && Type.GetType("Mono.Runtime") != null)
                    DataReceivedHandler(mySerialPort, null);
                // Any one of the four flags ends the wait. Which one caused it is decided after
                // the loop.
                if (SAnswered || SBusy || WrongAck || SValid)
                {
                    isOK = false;
                }
                d2 = DateTime.Now;
                Interval = (d2 - d1).TotalMilliseconds;
                if (isOK)
                {
                    // The flags are tested again after the time is read, so a flag that turned
                    // true in between also ends the loop. The result chain below tests every flag
                    // before IsTimeout, so a flag always outranks a timeout.
                    if (SAnswered || SBusy || WrongAck || SValid)
                    {
                        isOK = false;
                    }
                    // The comparison is strictly greater than. With CommandTimeout = 500, the loop
                    // ends on the first pass where the elapsed time exceeds 500 ms, and IsTimeout
                    // is set.
                    if (Interval > CommandTimeout)
                    {
                        isOK = false;
                        IsTimeout = true;
                    }
                }
            }

            // Outcomes are ranked in a fixed order: SAnswered, then SValid, SBusy, WrongAck,
            // timeout, and finally ErrOff. Only the first flag that holds is reported, even if
            // several are set.
            if (SAnswered)
            {
                Result = true;
                WriteToLogFile("WaitForResponse : SAnswered=true", "");
            }
            else
            {
                if (SValid)
                {
                    // Each error path passes SetErrComment a distinct tag (WaitForResponse1 to 5),
                    // so the log shows which branch produced it.
                    SetErrComment("WaitForResponse1", ErrValid);
                    WriteToLogFile("WaitForResponse : ErrValid", "");
                }
                else
                {
                    if (SBusy)
                    {
                        SetErrComment("WaitForResponse2", ErrScaleBusy);
                        WriteToLogFile("WaitForResponse : ErrScaleBusy", "");
                    }
                    else
                    {
                        if (WrongAck)
                        {
                            SetErrComment("WaitForResponse3", ErrBad);
                            WriteToLogFile("WaitForResponse : ErrBad", "");
                        }
                        else
                        {
                            // The loop ends only through a flag or the timeout. So the ErrOff
                            // branch is reached only when the flag that ended the loop has been
                            // cleared elsewhere before these checks run.
                            if (IsTimeout)
                            {
                               SetErrComment("WaitForResponse4", ErrTimedOut);
                               WriteToLogFile("WaitForResponse : ErrTimedOut", "");
                            }
                            else
                            {
                                SetErrComment("WaitForResponse5", ErrOff);
                                WriteToLogFile("WaitForResponse : ErrOff", "");
                            }
                        }
                    }
                }
            }
            // The busy and waiting state and SValid are cleared on every exit. SAnswered, SBusy
            // and WrongAck are left as they are, so their values carry over to whatever runs next.
            ActivationBusy = false;
            WaitingAck = false;
            OCXBusy = false;
            SValid = false;
            // The logged value of SAnswered is the same as the returned Result, since Result is
            // true exactly when SAnswered was true above.
            SaveLog("WaitForResponse=" + SAnswered.ToString());
            return Result;
        }
    }
}

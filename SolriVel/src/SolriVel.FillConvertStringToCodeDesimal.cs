/*
 * Converts a text into a comma-separated list of decimal display codes, choosing between joined
 * and standalone codes for Persian letters by looking at their neighbours. Two letters are first
 * rewritten in a copy of the text. One loop then walks it, with MyStr as a window whose first
 * character is the one being handled, while the cases read neighbours from the rewritten str
 * through LastInt. Each pass appends at most one code to Code2. The ا and ل cases can fold the
 * next character into that code by moving the window and i one step further.
 */
namespace SolriVel
{

    public partial class SolriVel
    {
        /// <summary>
        /// Turns str into the scale's code list and stores it in Code as decimal codes joined by
        /// commas, in text order, with no trailing comma. For example "ab" gives "65,66" and "A b"
        /// gives "33,00,66". Most characters are looked up on their own. Persian letters also look
        /// at the character before or after them to choose a joined or standalone code. A character
        /// with no case label adds nothing to the list. A null str throws at str.Length. An empty
        /// str runs no pass, so Code keeps whatever value the caller passed in.
        /// </summary>
        private void FillConvertStringToCodeDesimal(string str, ref string Code)
        {
            // Declared outside the for statement so the ا and ل cases can move it past a character
            // they consume. They do that only when i + 1 is below Len, so after the loop i is
            // exactly Len and never beyond it.
            int i;
            // Start index of the next suffix copied into MyStr. After each advance it equals the
            // index of the character the next pass will read.
            int j = 0;
            // Index of MyChar within MyStr. MyChar is MyStr's own first character, so this comes
            // out 0. That makes each test BetweenInt + 1 != PosOf0 mean "the very next character
            // is not a space".
            int BetweenInt;
            // The starting value of 0 matters. The index-0 branches of the ع, غ and ه cases
            // increment LastInt without first setting it from i, and they depend on it still being
            // 0 there.
            int LastInt = 0;
            // Index of the first space in the text from the current character onward. It is 0 when
            // the current character is a space, 1 when the next one is, and -1 when no space is
            // left.
            int PosOf0;
            // Set once to Len - 1 and counted down by each window advance. It serves both as the
            // Substring length and as the signal that the window has reached the last character.
            int IntOfInitLen;
            // Starts as the text as passed in and afterwards always holds a suffix of the
            // rewritten str. Spaces are searched for in it rather than in str, which is why PosOf0
            // counts from the current character and not from the start of the text.
            string MyStr;
            // A one-character string, not a char. Every case label and the BetweenInt search
            // compare against it. The consuming branches overwrite it with the second character of
            // the pair, but nothing reads it again before the next pass sets it afresh.
            string MyChar;
            // Within this method Code1 is read only by the emptiness tests that decide whether the
            // next code needs a comma in front of it.
            string Code1;
            // Grows in text order and is the only list copied into Code. A consumed pair adds one
            // code for two characters, so "لا" gives the single entry 196 and "لاب" gives two
            // entries, 196 and 133.
            string Code2;
            // The rewrite below replaces one char with one char, so Len always equals str.Length.
            // The two are used interchangeably as the end-of-text bound.
            int Len;
            // Holds the character at i + 1. Every read of it comes after a test that LastInt,
            // which is i + 1 at that point, is below str.Length.
            string strTemp;
            // Despite the name, every case that sets this reads the character before the current
            // one, at index i - 1.
            string NextChar;

            // Code's incoming value is never read; it is only overwritten at the end of each pass.
            // A text made only of characters without labels, such as two tabs, therefore sets Code
            // to the empty string rather than leaving it as it was.
            Code1 = string.Empty;
            Code2 = string.Empty;
            // MyStr is copied before the replacement loop below. The character read at index 0
            // therefore comes from the text as passed in, while every later read comes from a
            // Substring of the replaced str.
            MyStr = str;
            Len = str.Length;
            // Length of the suffix still to copy into MyStr. It counts down by one per advance,
            // and advancing stops once it reaches 0. For an empty str it is -1, but then the main
            // loop never runs.
            IntOfInitLen = Len - 1;

            // Replaces every character with code point 1610 by 'ی' and every one with 1603 by 'ک'.
            // The position tests below search str for 'ی' and compare neighbours against fixed
            // letters, so they need the text in these spellings.
            char[] charArray = str.ToCharArray();
            bool strChanged = false;
            // Works on the copy returned by ToCharArray, so str itself keeps its old content until
            // the new string is assigned after the loop.
            for (int idx = 0; idx < charArray.Length; idx++)
            {
                if (charArray[idx] == ((char)1610))
                {
                    charArray[idx] = 'ی';
                    strChanged = true;
                }

                if (charArray[idx] == ((char)1603))
                {
                    charArray[idx] = 'ک';
                    strChanged = true;
                }
            }

            // A new string is built only when something was replaced; otherwise str stays the same
            // reference.
            if (strChanged == true)
                str = new string(charArray);

            // One pass per character index. The ا and ل cases can also advance i when two
            // characters are sent as one code, so the loop can end in fewer passes than Len.
            for (i = 0; i < Len; i++)
            {
                // The loop head reads the current character from MyStr and measures PosOf0 and
                // BetweenInt on it before advancing MyStr. These reads must stay ahead of the
                // advance, because PosOf0 has to count from the current character and not from the
                // next one.
                MyChar = MyStr.Substring(0, 1);
                // Measured on MyStr before the advance below, so the offset counts from the
                // current character. For "ب د" at the ب, MyStr is the whole text and this is 1.
                PosOf0 = MyStr.IndexOf(' ');
                // Only the two-way letter cases and ل read BetweenInt. Since it is 0 there, their
                // test BetweenInt + 1 != PosOf0 is the same as PosOf0 != 1, which means the very
                // next character is not a space.
                BetweenInt = MyStr.IndexOf(MyChar);
                // Moves MyStr to the suffix after the current character. Worked example for "abc"
                // (Len 3, IntOfInitLen 2): pass 0 reads 'a' and sets MyStr to Substring(1, 2) =
                // "bc". Pass 1 reads 'b' and sets MyStr to Substring(2, 1) = "c". Pass 2 reads 'c'
                // and, with IntOfInitLen now 0, leaves MyStr as it is. The guard keeps Substring
                // from reaching past the end on the last character.
                if (IntOfInitLen != 0)
                    MyStr = str.Substring(++j, IntOfInitLen--);

                // Keys are one-character strings and matching is exact, so Latin letters are
                // case-sensitive. A character without a label falls out of the switch and produces
                // no code.
                switch (MyChar.ToString())
                {
                    // آ takes 128 when joined to the character before it. It takes 129 after a
                    // join-breaking character or at index 0. What follows it is never looked at.
                    case "آ":
                        {
                            // When the letter at index i is the one found, IndexOf returns i, so
                            // this passes only when i > 0. That keeps the read of the previous
                            // character at i - 1 from going below 0. At index 0 the else branch
                            // picks the standalone code.
                            if (str.IndexOf("آ", i) > 0)
                            {
                                // Every case that reads LastInt past index 0 sets it from i first,
                                // so a value left behind by an earlier pass is never used.
                                LastInt = i;
                                LastInt -= 1;
                                // For "بآ" at i = 1 this reads "ب". That letter is not in the list
                                // below, so the آ takes 128 and the text gives 132,128.
                                NextChar = str.Substring(LastInt, 1);
                                // The previous character breaks the join when it is in this list:
                                // the letters that do not connect forward, the two alefs, or a
                                // space. Anything else before, including digits, punctuation,
                                // Latin letters, ط and ظ, counts as joined. After a character from
                                // the list the standalone code 129 is used, otherwise 128.
                                if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                {
                                    // The first code goes in bare, and every later code gets a
                                    // comma. Code2 appends, so it keeps text order. Code1
                                    // prepends, so it holds the same codes reversed. Both gain a
                                    // code at the same time, so Code1 is empty exactly when Code2
                                    // is. For "بد", Code2 ends as "132,148" and Code1 as
                                    // "148,132".
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "129";
                                        Code2 = "129";
                                    }
                                    else
                                    {
                                        // For "دآ" the د breaks the join, so this appends 129 and
                                        // gives 148,129. A space before works the same way: "ب آ"
                                        // gives 133,00,129.
                                        Code1 = "129," + Code1;
                                        Code2 = Code2 + ",129";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // Past index 0 this is reached only when no earlier character
                                    // had a label. For "\nآ", where \n is a line break, the break
                                    // adds no code and is not in the list, so the result is just
                                    // 128.
                                    Code1 = "128";
                                    Code2 = "128";
                                }
                                else
                                {
                                    // The usual joined form. For "مآ" the م has a letter after it
                                    // and gets 181, and the آ joins back to it with 128, giving
                                    // 181,128.
                                    Code1 = "128," + Code1;
                                    Code2 = Code2 + ",128";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // At index 0 nothing precedes, so آ takes its standalone code.
                                Code1 = "129";
                                // What follows an opening آ never changes its code. For "آب" this
                                // 129 is followed by 133 for the last ب.
                                Code2 = "129";
                            }
                            else
                            {
                                Code1 = "129," + Code1;
                                Code2 = Code2 + ",129";
                            }

                            break;
                        }

                    // ا picks from three codes: 130 when joined to the previous character, 131
                    // after a join-breaking character or at index 0, and 194 for the pair ا
                    // followed by ء.
                    case "ا":
                        {
                            // Like the آ test, this passes only past index 0. An ا that opens the
                            // text skips the ء check as well, so "اء" is not treated as a pair:
                            // the ا takes 131 and the ء gets its own pass, giving 131,195.
                            if (str.IndexOf("ا", i) > 0)
                            {
                                // LastInt becomes i + 1 first, for the lookahead. The branches
                                // that then need the previous character reset it to i - 1.
                                LastInt = i;
                                LastInt++;
                                // Guards the one-character lookahead at i + 1. On the last
                                // character the lookahead is skipped and only the previous
                                // character decides.
                                if (LastInt != str.Length)
                                {
                                    // The character after ا matters only if it is ء. A following
                                    // space or letter does not change the code, so in "با ب" the ا
                                    // still gets 130, giving 132,130,00,133.
                                    strTemp = str.Substring(LastInt, 1);
                                    // ا followed by ء is sent as the single code 194, and the ء is
                                    // consumed here instead of getting its own pass.
                                    if (strTemp == "ء")
                                    {
                                        if (Code1 == string.Empty)
                                        {
                                            // Reached only when nothing before the ا had a label.
                                            // For "\nاء", a line break then the pair, the whole
                                            // result is 194.
                                            Code1 = "194";
                                            Code2 = "194";
                                        }
                                        else
                                        {
                                            // The pair never looks at the character before the ا:
                                            // "باء" gives 132,194 and "داء" gives 148,194,
                                            // although د would otherwise make the ا standalone.
                                            Code1 = "194," + Code1;
                                            Code2 = Code2 + ",194";
                                        }

                                        // Repeats the loop-head steps for the ء so MyStr moves
                                        // past it, then bumps i so the for-loop's own i++ lands on
                                        // the character after the pair. The extra advance and the
                                        // extra i++ must stay together; without either one, MyChar
                                        // and i fall out of step for the rest of the text.
                                        // Example: "باءد" gives 132,194,148.
                                        MyChar = MyStr.Substring(0, 1);
                                        PosOf0 = MyStr.IndexOf(' ');
                                        BetweenInt = MyStr.IndexOf(MyChar);
                                        // When the ء is the last character, IntOfInitLen is
                                        // already 0, so MyStr stays where it is. i still moves on
                                        // and the loop then ends; "باء" finishes this way after
                                        // only two passes.
                                        if (IntOfInitLen != 0)
                                            MyStr = str.Substring(++j, IntOfInitLen--);
                                        i++;
                                    }
                                    else
                                    {
                                        // The previous character is read only here and in the
                                        // branch for a last ا. The ء branch above decides without
                                        // it.
                                        LastInt = i;
                                        LastInt -= 1;
                                        // Here the previous character decides: 131 after a
                                        // join-breaking character, 130 after a joining one. For
                                        // "داد" the د breaks the join, and the result is
                                        // 148,131,148.
                                        NextChar = str.Substring(LastInt, 1);
                                        if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                        {
                                            if (Code1 == string.Empty)
                                            {
                                                Code1 = "131";
                                                Code2 = "131";
                                            }
                                            else
                                            {
                                                // For "وان" the و breaks the join, so the ا takes
                                                // 131 here. The last ن then takes 184, giving
                                                // 185,131,184.
                                                Code1 = "131," + Code1;
                                                Code2 = Code2 + ",131";
                                            }
                                        }
                                        else if (Code1 == string.Empty)
                                        {
                                            // Past index 0 this needs a prefix with no labels. For
                                            // "\nاب" the line break counts as a joining character,
                                            // so the result is 130,133.
                                            Code1 = "130";
                                            Code2 = "130";
                                        }
                                        else
                                        {
                                            // The common joined form. In "بار" the ب joins, so the
                                            // ا gets 130 here and the text gives 132,130,150.
                                            Code1 = "130," + Code1;
                                            Code2 = Code2 + ",130";
                                        }
                                    }
                                }
                                else
                                {
                                    // ا at the end of the text uses the same previous-character
                                    // test. For "با" the ب joins, giving 132,130. For "دا" the د
                                    // breaks the join, giving 148,131.
                                    LastInt = i;
                                    LastInt -= 1;
                                    NextChar = str.Substring(LastInt, 1);
                                    if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                    {
                                        if (Code1 == string.Empty)
                                        {
                                            Code1 = "131";
                                            Code2 = "131";
                                        }
                                        else
                                        {
                                            // For "آا" the آ takes 129 at index 0. The final ا
                                            // follows an alef, which is in the list, so it takes
                                            // 131 here, giving 129,131.
                                            Code1 = "131," + Code1;
                                            Code2 = Code2 + ",131";
                                        }
                                    }
                                    else if (Code1 == string.Empty)
                                    {
                                        // For "\nا" the line break has no label and is not in the
                                        // list, so the ا counts as joined and the whole result is
                                        // just 130.
                                        Code1 = "130";
                                        Code2 = "130";
                                    }
                                    else
                                    {
                                        // For "ما" the م joins, giving 181,130. The same happens
                                        // after ط, ظ, ء, ئ, a digit or punctuation, since none of
                                        // them is in the list.
                                        Code1 = "130," + Code1;
                                        Code2 = Code2 + ",130";
                                    }
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // ا at index 0 always takes 131, even when ء follows.
                                Code1 = "131";
                                Code2 = "131";
                            }
                            else
                            {
                                Code1 = "131," + Code1;
                                Code2 = Code2 + ",131";
                            }

                            break;
                        }

                    // ب takes one of two codes: 132 when another character follows that is not a
                    // space, and 133 when it is last or followed by a space. Only the following
                    // character matters; the one before is never looked at. Any non-space
                    // character after it, including a digit or punctuation, selects the lower
                    // code. The letters that follow with the same shape of code use this rule too.
                    case "ب":
                        {
                            LastInt = i;
                            LastInt++;
                            // LastInt is i + 1. When it equals str.Length this is the last
                            // character, which always takes the higher code.
                            if (LastInt != str.Length)
                            {
                                // BetweenInt is 0 and PosOf0 is the offset of the next space from
                                // the current character, so this is true unless the very next
                                // character is a space. For "ب د", PosOf0 is 1 at the ب, the test
                                // fails, and 133 is used.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    // Any following character counts, even one without a label.
                                    // "ب\n", with a line break after the ب, gives only 132,
                                    // because the break adds no code of its own.
                                    if (Code1 == string.Empty)
                                    {
                                        // For "بب" the first ب has another letter after it and
                                        // gets 132 here. The second ب is last and gets 133, so the
                                        // text gives 132,133.
                                        Code1 = "132";
                                        Code2 = "132";
                                    }
                                    else
                                    {
                                        // For "دبد" the ب sits between two codes and has a letter
                                        // after it, giving 148,132,148.
                                        Code1 = "132," + Code1;
                                        Code2 = Code2 + ",132";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // Chosen when the very next character is a space, whatever
                                    // comes after that space. "ب ب" gives 133,00,133.
                                    Code1 = "133";
                                    Code2 = "133";
                                }
                                else
                                {
                                    // For "سب د" the ب ends a word: the س gets 153, the ب 133
                                    // here, then the space 00 and the د 148.
                                    Code1 = "133," + Code1;
                                    Code2 = Code2 + ",133";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // A text that is only "ب" leaves Code as "133".
                                Code1 = "133";
                                Code2 = "133";
                            }
                            else
                            {
                                // For "دب" the ب is last and follows 148, giving 148,133.
                                Code1 = "133," + Code1;
                                Code2 = Code2 + ",133";
                            }
                            break;
                        }

                    // Same two-way rule as ب: 134 when a non-space character follows, 135 at the
                    // end or before a space.
                    case "پ":
                        {
                            LastInt = i;
                            LastInt++;
                            // For "پ" alone, LastInt is 1 and equals the length, so 135 is chosen
                            // without any space test.
                            if (LastInt != str.Length)
                            {
                                // In "پا ب" the ا follows, so this test holds and the پ gets 134.
                                // The ا then gets 130 for joining back to پ, the space 00 and the
                                // final ب 133.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "134";
                                        Code2 = "134";
                                    }
                                    else
                                    {
                                        Code1 = "134," + Code1;
                                        Code2 = Code2 + ",134";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    Code1 = "135";
                                    Code2 = "135";
                                }
                                else
                                {
                                    // For "بپ د" the پ ends a word, giving 132,135,00,148.
                                    Code1 = "135," + Code1;
                                    Code2 = Code2 + ",135";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "135";
                                Code2 = "135";
                            }
                            else
                            {
                                // For "دپ" the پ is last, giving 148,135.
                                Code1 = "135," + Code1;
                                Code2 = Code2 + ",135";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 136 when a non-space character follows, 137 at the
                    // end or before a space.
                    case "ت":
                        {
                            LastInt = i;
                            LastInt++;
                            // A following character of any kind lets the space test decide. Only
                            // the end of the text skips it.
                            if (LastInt != str.Length)
                            {
                                // For "تو" the و follows, so the ت gets 136 here and the و 185,
                                // giving 136,185.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "136";
                                        Code2 = "136";
                                    }
                                    else
                                    {
                                        // Punctuation counts as a following character: "بت." gives
                                        // 132,136,14.
                                        Code1 = "136," + Code1;
                                        Code2 = Code2 + ",136";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ت ب" the space right after the ت gives 137, then 00 and
                                    // 133.
                                    Code1 = "137";
                                    Code2 = "137";
                                }
                                else
                                {
                                    Code1 = "137," + Code1;
                                    Code2 = Code2 + ",137";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "137";
                                Code2 = "137";
                            }
                            else
                            {
                                // For "بت" the ت is last, giving 132,137.
                                Code1 = "137," + Code1;
                                Code2 = Code2 + ",137";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 138 when a non-space character follows, 139 at the
                    // end or before a space.
                    case "ث":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "ثث" the first ث sees a letter next and takes 138. The
                                // second is last and takes 139 below, giving 138,139.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "138";
                                        Code2 = "138";
                                    }
                                    else
                                    {
                                        Code1 = "138," + Code1;
                                        Code2 = Code2 + ",138";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ث " the trailing space selects 139, and the space then
                                    // adds 00, giving 139,00.
                                    Code1 = "139";
                                    Code2 = "139";
                                }
                                else
                                {
                                    Code1 = "139," + Code1;
                                    Code2 = Code2 + ",139";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "139";
                                Code2 = "139";
                            }
                            else
                            {
                                // For "بث" the ث is last, giving 132,139.
                                Code1 = "139," + Code1;
                                Code2 = Code2 + ",139";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 140 when a non-space character follows, 141 at the
                    // end or before a space.
                    case "ج":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // A digit counts as a following character: "ج1" gives 140,17.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "140";
                                        Code2 = "140";
                                    }
                                    else
                                    {
                                        Code1 = "140," + Code1;
                                        Code2 = Code2 + ",140";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ج ." the space right after gives 141, then 00 for the
                                    // space and 14 for the full stop.
                                    Code1 = "141";
                                    Code2 = "141";
                                }
                                else
                                {
                                    Code1 = "141," + Code1;
                                    Code2 = Code2 + ",141";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "141";
                                Code2 = "141";
                            }
                            else
                            {
                                // For "دج" the ج is last, giving 148,141.
                                Code1 = "141," + Code1;
                                Code2 = Code2 + ",141";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 142 when a non-space character follows, 143 at the
                    // end or before a space.
                    case "چ":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "چی" this gives 142. The final ی joins back to چ and takes
                                // 191, giving 142,191.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "142";
                                        Code2 = "142";
                                    }
                                    else
                                    {
                                        Code1 = "142," + Code1;
                                        Code2 = Code2 + ",142";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    Code1 = "143";
                                    Code2 = "143";
                                }
                                else
                                {
                                    // For "بچ د" the چ ends a word, giving 132,143,00,148.
                                    Code1 = "143," + Code1;
                                    Code2 = Code2 + ",143";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "143";
                                Code2 = "143";
                            }
                            else
                            {
                                // For "رچ" the چ is last, giving 150,143.
                                Code1 = "143," + Code1;
                                Code2 = Code2 + ",143";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 144 when a non-space character follows, 145 at the
                    // end or before a space.
                    case "ح":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "حد" the د follows, giving 144,148.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "144";
                                        Code2 = "144";
                                    }
                                    else
                                    {
                                        Code1 = "144," + Code1;
                                        Code2 = Code2 + ",144";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    Code1 = "145";
                                    Code2 = "145";
                                }
                                else
                                {
                                    // For "صح ب" the ح ends a word, giving 157,145,00,133.
                                    Code1 = "145," + Code1;
                                    Code2 = Code2 + ",145";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // A text that is only "ح" gives 145.
                                Code1 = "145";
                                Code2 = "145";
                            }
                            else
                            {
                                // For "بح" the ح is last, giving 132,145.
                                Code1 = "145," + Code1;
                                Code2 = Code2 + ",145";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 146 when a non-space character follows, 147 at the
                    // end or before a space.
                    case "خ":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "خا" the ا follows and then joins back to خ, giving 146,130.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "146";
                                        Code2 = "146";
                                    }
                                    else
                                    {
                                        Code1 = "146," + Code1;
                                        Code2 = Code2 + ",146";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "خ " the trailing space selects 147, and the text gives
                                    // 147,00.
                                    Code1 = "147";
                                    Code2 = "147";
                                }
                                else
                                {
                                    Code1 = "147," + Code1;
                                    Code2 = Code2 + ",147";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "147";
                                Code2 = "147";
                            }
                            else
                            {
                                // For "شخ" the خ is last, giving 155,147.
                                Code1 = "147," + Code1;
                                Code2 = Code2 + ",147";
                            }

                            break;
                        }

                    // د, ذ, ر, ز and ژ each take one code wherever they sit: 148 here, then 149 to
                    // 152 in that order. All five are in the join-breaking list used by the ا, آ,
                    // ع, غ, ه, ی and ء cases.
                    case "د":
                        {
                            // No neighbour is read here. The previous-character tests of later
                            // letters still see د: "دا" gives 148,131, while "بد" gives 132,148.
                            if (Code1 == string.Empty)
                            {
                                Code1 = "148";
                                Code2 = "148";
                            }
                            else
                            {
                                Code1 = "148," + Code1;
                                Code2 = Code2 + ",148";
                            }
                            break;
                        }

                    // For "ذا" the ذ takes 149 and makes the ا standalone, giving 149,131.
                    case "ذ":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "149";
                                Code2 = "149";
                            }
                            else
                            {
                                Code1 = "149," + Code1;
                                Code2 = Code2 + ",149";
                            }

                            break;
                        }

                    // For "رع" the ر breaks the join and the final ع stands alone, giving 150,166.
                    case "ر":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "150";
                                Code2 = "150";
                            }
                            else
                            {
                                Code1 = "150," + Code1;
                                Code2 = Code2 + ",150";
                            }

                            break;
                        }

                    // For "زی" the final ی follows a join-breaking letter and takes 192, giving
                    // 151,192.
                    case "ز":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "151";
                                Code2 = "151";
                            }
                            else
                            {
                                Code1 = "151," + Code1;
                                Code2 = Code2 + ",151";
                            }

                            break;
                        }

                    // For "ژه" the final ه follows a join-breaking letter and takes 189, giving
                    // 152,189.
                    case "ژ":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "152";
                                Code2 = "152";
                            }
                            else
                            {
                                Code1 = "152," + Code1;
                                Code2 = Code2 + ",152";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 153 when a non-space character follows, 154 at the
                    // end or before a space.
                    case "س":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "سر" the ر follows, giving 153,150.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "153";
                                        Code2 = "153";
                                    }
                                    else
                                    {
                                        Code1 = "153," + Code1;
                                        Code2 = Code2 + ",153";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "س د" the space right after gives 154, then 00 and 148.
                                    Code1 = "154";
                                    Code2 = "154";
                                }
                                else
                                {
                                    Code1 = "154," + Code1;
                                    Code2 = Code2 + ",154";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "154";
                                Code2 = "154";
                            }
                            else
                            {
                                // For "پس" the س is last, giving 134,154.
                                Code1 = "154," + Code1;
                                Code2 = Code2 + ",154";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 155 when a non-space character follows, 156 at the
                    // end or before a space.
                    case "ش":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "شب" the ب follows and is itself last, giving 155,133.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "155";
                                        Code2 = "155";
                                    }
                                    else
                                    {
                                        Code1 = "155," + Code1;
                                        Code2 = Code2 + ",155";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ش " the trailing space selects 156, and the text gives
                                    // 156,00.
                                    Code1 = "156";
                                    Code2 = "156";
                                }
                                else
                                {
                                    Code1 = "156," + Code1;
                                    Code2 = Code2 + ",156";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "156";
                                Code2 = "156";
                            }
                            else
                            {
                                // For "بش" the ش is last, giving 132,156.
                                Code1 = "156," + Code1;
                                Code2 = Code2 + ",156";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 157 when a non-space character follows, 158 at the
                    // end or before a space.
                    case "ص":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "صد" the د follows, giving 157,148.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "157";
                                        Code2 = "157";
                                    }
                                    else
                                    {
                                        Code1 = "157," + Code1;
                                        Code2 = Code2 + ",157";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    Code1 = "158";
                                    Code2 = "158";
                                }
                                else
                                {
                                    // For "بص ب" the ص ends a word, giving 132,158,00,133.
                                    Code1 = "158," + Code1;
                                    Code2 = Code2 + ",158";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "158";
                                Code2 = "158";
                            }
                            else
                            {
                                // For "قص" the ق has a letter after it and the ص is last, giving
                                // 173,158.
                                Code1 = "158," + Code1;
                                Code2 = Code2 + ",158";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 159 when a non-space character follows, 160 at the
                    // end or before a space.
                    case "ض":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "ضا" the ا follows and joins back to ض, giving 159,130.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "159";
                                        Code2 = "159";
                                    }
                                    else
                                    {
                                        Code1 = "159," + Code1;
                                        Code2 = Code2 + ",159";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    Code1 = "160";
                                    Code2 = "160";
                                }
                                else
                                {
                                    Code1 = "160," + Code1;
                                    Code2 = Code2 + ",160";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // A text that is only "ض" gives 160.
                                Code1 = "160";
                                Code2 = "160";
                            }
                            else
                            {
                                // For "رض" the ض is last, giving 150,160.
                                Code1 = "160," + Code1;
                                Code2 = Code2 + ",160";
                            }

                            break;
                        }

                    // ط takes the single code 161, and ظ below takes 162, with no neighbour test.
                    // Neither is in the join-breaking list, so the cases that check the previous
                    // character treat a letter right after ط or ظ as joined.
                    case "ط":
                        {
                            // For "طع" the final ع follows ط, which is not in the list, so it
                            // counts as joined and takes 165, giving 161,165.
                            if (Code1 == string.Empty)
                            {
                                Code1 = "161";
                                Code2 = "161";
                            }
                            else
                            {
                                Code1 = "161," + Code1;
                                Code2 = Code2 + ",161";
                            }

                            break;
                        }

                    // For "ظا" the final ا counts as joined to ظ and takes 130, giving 162,130.
                    case "ظ":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "162";
                                Code2 = "162";
                            }
                            else
                            {
                                Code1 = "162," + Code1;
                                Code2 = Code2 + ",162";
                            }

                            break;
                        }

                    // ع has four codes chosen from both neighbours. 163 when it starts a joined
                    // run: after a join-breaking character or at index 0, with a non-space
                    // character next. 164 when joined on both sides. 165 when joined only to the
                    // character before, being last or before a space. 166 when it stands alone.
                    // Example: "دعا" gives 148,163,130.
                    case "ع":
                        {
                            // Passes only past index 0. At index 0 the else branch at the bottom
                            // of this case checks the text length and nothing else.
                            if (str.IndexOf("ع", i) > 0)
                            {
                                LastInt = i;
                                LastInt -= 1;
                                // The previous character is fetched before the lookahead because
                                // LastInt is overwritten with i + 1 straight after. For "بعب" at i
                                // = 1 this reads "ب", which is a joining letter.
                                NextChar = str.Substring(LastInt, 1);
                                // LastInt is reused here: first i - 1 for the previous character,
                                // then i + 1 for the following one.
                                LastInt = i;
                                LastInt++;
                                // For "بع" LastInt is 2 and equals the length, so the lookahead is
                                // skipped. The two end-of-text branches below then decide from
                                // NextChar alone.
                                if (LastInt != str.Length)
                                {
                                    // The guard above ensures index i + 1 exists. Here only
                                    // whether that character is a space matters, not which letter
                                    // it is.
                                    strTemp = str.Substring(LastInt, 1);
                                    // A following space ends the run, so only the
                                    // joined-to-previous code 165 or the standalone code 166 can
                                    // apply.
                                    if (strTemp == " ")
                                    {
                                        if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                        {
                                            if (Code1 == string.Empty)
                                            {
                                                Code1 = "166";
                                                Code2 = "166";
                                            }
                                            else
                                            {
                                                // For "دع ب" this gives 148,166,00,133. A space
                                                // before the ع works the same way: "ب ع ب" gives
                                                // 133,00,166,00,133.
                                                Code1 = "166," + Code1;
                                                Code2 = Code2 + ",166";
                                            }
                                        }
                                        else if (Code1 == string.Empty)
                                        {
                                            // Past index 0 this is reached only when every earlier
                                            // character lacked a label. "\nع ب", a line break
                                            // first, gives 165,00,133.
                                            Code1 = "165";
                                            Code2 = "165";
                                        }
                                        else
                                        {
                                            // For "بع ب" the ب joins and a space follows, giving
                                            // 132,165,00,133.
                                            Code1 = "165," + Code1;
                                            Code2 = Code2 + ",165";
                                        }
                                    }
                                    else if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                    {
                                        if (Code1 == string.Empty)
                                        {
                                            Code1 = "163";
                                            Code2 = "163";
                                        }
                                        else
                                        {
                                            // For "دعب" the د breaks the join and a letter
                                            // follows, so the ع opens a run: 148,163,133.
                                            Code1 = "163," + Code1;
                                            Code2 = Code2 + ",163";
                                        }
                                    }
                                    else if (Code1 == string.Empty)
                                    {
                                        // Needs a prefix with no labels. For "\nعب" the line break
                                        // counts as joining, giving 164,133.
                                        Code1 = "164";
                                        Code2 = "164";
                                    }
                                    else
                                    {
                                        // For "بعب" both neighbours join, giving 132,164,133. A
                                        // digit after the ع also counts as joining, so "بع1" gives
                                        // 132,164,17.
                                        Code1 = "164," + Code1;
                                        Code2 = Code2 + ",164";
                                    }
                                }
                                else if (LastInt == str.Length && (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " "))
                                {
                                    // At the last character, after a join-breaking character ع
                                    // stands alone with 166; after a joining one it gets 165
                                    // below.
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "166";
                                        Code2 = "166";
                                    }
                                    else
                                    {
                                        // For "دع" the د breaks the join at the end of the text,
                                        // giving 148,166.
                                        Code1 = "166," + Code1;
                                        Code2 = Code2 + ",166";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // Again only with a prefix that has no labels: "\nع" gives
                                    // just 165.
                                    Code1 = "165";
                                    Code2 = "165";
                                }
                                else
                                {
                                    // For "بع" the ب joins and nothing follows, giving 132,165.
                                    Code1 = "165," + Code1;
                                    Code2 = Code2 + ",165";
                                }
                            }
                            else
                            {
                                // At index 0 no earlier pass has set LastInt, so it still holds
                                // its initial 0. It becomes 1 here and equals str.Length only for
                                // a one-character text. A lone ع gives 166, and a longer text
                                // starts the run with 163.
                                LastInt++;
                                // Only the length is tested here, never the next character. So "ع
                                // د" still opens with 163 and gives 163,00,148.
                                if (LastInt == str.Length)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "166";
                                        Code2 = "166";
                                    }
                                    else
                                    {
                                        Code1 = "166," + Code1;
                                        Code2 = Code2 + ",166";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "عب" the ع opens the run with 163 and the last ب takes
                                    // 133, giving 163,133.
                                    Code1 = "163";
                                    Code2 = "163";
                                }
                                else
                                {
                                    Code1 = "163," + Code1;
                                    Code2 = Code2 + ",163";
                                }
                            }

                            break;
                        }

                    // Same four-way rule as ع, with codes 167 (starts a run), 168 (joined on both
                    // sides), 169 (joined to the previous character only) and 170 (alone).
                    case "غ":
                        {
                            if (str.IndexOf("غ", i) > 0)
                            {
                                LastInt = i;
                                LastInt -= 1;
                                // For "رغب" at i = 1 this reads "ر", which breaks the join, so the
                                // غ takes 167 further down.
                                NextChar = str.Substring(LastInt, 1);
                                LastInt = i;
                                LastInt++;
                                if (LastInt != str.Length)
                                {
                                    // As in the ع case, only whether the next character is a space
                                    // is tested.
                                    strTemp = str.Substring(LastInt, 1);
                                    if (strTemp == " ")
                                    {
                                        if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                        {
                                            if (Code1 == string.Empty)
                                            {
                                                Code1 = "170";
                                                Code2 = "170";
                                            }
                                            else
                                            {
                                                // For "دغ ب" both sides break the join, giving
                                                // 148,170,00,133.
                                                Code1 = "170," + Code1;
                                                Code2 = Code2 + ",170";
                                            }
                                        }
                                        else if (Code1 == string.Empty)
                                        {
                                            // Past index 0 this needs a prefix with no labels.
                                            // "\nغ ب" gives 169,00,133.
                                            Code1 = "169";
                                            Code2 = "169";
                                        }
                                        else
                                        {
                                            // For "بغ ب" the غ joins back to the ب and ends a
                                            // word, giving 132,169,00,133.
                                            Code1 = "169," + Code1;
                                            Code2 = Code2 + ",169";
                                        }
                                    }
                                    else if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                    {
                                        if (Code1 == string.Empty)
                                        {
                                            Code1 = "167";
                                            Code2 = "167";
                                        }
                                        else
                                        {
                                            // For "دغب" the غ opens a run after the د, giving
                                            // 148,167,133.
                                            Code1 = "167," + Code1;
                                            Code2 = Code2 + ",167";
                                        }
                                    }
                                    else if (Code1 == string.Empty)
                                    {
                                        // For "\nغب" the line break counts as joining, giving
                                        // 168,133.
                                        Code1 = "168";
                                        Code2 = "168";
                                    }
                                    else
                                    {
                                        // For "بغب" both neighbours join, giving 132,168,133.
                                        Code1 = "168," + Code1;
                                        Code2 = Code2 + ",168";
                                    }
                                }
                                else if (LastInt == str.Length && (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " "))
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "170";
                                        Code2 = "170";
                                    }
                                    else
                                    {
                                        // For "دغ" the غ stands alone at the end, giving 148,170.
                                        Code1 = "170," + Code1;
                                        Code2 = Code2 + ",170";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "\nغ" the result is just 169.
                                    Code1 = "169";
                                    Code2 = "169";
                                }
                                else
                                {
                                    // For "بغ" the غ joins back and ends the text, giving 132,169.
                                    Code1 = "169," + Code1;
                                    Code2 = Code2 + ",169";
                                }
                            }
                            else
                            {
                                // As for ع, LastInt is still 0 at index 0, so a lone غ gives 170
                                // and any longer text gives 167.
                                LastInt++;
                                // The next character is not examined, so "غ د" gives 167,00,148
                                // and only "غ" alone reaches 170.
                                if (LastInt == str.Length)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "170";
                                        Code2 = "170";
                                    }
                                    else
                                    {
                                        Code1 = "170," + Code1;
                                        Code2 = Code2 + ",170";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "غب" the غ opens the run, giving 167,133.
                                    Code1 = "167";
                                    Code2 = "167";
                                }
                                else
                                {
                                    Code1 = "167," + Code1;
                                    Code2 = Code2 + ",167";
                                }
                            }

                            break;
                        }

                    // Same two-way rule as ب: 171 when a non-space character follows, 172 at the
                    // end or before a space.
                    case "ف":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "فا" the ا follows and joins back to ف, giving 171,130.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "171";
                                        Code2 = "171";
                                    }
                                    else
                                    {
                                        Code1 = "171," + Code1;
                                        Code2 = Code2 + ",171";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ف ب" the space right after gives 172,00,133.
                                    Code1 = "172";
                                    Code2 = "172";
                                }
                                else
                                {
                                    Code1 = "172," + Code1;
                                    Code2 = Code2 + ",172";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "172";
                                Code2 = "172";
                            }
                            else
                            {
                                // For "دف" the ف is last, giving 148,172.
                                Code1 = "172," + Code1;
                                Code2 = Code2 + ",172";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 173 when a non-space character follows, 174 at the
                    // end or before a space.
                    case "ق":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "قد" the د follows, giving 173,148.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "173";
                                        Code2 = "173";
                                    }
                                    else
                                    {
                                        Code1 = "173," + Code1;
                                        Code2 = Code2 + ",173";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    Code1 = "174";
                                    Code2 = "174";
                                }
                                else
                                {
                                    // For "بق د" the ق ends a word, giving 132,174,00,148.
                                    Code1 = "174," + Code1;
                                    Code2 = Code2 + ",174";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "174";
                                Code2 = "174";
                            }
                            else
                            {
                                // For "رق" the ق is last, giving 150,174.
                                Code1 = "174," + Code1;
                                Code2 = Code2 + ",174";
                            }

                            break;
                        }

                    // Both labels share the same two-way rule as ب: 175 when a non-space character
                    // follows, 176 at the end or before a space.
                    case "ک":
                    case "ك":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "کا" the ا follows and joins back to ک, giving 175,130.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "175";
                                        Code2 = "175";
                                    }
                                    else
                                    {
                                        Code1 = "175," + Code1;
                                        Code2 = Code2 + ",175";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ک ب" the space right after gives 176,00,133.
                                    Code1 = "176";
                                    Code2 = "176";
                                }
                                else
                                {
                                    Code1 = "176," + Code1;
                                    Code2 = Code2 + ",176";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "176";
                                Code2 = "176";
                            }
                            else
                            {
                                // For "یک" the ی at index 0 takes 190 and the last ک takes 176,
                                // giving 190,176.
                                Code1 = "176," + Code1;
                                Code2 = Code2 + ",176";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 177 when a non-space character follows, 178 at the
                    // end or before a space.
                    case "گ":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "گل" the ل follows and, being last itself, takes 180, giving
                                // 177,180.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "177";
                                        Code2 = "177";
                                    }
                                    else
                                    {
                                        Code1 = "177," + Code1;
                                        Code2 = Code2 + ",177";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "گ " the trailing space selects 178, and the text gives
                                    // 178,00.
                                    Code1 = "178";
                                    Code2 = "178";
                                }
                                else
                                {
                                    Code1 = "178," + Code1;
                                    Code2 = Code2 + ",178";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "178";
                                Code2 = "178";
                            }
                            else
                            {
                                // For "بگ" the گ is last, giving 132,178.
                                Code1 = "178," + Code1;
                                Code2 = Code2 + ",178";
                            }

                            break;
                        }

                    // ل takes 179 when a non-space character other than ا or آ follows, and 180 at
                    // the end or before a space. ل followed by ا or آ is sent as the single code
                    // 196 for both characters.
                    case "ل":
                        {
                            LastInt = i;
                            LastInt++;
                            // ل has no IndexOf test, so index 0 is handled like any other position
                            // and the pair rule applies there too.
                            if (LastInt != str.Length)
                            {
                                // Read here but only used in the branch where the next character
                                // is not a space.
                                strTemp = str.Substring(LastInt, 1);
                                // When a space follows, the alef test is never reached: "ل ا"
                                // gives 180,00,131, the ا being standalone after the space.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    // The alef after ل is folded into the 196 code and consumed,
                                    // so it gets no pass of its own.
                                    if (strTemp == "ا" | strTemp == "آ")
                                    {
                                        if (Code1 == string.Empty)
                                        {
                                            Code1 = "196";
                                            Code2 = "196";
                                        }
                                        else
                                        {
                                            // For "بلا" the ب takes 132 and the pair is appended
                                            // as one code, giving 132,196. "بلآ" gives the same.
                                            Code1 = "196," + Code1;
                                            Code2 = Code2 + ",196";
                                        }

                                        // Consumes the alef the same way as the ا+ء pair, with one
                                        // more advance of MyStr and an i++, so the next pass
                                        // starts after it. Example: "لا" gives just "196", and
                                        // "سلام" gives 153,196,182.
                                        MyChar = MyStr.Substring(0, 1);
                                        PosOf0 = MyStr.IndexOf(' ');
                                        BetweenInt = MyStr.IndexOf(MyChar);
                                        // For "لا" IntOfInitLen is already 0 here, so MyStr is
                                        // left on the alef. For "لاب" it is still 1, so MyStr
                                        // moves on to "ب" and that ب then takes 133.
                                        if (IntOfInitLen != 0)
                                            MyStr = str.Substring(++j, IntOfInitLen--);
                                        // The consumed alef still counts as the previous character
                                        // for what follows: "لاه" gives 196,189, because the ه
                                        // reads ا before it.
                                        i++;
                                    }
                                    else if (Code1 == string.Empty)
                                    {
                                        // For "لب" the ب follows and is not an alef, giving
                                        // 179,133.
                                        Code1 = "179";
                                        Code2 = "179";
                                    }
                                    else
                                    {
                                        // For "ملم" the middle ل has م on both sides, giving
                                        // 181,179,182.
                                        Code1 = "179," + Code1;
                                        Code2 = Code2 + ",179";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ل ب" the space right after gives 180,00,133.
                                    Code1 = "180";
                                    Code2 = "180";
                                }
                                else
                                {
                                    // For "بل د" the ل ends a word, giving 132,180,00,148.
                                    Code1 = "180," + Code1;
                                    Code2 = Code2 + ",180";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // A text that is only "ل" gives 180.
                                Code1 = "180";
                                Code2 = "180";
                            }
                            else
                            {
                                // For "بل" the ل is last, giving 132,180.
                                Code1 = "180," + Code1;
                                Code2 = Code2 + ",180";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 181 when a non-space character follows, 182 at the
                    // end or before a space.
                    case "م":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "مم" the first م has a letter after it and takes 181, and
                                // the last takes 182.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "181";
                                        Code2 = "181";
                                    }
                                    else
                                    {
                                        Code1 = "181," + Code1;
                                        Code2 = Code2 + ",181";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    Code1 = "182";
                                    Code2 = "182";
                                }
                                else
                                {
                                    // For "بم د" the م ends a word, giving 132,182,00,148.
                                    Code1 = "182," + Code1;
                                    Code2 = Code2 + ",182";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "182";
                                Code2 = "182";
                            }
                            else
                            {
                                // For "دم" the م is last, giving 148,182.
                                Code1 = "182," + Code1;
                                Code2 = Code2 + ",182";
                            }

                            break;
                        }

                    // Same two-way rule as ب: 183 when a non-space character follows, 184 at the
                    // end or before a space.
                    case "ن":
                        {
                            LastInt = i;
                            LastInt++;
                            if (LastInt != str.Length)
                            {
                                // For "نان" the first ن takes 183, the ا joins back to it with
                                // 130, and the last ن takes 184, giving 183,130,184.
                                if (BetweenInt + 1 != PosOf0)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "183";
                                        Code2 = "183";
                                    }
                                    else
                                    {
                                        Code1 = "183," + Code1;
                                        Code2 = Code2 + ",183";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "ن ب" the space right after gives 184,00,133.
                                    Code1 = "184";
                                    Code2 = "184";
                                }
                                else
                                {
                                    Code1 = "184," + Code1;
                                    Code2 = Code2 + ",184";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                Code1 = "184";
                                Code2 = "184";
                            }
                            else
                            {
                                // For "بن" the ن is last, giving 132,184.
                                Code1 = "184," + Code1;
                                Code2 = Code2 + ",184";
                            }

                            break;
                        }

                    // و takes the single code 185. It is in the join-breaking list, so the ا, آ,
                    // ع, غ, ه, ی and ء cases treat the character after it as not joined to it.
                    case "و":
                        {
                            // For "وه" the final ه follows a join-breaking letter and stands
                            // alone, giving 185,189.
                            if (Code1 == string.Empty)
                            {
                                Code1 = "185";
                                Code2 = "185";
                            }
                            else
                            {
                                Code1 = "185," + Code1;
                                Code2 = Code2 + ",185";
                            }

                            break;
                        }

                    // Same four-way rule as ع, with codes 186 (starts a run), 187 (joined on both
                    // sides), 188 (joined to the previous character only) and 189 (alone).
                    // Example: "به" gives 132,188 and "ده" gives 148,189.
                    case "ه":
                        {
                            if (str.IndexOf("ه", i) > 0)
                            {
                                LastInt = i;
                                LastInt -= 1;
                                // For "بهب" this reads "ب", a joining letter, so only the codes
                                // for joined-before forms remain possible.
                                NextChar = str.Substring(LastInt, 1);
                                LastInt = i;
                                LastInt++;

                                if (LastInt != str.Length)
                                {
                                    // Only whether the following character is a space is tested;
                                    // which letter it is does not matter.
                                    strTemp = str.Substring(LastInt, 1);
                                    if (strTemp == " ")
                                    {
                                        if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                        {
                                            if (Code1 == string.Empty)
                                            {
                                                Code1 = "189";
                                                Code2 = "189";
                                            }
                                            else
                                            {
                                                // For "ده ب" both sides break the join, giving
                                                // 148,189,00,133.
                                                Code1 = "189," + Code1;
                                                Code2 = Code2 + ",189";
                                            }
                                        }
                                        else if (Code1 == string.Empty)
                                        {
                                            // Past index 0 this needs a prefix with no labels.
                                            // "\nه ب" gives 188,00,133.
                                            Code1 = "188";
                                            Code2 = "188";
                                        }
                                        else
                                        {
                                            // For "به ب" the ه joins back to the ب and ends a
                                            // word, giving 132,188,00,133.
                                            Code1 = "188," + Code1;
                                            Code2 = Code2 + ",188";
                                        }
                                    }
                                    else if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                    {
                                        if (Code1 == string.Empty)
                                        {
                                            Code1 = "186";
                                            Code2 = "186";
                                        }
                                        else
                                        {
                                            // For "دهب" the ه opens a run after the د, giving
                                            // 148,186,133.
                                            Code1 = "186," + Code1;
                                            Code2 = Code2 + ",186";
                                        }
                                    }
                                    else if (Code1 == string.Empty)
                                    {
                                        // For "\nهب" the line break counts as joining, giving
                                        // 187,133.
                                        Code1 = "187";
                                        Code2 = "187";
                                    }
                                    else
                                    {
                                        // For "بهب" both neighbours join, giving 132,187,133.
                                        Code1 = "187," + Code1;
                                        Code2 = Code2 + ",187";
                                    }
                                }
                                else if (LastInt == str.Length && (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " "))
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "189";
                                        Code2 = "189";
                                    }
                                    else
                                    {
                                        // For "آه" the آ takes 129 at index 0 and the final ه
                                        // stands alone after it, giving 129,189.
                                        Code1 = "189," + Code1;
                                        Code2 = Code2 + ",189";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "\nه" the result is just 188.
                                    Code1 = "188";
                                    Code2 = "188";
                                }
                                else
                                {
                                    // For "مه" the م joins and the ه ends the text, giving
                                    // 181,188.
                                    Code1 = "188," + Code1;
                                    Code2 = Code2 + ",188";
                                }
                            }
                            else
                            {
                                // At index 0 LastInt is still 0, so a lone ه gives 189 and a
                                // longer text gives 186.
                                LastInt++;
                                // The next character is not examined, so "ه ب" gives 186,00,133
                                // and only "ه" alone reaches 189.
                                if (LastInt == str.Length)
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "189";
                                        Code2 = "189";
                                    }
                                    else
                                    {
                                        Code1 = "189," + Code1;
                                        Code2 = Code2 + ",189";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "هم" the ه opens the run, giving 186,182.
                                    Code1 = "186";
                                    Code2 = "186";
                                }
                                else
                                {
                                    Code1 = "186," + Code1;
                                    Code2 = Code2 + ",186";
                                }
                            }

                            break;
                        }

                    // Both labels share these codes. 190 whenever a non-space character follows,
                    // and always at index 0. 191 when last or before a space after a joining
                    // character. 192 in the same spot after a join-breaking character. Example:
                    // "بی" gives 132,191 and "دی" gives 148,192.
                    case "ی":
                    case "ي":
                        {
                            // Searches for 'ی' only. When that letter is at index i the result is
                            // i, so as in the آ case the test passes only past index 0.
                            if (str.IndexOf("ی", i) > 0)
                            {
                                LastInt = i;
                                LastInt -= 1;
                                // Only the space and end-of-text branches use this. When a
                                // non-space follows, 190 is chosen without consulting it.
                                NextChar = str.Substring(LastInt, 1);
                                LastInt = i;
                                LastInt++;

                                if (LastInt != str.Length)
                                {
                                    // Any character other than a space here leads straight to 190,
                                    // whatever came before.
                                    strTemp = str.Substring(LastInt, 1);
                                    if (strTemp == " ")
                                    {
                                        if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                        {
                                            if (Code1 == string.Empty)
                                            {
                                                Code1 = "192";
                                                Code2 = "192";
                                            }
                                            else
                                            {
                                                // For "دی ب" both sides break the join, giving
                                                // 148,192,00,133.
                                                Code1 = "192," + Code1;
                                                Code2 = Code2 + ",192";
                                            }
                                        }
                                        else if (Code1 == string.Empty)
                                        {
                                            // Past index 0 this needs a prefix with no labels.
                                            // "\nی ب" gives 191,00,133.
                                            Code1 = "191";
                                            Code2 = "191";
                                        }
                                        else
                                        {
                                            // For "بی ب" the ی joins back and ends a word, giving
                                            // 132,191,00,133.
                                            Code1 = "191," + Code1;
                                            Code2 = Code2 + ",191";
                                        }
                                    }
                                    else if (Code1 == string.Empty)
                                    {
                                        // For "\nیب" a letter follows, giving 190,133.
                                        Code1 = "190";
                                        Code2 = "190";
                                    }
                                    else
                                    {
                                        // Unlike ع, ی has one code whether or not the character
                                        // before breaks the join. "بیب" gives 132,190,133 and
                                        // "دیب" gives 148,190,133.
                                        Code1 = "190," + Code1;
                                        Code2 = Code2 + ",190";
                                    }
                                }
                                else if (LastInt == str.Length && (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " "))
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "192";
                                        Code2 = "192";
                                    }
                                    else
                                    {
                                        // For "ای" the ا takes 131 at index 0 and the final ی
                                        // follows an alef, giving 131,192.
                                        Code1 = "192," + Code1;
                                        Code2 = Code2 + ",192";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "\nی" the result is just 191.
                                    Code1 = "191";
                                    Code2 = "191";
                                }
                                else
                                {
                                    // For "می" the م joins and the ی ends the text, giving
                                    // 181,191.
                                    Code1 = "191," + Code1;
                                    Code2 = Code2 + ",191";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // At index 0 neither neighbour is read. "ی" alone gives 190, and
                                // "ی ب" gives 190,00,133.
                                Code1 = "190";
                                Code2 = "190";
                            }
                            else
                            {
                                Code1 = "190," + Code1;
                                Code2 = Code2 + ",190";
                            }

                            break;
                        }

                    // ء picks from three codes. 193 at index 0, or before a space after a joining
                    // character. 194 when a non-space character follows (past index 0), or when
                    // last after a joining character. 195 when last or before a space after a
                    // join-breaking character.
                    case "ء":
                        {
                            // An ء directly after an ا past index 0 never reaches this case,
                            // because the ا case consumes it. After an ا at index 0 it does reach
                            // it, as in "اء".
                            if (str.IndexOf("ء", i) > 0)
                            {
                                LastInt = i;
                                LastInt -= 1;
                                // For "بء ب" at i = 1 this reads "ب", a joining letter.
                                NextChar = str.Substring(LastInt, 1);
                                LastInt = i;
                                LastInt++;

                                if (LastInt != str.Length)
                                {
                                    // Only whether the following character is a space is tested.
                                    strTemp = str.Substring(LastInt, 1);
                                    if (strTemp == " ")
                                    {
                                        if (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " ")
                                        {
                                            if (Code1 == string.Empty)
                                            {
                                                Code1 = "195";
                                                Code2 = "195";
                                            }
                                            else
                                            {
                                                // For "دء ب" both sides break the join, giving
                                                // 148,195,00,133.
                                                Code1 = "195," + Code1;
                                                Code2 = Code2 + ",195";
                                            }
                                        }
                                        else if (Code1 == string.Empty)
                                        {
                                            // Past index 0 this needs a prefix with no labels.
                                            // "\nء ب" gives 193,00,133.
                                            Code1 = "193";
                                            Code2 = "193";
                                        }
                                        else
                                        {
                                            // For "بء ب" the ب joins and a space follows, giving
                                            // 132,193,00,133.
                                            Code1 = "193," + Code1;
                                            Code2 = Code2 + ",193";
                                        }
                                    }
                                    else if (Code1 == string.Empty)
                                    {
                                        // For "\nءب" a letter follows, giving 194,133.
                                        Code1 = "194";
                                        Code2 = "194";
                                    }
                                    else
                                    {
                                        // Any non-space after gives 194, whatever comes before:
                                        // "بءب" gives 132,194,133 and "دءب" gives 148,194,133.
                                        Code1 = "194," + Code1;
                                        Code2 = Code2 + ",194";
                                    }
                                }
                                else if (LastInt == str.Length && (NextChar == "د" | NextChar == "ذ" | NextChar == "ر" | NextChar == "ز" | NextChar == "ژ" | NextChar == "و" | NextChar == "ا" | NextChar == "آ" | NextChar == " "))
                                {
                                    if (Code1 == string.Empty)
                                    {
                                        Code1 = "195";
                                        Code2 = "195";
                                    }
                                    else
                                    {
                                        // For "دء" the ء stands alone at the end, giving 148,195.
                                        Code1 = "195," + Code1;
                                        Code2 = Code2 + ",195";
                                    }
                                }
                                else if (Code1 == string.Empty)
                                {
                                    // For "\nء" the result is just 194.
                                    Code1 = "194";
                                    Code2 = "194";
                                }
                                else
                                {
                                    // For "بء" the ب joins and the ء ends the text, giving
                                    // 132,194.
                                    Code1 = "194," + Code1;
                                    Code2 = Code2 + ",194";
                                }
                            }
                            else if (Code1 == string.Empty)
                            {
                                // At index 0 the neighbours are not read: "ء" alone gives 193, and
                                // "ءب" gives 193,133.
                                Code1 = "193";
                                Code2 = "193";
                            }
                            else
                            {
                                Code1 = "193," + Code1;
                                Code2 = Code2 + ",193";
                            }
                            break;
                        }

                    // ئ always takes 193, the same code ء gets at index 0, with no neighbour test.
                    case "ئ":
                        {
                            // ئ is not in the join-breaking list, so a letter after it counts as
                            // joined: "ئا" gives 193,130.
                            if (Code1 == string.Empty)
                            {
                                Code1 = "193";
                                Code2 = "193";
                            }
                            else
                            {
                                Code1 = "193," + Code1;
                                Code2 = Code2 + ",193";
                            }

                            break;
                        }

                    // A space is sent as "00", keeping its leading zero; every code below 10 in
                    // this table is written with two digits. Space is also in the join-breaking
                    // list, and the letter cases use it to end a run.
                    case " ":
                        {
                            // No neighbour is read. Two spaces give 00,00, and a leading space
                            // makes a following alef standalone, so " ا" gives 00,131.
                            if (Code1 == string.Empty)
                            {
                                Code1 = "00";
                                Code2 = "00";
                            }
                            else
                            {
                                Code1 = "00," + Code1;
                                Code2 = Code2 + ",00";
                            }

                            break;
                        }

                    // From here on each character maps to one fixed code with no neighbour test.
                    // For most of them the code is the character's ASCII value minus 32: '!' (33)
                    // gives 01 and '~' (126) gives 94. Check the table itself before assuming that
                    // rule for any one character.
                    case "!":
                        {
                            // Punctuation has fixed codes, and the letters before it treat it as a
                            // joining neighbour: "ب!" gives 132,01.
                            if (Code1 == string.Empty)
                            {
                                Code1 = "01";
                                Code2 = "01";
                            }
                            else
                            {
                                Code1 = "01," + Code1;
                                Code2 = Code2 + ",01";
                            }

                            break;
                        }

                    // The label is the escaped double quote, a single character, which gives 02.
                    case "\"":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "02";
                                Code2 = "02";
                            }
                            else
                            {
                                Code1 = "02," + Code1;
                                Code2 = Code2 + ",02";
                            }

                            break;
                        }

                    // Fixed code 03, and for "$" below 04. Neither reads a neighbour, and "#1"
                    // gives 03,17.
                    case "#":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "03";
                                Code2 = "03";
                            }
                            else
                            {
                                Code1 = "03," + Code1;
                                Code2 = Code2 + ",03";
                            }

                            break;
                        }

                    case "$":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "04";
                                Code2 = "04";
                            }
                            else
                            {
                                Code1 = "04," + Code1;
                                Code2 = Code2 + ",04";
                            }

                            break;
                        }

                    case "%":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "05";
                                Code2 = "05";
                            }
                            else
                            {
                                Code1 = "05," + Code1;
                                Code2 = Code2 + ",05";
                            }

                            break;
                        }

                    case "&":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "06";
                                Code2 = "06";
                            }
                            else
                            {
                                Code1 = "06," + Code1;
                                Code2 = Code2 + ",06";
                            }

                            break;
                        }

                    // The apostrophe takes 64, outside the minus-32 pattern. No label in this
                    // switch produces 07, and no other label produces 64.
                    case "'":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "64";
                                Code2 = "64";
                            }
                            else
                            {
                                Code1 = "64," + Code1;
                                Code2 = Code2 + ",64";
                            }
                            break;
                        }

                    // For "(ب)" the ب has ")" after it and takes 132, giving 08,132,09.
                    case "(":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "08";
                                Code2 = "08";
                            }
                            else
                            {
                                Code1 = "08," + Code1;
                                Code2 = Code2 + ",08";
                            }

                            break;
                        }

                    case ")":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "09";
                                Code2 = "09";
                            }
                            else
                            {
                                Code1 = "09," + Code1;
                                Code2 = Code2 + ",09";
                            }
                            break;
                        }

                    // From here on the codes have two digits of their own, so no padding zero is
                    // involved: "*" gives 10.
                    case "*":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "10";
                                Code2 = "10";
                            }
                            else
                            {
                                Code1 = "10," + Code1;
                                Code2 = Code2 + ",10";
                            }
                            break;
                        }

                    case "+":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "11";
                                Code2 = "11";
                            }
                            else
                            {
                                Code1 = "11," + Code1;
                                Code2 = Code2 + ",11";
                            }

                            break;
                        }

                    // A comma in the text becomes the code 12, so it never adds an extra separator
                    // to the list: "a,b" gives 65,12,66.
                    case ",":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "12";
                                Code2 = "12";
                            }
                            else
                            {
                                Code1 = "12," + Code1;
                                Code2 = Code2 + ",12";
                            }

                            break;
                        }

                    // For "-5" the minus sign and the digit are coded separately, giving 13,21.
                    case "-":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "13";
                                Code2 = "13";
                            }
                            else
                            {
                                Code1 = "13," + Code1;
                                Code2 = Code2 + ",13";
                            }

                            break;
                        }

                    // For "12.5" each character maps on its own, giving 17,18,14,21.
                    case ".":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "14";
                                Code2 = "14";
                            }
                            else
                            {
                                Code1 = "14," + Code1;
                                Code2 = Code2 + ",14";
                            }

                            break;
                        }

                    case "/":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "15";
                                Code2 = "15";
                            }
                            else
                            {
                                Code1 = "15," + Code1;
                                Code2 = Code2 + ",15";
                            }
                            break;
                        }

                    // Digits '0' to '9' take 16 to 25 in order.
                    case "0":
                        {
                            // A leading zero is coded like any other digit: "10" gives 17,16 and
                            // "05" gives 16,21.
                            if (Code1 == string.Empty)
                            {
                                Code1 = "16";
                                Code2 = "16";
                            }
                            else
                            {
                                Code1 = "16," + Code1;
                                Code2 = Code2 + ",16";
                            }

                            break;
                        }

                    case "1":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "17";
                                Code2 = "17";
                            }
                            else
                            {
                                Code1 = "17," + Code1;
                                Code2 = Code2 + ",17";
                            }

                            break;
                        }

                    case "2":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "18";
                                Code2 = "18";
                            }
                            else
                            {
                                Code1 = "18," + Code1;
                                Code2 = Code2 + ",18";
                            }

                            break;
                        }

                    case "3":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "19";
                                Code2 = "19";
                            }
                            else
                            {
                                Code1 = "19," + Code1;
                                Code2 = Code2 + ",19";
                            }

                            break;
                        }

                    case "4":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "20";
                                Code2 = "20";
                            }
                            else
                            {
                                Code1 = "20," + Code1;
                                Code2 = Code2 + ",20";
                            }

                            break;
                        }

                    case "5":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "21";
                                Code2 = "21";
                            }
                            else
                            {
                                Code1 = "21," + Code1;
                                Code2 = Code2 + ",21";
                            }

                            break;
                        }

                    case "6":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "22";
                                Code2 = "22";
                            }
                            else
                            {
                                Code1 = "22," + Code1;
                                Code2 = Code2 + ",22";
                            }

                            break;
                        }

                    case "7":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "23";
                                Code2 = "23";
                            }
                            else
                            {
                                Code1 = "23," + Code1;
                                Code2 = Code2 + ",23";
                            }

                            break;
                        }

                    case "8":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "24";
                                Code2 = "24";
                            }
                            else
                            {
                                Code1 = "24," + Code1;
                                Code2 = Code2 + ",24";
                            }

                            break;
                        }

                    case "9":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "25";
                                Code2 = "25";
                            }
                            else
                            {
                                Code1 = "25," + Code1;
                                Code2 = Code2 + ",25";
                            }

                            break;
                        }

                    // For "1:2" the colon sits between the digit codes, giving 17,26,18.
                    case ":":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "26";
                                Code2 = "26";
                            }
                            else
                            {
                                Code1 = "26," + Code1;
                                Code2 = Code2 + ",26";
                            }

                            break;
                        }

                    case ";":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "27";
                                Code2 = "27";
                            }
                            else
                            {
                                Code1 = "27," + Code1;
                                Code2 = Code2 + ",27";
                            }

                            break;
                        }

                    case "<":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "28";
                                Code2 = "28";
                            }
                            else
                            {
                                Code1 = "28," + Code1;
                                Code2 = Code2 + ",28";
                            }
                            break;
                        }

                    case "=":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "29";
                                Code2 = "29";
                            }
                            else
                            {
                                Code1 = "29," + Code1;
                                Code2 = Code2 + ",29";
                            }

                            break;
                        }

                    case ">":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "30";
                                Code2 = "30";
                            }
                            else
                            {
                                Code1 = "30," + Code1;
                                Code2 = Code2 + ",30";
                            }

                            break;
                        }

                    case "?":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "31";
                                Code2 = "31";
                            }
                            else
                            {
                                Code1 = "31," + Code1;
                                Code2 = Code2 + ",31";
                            }

                            break;
                        }

                    // "@" takes 32, the last code before the letters, and "A" continues at 33.
                    case "@":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "32";
                                Code2 = "32";
                            }
                            else
                            {
                                Code1 = "32," + Code1;
                                Code2 = Code2 + ",32";
                            }

                            break;
                        }

                    // Upper-case letters run from 33 for 'A' to 58 for 'Z', and lower-case from 65
                    // for 'a' to 90 for 'z'. Each letter sits next to its other-case pair here,
                    // and matching is case-sensitive.
                    case "A":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "33";
                                Code2 = "33";
                            }
                            else
                            {
                                Code1 = "33," + Code1;
                                Code2 = Code2 + ",33";
                            }
                            break;
                        }

                    // Case is kept per letter, so "Aa" gives 33,65 and "aA" gives 65,33.
                    case "a":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "65";
                                Code2 = "65";
                            }
                            else
                            {
                                Code1 = "65," + Code1;
                                Code2 = Code2 + ",65";
                            }

                            break;
                        }

                    case "B":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "34";
                                Code2 = "34";
                            }
                            else
                            {
                                Code1 = "34," + Code1;
                                Code2 = Code2 + ",34";
                            }
                            break;
                        }

                    case "b":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "66";
                                Code2 = "66";
                            }
                            else
                            {
                                Code1 = "66," + Code1;
                                Code2 = Code2 + ",66";
                            }
                            break;
                        }

                    case "C":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "35";
                                Code2 = "35";
                            }
                            else
                            {
                                Code1 = "35," + Code1;
                                Code2 = Code2 + ",35";
                            }
                            break;
                        }

                    case "c":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "67";
                                Code2 = "67";
                            }
                            else
                            {
                                Code1 = "67," + Code1;
                                Code2 = Code2 + ",67";
                            }
                            break;
                        }

                    case "D":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "36";
                                Code2 = "36";
                            }
                            else
                            {
                                Code1 = "36," + Code1;
                                Code2 = Code2 + ",36";
                            }
                            break;
                        }

                    case "d":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "68";
                                Code2 = "68";
                            }
                            else
                            {
                                Code1 = "68," + Code1;
                                Code2 = Code2 + ",68";
                            }
                            break;
                        }

                    case "E":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "37";
                                Code2 = "37";
                            }
                            else
                            {
                                Code1 = "37," + Code1;
                                Code2 = Code2 + ",37";
                            }
                            break;
                        }

                    case "e":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "69";
                                Code2 = "69";
                            }
                            else
                            {
                                Code1 = "69," + Code1;
                                Code2 = Code2 + ",69";
                            }
                            break;
                        }

                    case "F":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "38";
                                Code2 = "38";
                            }
                            else
                            {
                                Code1 = "38," + Code1;
                                Code2 = Code2 + ",38";
                            }
                            break;
                        }

                    case "f":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "70";
                                Code2 = "70";
                            }
                            else
                            {
                                Code1 = "70," + Code1;
                                Code2 = Code2 + ",70";
                            }
                            break;
                        }

                    case "G":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "39";
                                Code2 = "39";
                            }
                            else
                            {
                                Code1 = "39," + Code1;
                                Code2 = Code2 + ",39";
                            }
                            break;
                        }

                    case "g":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "71";
                                Code2 = "71";
                            }
                            else
                            {
                                Code1 = "71," + Code1;
                                Code2 = Code2 + ",71";
                            }

                            break;
                        }

                    case "H":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "40";
                                Code2 = "40";
                            }
                            else
                            {
                                Code1 = "40," + Code1;
                                Code2 = Code2 + ",40";
                            }
                            break;
                        }

                    case "h":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "72";
                                Code2 = "72";
                            }
                            else
                            {
                                Code1 = "72," + Code1;
                                Code2 = Code2 + ",72";
                            }

                            break;
                        }

                    case "I":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "41";
                                Code2 = "41";
                            }
                            else
                            {
                                Code1 = "41," + Code1;
                                Code2 = Code2 + ",41";
                            }
                            break;
                        }

                    case "i":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "73";
                                Code2 = "73";
                            }
                            else
                            {
                                Code1 = "73," + Code1;
                                Code2 = Code2 + ",73";
                            }
                            break;
                        }

                    case "J":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "42";
                                Code2 = "42";
                            }
                            else
                            {
                                Code1 = "42," + Code1;
                                Code2 = Code2 + ",42";
                            }
                            break;
                        }

                    case "j":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "74";
                                Code2 = "74";
                            }
                            else
                            {
                                Code1 = "74," + Code1;
                                Code2 = Code2 + ",74";
                            }

                            break;
                        }

                    case "K":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "43";
                                Code2 = "43";
                            }
                            else
                            {
                                Code1 = "43," + Code1;
                                Code2 = Code2 + ",43";
                            }
                            break;
                        }

                    case "k":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "75";
                                Code2 = "75";
                            }
                            else
                            {
                                Code1 = "75," + Code1;
                                Code2 = Code2 + ",75";
                            }

                            break;
                        }

                    case "L":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "44";
                                Code2 = "44";
                            }
                            else
                            {
                                Code1 = "44," + Code1;
                                Code2 = Code2 + ",44";
                            }
                            break;
                        }

                    case "l":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "76";
                                Code2 = "76";
                            }
                            else
                            {
                                Code1 = "76," + Code1;
                                Code2 = Code2 + ",76";
                            }
                            break;
                        }

                    case "M":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "45";
                                Code2 = "45";
                            }
                            else
                            {
                                Code1 = "45," + Code1;
                                Code2 = Code2 + ",45";
                            }
                            break;
                        }

                    case "m":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "77";
                                Code2 = "77";
                            }
                            else
                            {
                                Code1 = "77," + Code1;
                                Code2 = Code2 + ",77";
                            }
                            break;
                        }

                    case "N":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "46";
                                Code2 = "46";
                            }
                            else
                            {
                                Code1 = "46," + Code1;
                                Code2 = Code2 + ",46";
                            }
                            break;
                        }

                    case "n":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "78";
                                Code2 = "78";
                            }
                            else
                            {
                                Code1 = "78," + Code1;
                                Code2 = Code2 + ",78";
                            }

                            break;
                        }

                    case "O":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "47";
                                Code2 = "47";
                            }
                            else
                            {
                                Code1 = "47," + Code1;
                                Code2 = Code2 + ",47";
                            }

                            break;
                        }

                    case "o":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "79";
                                Code2 = "79";
                            }
                            else
                            {
                                Code1 = "79," + Code1;
                                Code2 = Code2 + ",79";
                            }

                            break;
                        }

                    case "P":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "48";
                                Code2 = "48";
                            }
                            else
                            {
                                Code1 = "48," + Code1;
                                Code2 = Code2 + ",48";
                            }

                            break;
                        }

                    case "p":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "80";
                                Code2 = "80";
                            }
                            else
                            {
                                Code1 = "80," + Code1;
                                Code2 = Code2 + ",80";
                            }

                            break;
                        }

                    case "Q":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "49";
                                Code2 = "49";
                            }
                            else
                            {
                                Code1 = "49," + Code1;
                                Code2 = Code2 + ",49";
                            }
                            break;
                        }

                    case "q":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "81";
                                Code2 = "81";
                            }
                            else
                            {
                                Code1 = "81," + Code1;
                                Code2 = Code2 + ",81";
                            }

                            break;
                        }

                    case "R":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "50";
                                Code2 = "50";
                            }
                            else
                            {
                                Code1 = "50," + Code1;
                                Code2 = Code2 + ",50";
                            }
                            break;
                        }

                    case "r":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "82";
                                Code2 = "82";
                            }
                            else
                            {
                                Code1 = "82," + Code1;
                                Code2 = Code2 + ",82";
                            }
                            break;
                        }

                    case "S":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "51";
                                Code2 = "51";
                            }
                            else
                            {
                                Code1 = "51," + Code1;
                                Code2 = Code2 + ",51";
                            }

                            break;
                        }

                    case "s":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "83";
                                Code2 = "83";
                            }
                            else
                            {
                                Code1 = "83," + Code1;
                                Code2 = Code2 + ",83";
                            }

                            break;
                        }

                    case "T":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "52";
                                Code2 = "52";
                            }
                            else
                            {
                                Code1 = "52," + Code1;
                                Code2 = Code2 + ",52";
                            }

                            break;
                        }

                    case "t":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "84";
                                Code2 = "84";
                            }
                            else
                            {
                                Code1 = "84," + Code1;
                                Code2 = Code2 + ",84";
                            }
                            break;
                        }

                    case "U":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "53";
                                Code2 = "53";
                            }
                            else
                            {
                                Code1 = "53," + Code1;
                                Code2 = Code2 + ",53";
                            }

                            break;
                        }

                    case "u":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "85";
                                Code2 = "85";
                            }
                            else
                            {
                                Code1 = "85," + Code1;
                                Code2 = Code2 + ",85";
                            }

                            break;
                        }

                    case "V":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "54";
                                Code2 = "54";
                            }
                            else
                            {
                                Code1 = "54," + Code1;
                                Code2 = Code2 + ",54";
                            }
                            break;
                        }

                    case "v":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "86";
                                Code2 = "86";
                            }
                            else
                            {
                                Code1 = "86," + Code1;
                                Code2 = Code2 + ",86";
                            }
                            break;
                        }

                    case "W":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "55";
                                Code2 = "55";
                            }
                            else
                            {
                                Code1 = "55," + Code1;
                                Code2 = Code2 + ",55";
                            }
                            break;
                        }

                    case "w":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "87";
                                Code2 = "87";
                            }
                            else
                            {
                                Code1 = "87," + Code1;
                                Code2 = Code2 + ",87";
                            }
                            break;
                        }

                    case "X":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "56";
                                Code2 = "56";
                            }
                            else
                            {
                                Code1 = "56," + Code1;
                                Code2 = Code2 + ",56";
                            }
                            break;
                        }

                    case "x":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "88";
                                Code2 = "88";
                            }
                            else
                            {
                                Code1 = "88," + Code1;
                                Code2 = Code2 + ",88";
                            }
                            break;
                        }

                    case "Y":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "57";
                                Code2 = "57";
                            }
                            else
                            {
                                Code1 = "57," + Code1;
                                Code2 = Code2 + ",57";
                            }
                            break;
                        }

                    case "y":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "89";
                                Code2 = "89";
                            }
                            else
                            {
                                Code1 = "89," + Code1;
                                Code2 = Code2 + ",89";
                            }

                            break;
                        }

                    // "Z" takes 58, the last upper-case code, and the next code, 59, goes to "["
                    // below.
                    case "Z":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "58";
                                Code2 = "58";
                            }
                            else
                            {
                                Code1 = "58," + Code1;
                                Code2 = Code2 + ",58";
                            }

                            break;
                        }

                    case "z":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "90";
                                Code2 = "90";
                            }
                            else
                            {
                                Code1 = "90," + Code1;
                                Code2 = Code2 + ",90";
                            }

                            break;
                        }

                    // The brackets, backslash, caret and underscore take 59 to 63, and the braces,
                    // bar and tilde further down take 91 to 94.
                    case "[":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "59";
                                Code2 = "59";
                            }
                            else
                            {
                                Code1 = "59," + Code1;
                                Code2 = Code2 + ",59";
                            }
                            break;
                        }

                    // The label is the escaped backslash, a single character, which gives 60.
                    case "\\":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "60";
                                Code2 = "60";
                            }
                            else
                            {
                                Code1 = "60," + Code1;
                                Code2 = Code2 + ",60";
                            }
                            break;
                        }

                    case "]":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "61";
                                Code2 = "61";
                            }
                            else
                            {
                                Code1 = "61," + Code1;
                                Code2 = Code2 + ",61";
                            }
                            break;
                        }

                    case "^":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "62";
                                Code2 = "62";
                            }
                            else
                            {
                                Code1 = "62," + Code1;
                                Code2 = Code2 + ",62";
                            }

                            break;
                        }

                    case "_":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "63";
                                Code2 = "63";
                            }
                            else
                            {
                                Code1 = "63," + Code1;
                                Code2 = Code2 + ",63";
                            }

                            break;
                        }

                    // The braces continue straight after "z" at 90, so "{" gives 91 and "}" gives
                    // 93.
                    case "{":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "91";
                                Code2 = "91";
                            }
                            else
                            {
                                Code1 = "91," + Code1;
                                Code2 = Code2 + ",91";
                            }

                            break;
                        }

                    case "|":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "92";
                                Code2 = "92";
                            }
                            else
                            {
                                Code1 = "92," + Code1;
                                Code2 = Code2 + ",92";
                            }

                            break;
                        }

                    case "}":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "93";
                                Code2 = "93";
                            }
                            else
                            {
                                Code1 = "93," + Code1;
                                Code2 = Code2 + ",93";
                            }

                            break;
                        }

                    // "~" takes 94, the highest code in this table for a single printable ASCII
                    // character; the Persian codes above start at 128.
                    case "~":
                        {
                            if (Code1 == string.Empty)
                            {
                                Code1 = "94";
                                Code2 = "94";
                            }
                            else
                            {
                                Code1 = "94," + Code1;
                                Code2 = Code2 + ",94";
                            }
                            break;
                        }
                }

                // Code is rewritten after every character, so it always holds the list for the
                // characters handled so far. Because Code is a ref parameter, the caller's
                // variable already has that partial list if a later character throws.
                Code = Code2;
            }
        }
    }
}

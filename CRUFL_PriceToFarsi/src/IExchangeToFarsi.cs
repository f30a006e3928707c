/*
 * Spells a number given as a string out in Persian words and exposes this through COM. GetFigures
 * first normalizes its input and then picks a branch by digit count. Up to three digits are looked
 * up in the word tables. Longer numbers are split into a leading group and a trailing remainder,
 * and each part is converted by a recursive call. The parts are joined with a scale word and a
 * connector. Every call wraps its result in single spaces, so nested results carry that padding
 * inside the final text.
 */
using System;
using System.Runtime.InteropServices;

namespace CRUFL_PriceToFarsi
{
        /// <summary>
        /// A dual COM interface with a fixed GUID, so both early-bound and late-bound COM clients
        /// can call GetFigures.
        /// </summary>
        [ComVisible(true)]
        [Guid("F9564FC5-5E2D-4331-8C5F-AB7C4A6E9C91")]
        [InterfaceType(ComInterfaceType.InterfaceIsDual)]
            
        public interface IExchangeToFarsi
        {
           string GetFigures(string x);
        }

           /// <summary>
           /// ClassInterfaceType.None means COM clients reach this class only through
           /// IExchangeToFarsi, not through a generated class interface.
           /// </summary>
           [ComVisible(true) ]
           [Guid("27E3A024-761A-4912-86E6-D1722506DE20")]
           [ClassInterface(ClassInterfaceType.None)]

           public class ExchangeToFarsi : IExchangeToFarsi 
           {
               
                 /// <summary>
                 /// Returns the words for x padded with one space on each side. A length outside
                 /// 1–15 matches no case, so only the two padding spaces are returned.
                 /// </summary>
                 public string GetFigures(string x)
                {
                // Parsing and reformatting with the current culture strips leading zeros, for
                // example "007" becomes "7". Every recursive call passes through here too, so
                // callers may hand in zero-padded substrings. Non-numeric input makes double.Parse
                // throw FormatException.
                x = Convert.ToString(double.Parse(x));
                #region Declarations
                string res;
                string res2;
                // Only indexes 0–9 are filled here. In c and d, slots below 2 and 1 respectively
                // stay null.
                string[] a = new string[11]; //اعداد تک رقمی
                // Indexed by the units digit when the tens digit is 1, so "14" reads b[4].
                string[] b = new string[11]; //مقدماتي براي بين 19-10
                // Indexed by the tens digit, from 2 to 9.
                string[] c = new string[11]; //مضارب 10 
                // Indexed by the hundreds digit, from 1 to 9. The word already includes the
                // hundred, so no separate scale word follows.
                string[] d = new string[11]; //مضارب 100
               string s1 = "هزار";
               string s2 = "هزار";
               string s3 = "ميليون";
               string s4 = "ميليارد";
               string s5 = "ميليارد";
               string s6 = "تريليون";
        #endregion

                // Each branch may first put the converted remainder, with its leading connector,
                // into res. It then prepends the leading group, so res must start empty.
                res = "";
                a[0] = "صفر";
                a[1] = "يك";
                a[2] = "دو";
                a[3] = "سه";
                a[4] = "چهار";
                a[5] = "پنج";
                a[6] = "شش";
                a[7] = "هفت";
                a[8] = "هشت";
                a[9] = "نه";
                b[0] = "ده";
                b[1] = "يازده";
                b[2] = "دوازده";
                b[3] = "سيزده";
                b[4] = "چهارده";
                b[5] = "پانزده";
                b[6] = "شانزده";
                b[7] = "هفده";
                b[8] = "هجده";
                b[9] = "نوزده";
                c[2] = "بيست";
                c[3] = "سي";
                c[4] = "چهل";
                c[5] = "پنجاه";
                c[6] = "شصت";
                c[7] = "هفتاد";
                c[8] = "هشتاد";
                c[9] = "نود";
                d[1] = "يكصد";
                d[2] = "دويست";
                d[3] = "سيصد";
                d[4] = "چهارصد";
                d[5] = "پانصد";
                d[6] = "ششصد";
                d[7] = "هفتصد";
                d[8] = "هشتصد";
                d[9] = "نهصد";
                

                switch (x.Length)
                {
                    case 1:
                        if(x!="")
                        res = a[Convert.ToInt32(x)];
                        break;
                    // For "25", the units digit 5 is non-zero and the tens digit is above 1, so
                    // res becomes the connector plus the words for 5, and then c[2] is prepended.
                    // For "20", only c[2] is used. For "15", the teens branch overwrites res with
                    // b[5].
                    case 2:
                        if ((int.Parse(x.Substring(x.Length-1,1))>0)& (Convert.ToDouble(x.Substring(0, 1)) > 1))
                        {
                            res2 = Convert.ToString(Convert.ToDouble(x.Substring(x.Length-1,1)));
                            res = " و " + GetFigures(res2);
                        }
                          if(Convert.ToDouble(x.Substring(0,1))>1)
                        res = c[Convert.ToInt32(x.Substring(0, 1))] + res;
                        if (Convert.ToDouble(x.Substring(0, 1)) == 1)
                        res = b[Convert.ToInt32(x.Substring(x.Length-1,1))];
                        break;
                    // For "305", the last two digits "05" normalize to "5", so the result is d[3],
                    // the connector, then the words for 5. When both trailing digits are zero,
                    // only the hundreds word remains.
                    case 3:
                            if ((Convert.ToDouble(x.Substring(x.Length-2,2)) > 0))
                            {
                                res2 = Convert.ToString(Convert.ToDouble(x.Substring(x.Length - 2, 2)));
                                res = " و " + GetFigures(res2);
                            }

                        res = d[Convert.ToInt32(Math.Round(Convert.ToDouble(x.Substring(0, 1))))] + res;
                        break;
                    // For "2500", the remainder "500" is converted first. The words for "2"
                    // followed by s1 are then placed in front of it.
                    case 4:
                         if ((Convert.ToDouble(x.Substring(x.Length-3,3)) > 0))
                            {
                                res2 = Convert.ToString(Convert.ToDouble(x.Substring(x.Length - 3, 3)));
                                res = " و " + GetFigures(res2);
                            }
                                res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 1)));
                                res = GetFigures(res2) + s1 + res;
                                break;
                    // The same as four digits, but the leading group here has two digits, for
                    // example "12" in "12000".
                    case 5:
                        if ((Convert.ToDouble(x.Substring(x.Length-3,3)) > 0))
                            {
                                res2 = Convert.ToString(Convert.ToDouble(x.Substring(x.Length - 3, 3)));
                                res = " و " + GetFigures(res2);
                            }
                                res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 2)));
                                res = GetFigures(res2) + s1 + res;
                                break;
                    // The leading three digits go through the three-digit case. The else branch
                    // handles only numbers of the form X00000: for "300000" it yields d[3], a
                    // space and s2, without a recursive call.
                    case 6:
                        if(Convert.ToInt32(x.Substring(x.Length-5,5)) != 0)
                        {
                            if (Convert.ToInt32(x.Substring(x.Length - 3, 3)) > 0)
                            {
                                res2 = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 3, 3)));
                                res = " و " + GetFigures(res2);
                            }
                                res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 3)));
                               res = GetFigures(res2) + s1 + res;
                                }
                                else
                               { 
                                    res= d[Convert.ToInt32(Math.Round(Convert.ToDouble(x.Substring(0,1))))] + " " + s2 ;
                                    }

                                break;
                    // Cases 7–9 split off the last six digits as the remainder and put s3 after
                    // the leading one to three digits. Six digits fit easily in Int32.
                    case 7:
                        if (Convert.ToInt32(x.Substring(x.Length - 6, 6)) > 0)
                        {
                            res2 = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 6, 6)));
                            res = " و " + GetFigures(res2);
                        }
                        
                            res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 1)));
               res = GetFigures(res2) + s3 + res;
                                break;
                    case 8:
                         if (Convert.ToInt32(x.Substring(x.Length-6,6)) > 0)
                                {
                            res2 = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 6, 6)));
                            res = " و " + GetFigures(res2);
                                }
                                    
                     res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 2)));
                 res = GetFigures(res2) + s3 + res;
                     break;
                    case 9:
                        if (Convert.ToInt32(x.Substring(x.Length - 6, 6)) > 0)
                        {
                            res2 = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 6, 6)));
                            res = " و " + GetFigures(res2);
                        }
                        
                            res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 3)));
                res = GetFigures(res2) + s3 + res;
                                break;
                    // Cases 10–11 split off nine digits. 999,999,999 is still below
                    // Int32.MaxValue, so ToInt32 cannot overflow here.
                    case 10:
                         if (Convert.ToInt32(x.Substring(x.Length-9,9)) > 0)
                                {
                            res2 = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 9, 9)));
                            res = " و " + GetFigures(res2);
                                }
                                    res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 1)));
                 res = GetFigures(res2) + s4 + res;
                                break;
                    case 11:
                        if (Convert.ToInt32(x.Substring(x.Length - 9, 9)) > 0)
                        {
                            res2 = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 9, 9)));
                            res = " و " + GetFigures(res2);
                        }
                        
                            res2 = Convert.ToString(Convert.ToDouble(x.Substring(0, 2)));
                res = GetFigures(res2) + s4 + res;
                                break;
                    // The nine-digit remainder is passed unnormalized. It relies on the parsing at
                    // the top of the recursive call to drop its leading zeros.
                    case 12:
                         if (int.Parse(x.Substring(x.Length-9,9))>0)
                                {
                              res2 = x.Substring(x.Length - 9, 9);
                             res = " و " + GetFigures(res2);
                                }
                                     res2= Convert.ToString(Convert.ToDouble(x.Substring(0,3)));
                  res = GetFigures(res2) + s5 + res;
                                 break;
                    
                    // Cases 13–15 split off twelve digits, which exceed Int32, so double.Parse is
                    // used for the zero test. The leading one to three digits are followed by s6.
                    case 13:
                         if (double.Parse(x.Substring(x.Length-12,12))>0)
                                {
                              res2 = x.Substring(x.Length - 12, 12);
                             res = " و " + GetFigures(res2);
                                }
                                    res2 = Convert.ToString(Convert.ToDouble(x.Substring(0,1)));
                 res = GetFigures(res2) + s6 + res;
                                break;
                    case 14:
                         if (double.Parse(x.Substring(x.Length-12,12))>0)
                                {
                              res2 =x.Substring(x.Length-12,12);
                             res = " و " + GetFigures(res2);
                                }
                                    res2 = Convert.ToString(Convert.ToDouble(x.Substring(0,2)));
                 res = GetFigures(res2) + s6 + res;
                                break;
                    case 15:
                         if (double.Parse(x.Substring(x.Length-12,12))>0)
                                {
                              res2 = x.Substring(x.Length - 12, 12);
                             res = " و " + GetFigures(res2);
                                }
                                   res2 = Convert.ToString(Convert.ToDouble(x.Substring(0,3)));
                 res = GetFigures(res2) + s6 + res;
                                break;
                    
                }

                // Because every level adds this padding, nested results contain doubled spaces
                // next to the connector and the scale words.
                string temp = " " + res + " ";
                return temp;
                }
}
    }

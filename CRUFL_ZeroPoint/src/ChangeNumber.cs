/*
 * Normalizes a number written with "/" as its decimal mark: the text is parsed, rounded to six
 * decimals, stripped of trailing zeros and a bare point, and returned with "/" again. The class is
 * exposed to COM under a fixed GUID and implements the dual INumberChange interface, through which
 * COM callers reach FixedMyNumber. The method keeps no state between calls.
 */
using System;
using System.Runtime.InteropServices;


namespace CRUFL_ZeroPoint
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients call this object only
    /// through INumberChange.
    /// </summary>
    [Guid("BB37C06E-0F24-4dbf-8EBA-44D7688F6C4B")]
    [ClassInterface(ClassInterfaceType.None)]

    [ComVisible(true)]

    public class ChangeNumber : INumberChange

    {
        /// <summary>
        /// Throws on null, and parse fails on empty or non-numeric text. "12/3400" becomes
        /// 12.340000 and then "12/34".
        /// </summary>
        public string FixedMyNumber(string myZeroNumber)
        {

            string output = "";
            myZeroNumber = myZeroNumber.Replace('/', '.');
            // Parsing and N6 formatting use the invariant culture, so "." is the decimal mark
            // that the slash swap needs whatever the machine's culture.
            decimal workingNumber = decimal.Parse(myZeroNumber, System.Globalization.CultureInfo.InvariantCulture);
            // N6 rounds to six decimals and inserts invariant "," group separators, which survive
            // into the result: "1234/5" becomes "1,234.500000" and finally "1,234/5", while
            // "1/2345678" rounds to "1.234568".
            myZeroNumber = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N6}", workingNumber);


            if (workingNumber < 0)
            {

                if (myZeroNumber.Substring((myZeroNumber.Length - 1)) == "-")
                {
                    myZeroNumber = "-" + myZeroNumber.Substring(0, myZeroNumber.Length - 1);
                }



                if (myZeroNumber.Substring((myZeroNumber.Length - 1)) == "+")
                {
                    myZeroNumber = myZeroNumber.Substring(0, myZeroNumber.Length - 1);
                }



            }

            // Testing the parsed value rather than the text makes "0/000" and "-0" return "0"
            // directly.
            if (workingNumber == 0)
            {
                return "0";
            }

            bool isdecimal = false;



            for (int i = 0; i < myZeroNumber.Length; i++)
            {
   
                if (myZeroNumber.Substring(i, 1) == ".")
                {
                    isdecimal = true;
                    break;
                }
            }



            if (isdecimal)
            {

                // Scans from the right past trailing zeros, stopping at the first nonzero digit
                // (kept) or at the point (kept), so "5.000000" yields "5.", which the check below
                // trims.
                for (int i = myZeroNumber.Length; i > 0; i--)
                {
                      if (myZeroNumber.Substring(i - 1, 1) != ".")
                    {

                        if(myZeroNumber.Substring(i - 1, 1) != "0")
                        {
              
                        output = myZeroNumber.Substring(0, i);
                        break;
                    }
                      } 
                    else
                    {
                        output = myZeroNumber.Substring(0, i);
                        break;
                    }


             }
             }
            else
            {
                output = myZeroNumber;
            }




            if(output.Substring((output.Length-1)) == ".")
            {
                
                output = output.Substring(0, output.Length - 1);
            }




            return output.Replace(".", "/");


        }


    }
}

/*
 * Verifies a hardware lock before the form continues, using either a locally attached lock or one
 * reached over the network, depending on SplashForm._Network. Both paths configure the shared
 * myBook object, supply a user password, then check in order that the lock reports no error code,
 * that its SpecialID matches an expected literal, and that its data partition is not blank. Any
 * failed check sets _NoSagmali, shows a right-to-left error box, calls Application.Exit and closes
 * the form. Pars_lock pulls a single value out of the partition text, and TinyPlussErroCode maps
 * numeric error strings to English descriptions.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {

        private void CheckTinyHID()
        {
            // The local branch runs when no network lock is configured; the else branch reads the
            // lock location from the database layer.
            if (SplashForm._Network==false)
            {
                // Initialize is set to false and then true, so the lock object ends this step
                // initialized; TinyErrCode is only read after the password and info flags are set.
                myBook.Initialize = false;
                myBook.Initialize = true;
                myBook.UserPassWord = "TINY_USER_PASSWORD";
                myBook.ShowTinyInfo = true;

                // A nonzero TinyErrCode is turned into a message by GET_SUITABLE_PM; each failure
                // path in this method follows the same pattern of flag, message, exit and close.
                if (myBook.TinyErrCode != 0)
                {
                    _NoSagmali = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, GET_SUITABLE_PM(myBook.TinyErrCode) , "خطای قفل ", "تائید", "", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    Application.Exit();
                    this.Close();
                    return;
                }


                // Exact, case-sensitive string comparison; any other SpecialID rejects the lock.
                if (myBook.SpecialID != "Feriwelvevik")
                {
                    _NoSagmali = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آرین داده نمی باشد", "خطای قفل ", "تائید", "", "",
                      MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    Application.Exit();
                    this.Close();
                    return;
                }

                string Lockstr = myBook.DataPartition;
                // Trim means a partition holding only whitespace is rejected the same as an empty
                // one.
                if (Lockstr.Trim().Length == 0)
                {
                    _NoSagmali = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آرین داده نمی باشد", "خطای قفل ", "تائید", "", "",
                      MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    Application.Exit();
                    this.Close();
                    return;
                }
            }
            else
            {
                // ServerIP comes from DataBaseDA.myLockPath, so network mode depends on that value
                // being available when this runs.
                DA.DataBaseDA _DataBase = new DA.DataBaseDA();
                myBook.ServerIP = _DataBase.myLockPath;
                myBook.NetWorkINIT = true;
                myBook.NetWorkINIT = true;
                // The error code is checked right after network initialization; a nonzero code
                // goes to the final else and skips the password step entirely.
                if (myBook.TinyErrCode == 0)
                {
                    myBook.UserPassWord = "TINY_USER_PASSWORD";
                    myBook.ShowTinyInfo = true;

                    if (myBook.TinyErrCode != 0)
                    {
                        _NoSagmali = true;
                        MsgBox.ShowMessage(0, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        Application.Exit();
                        this.Close();
                        return;
                    }


                    if (myBook.SpecialID != "Feriwelvevik")
                    {
                        _NoSagmali = true;
                        MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آرین داده نمی باشد", "خطای قفل ", "تائید", "", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        Application.Exit();
                        this.Close();
                        return;
                    }

                    string Lockstr = myBook.DataPartition;
                    if (Lockstr.Trim().Length == 0)
                    {
                        _NoSagmali = true;
                        myBook.Initialize = false;
                        MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آرین داده نمی باشد", "خطای قفل ", "تائید", "", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        Application.Exit();
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // Network initialization failed; the same message builder is used as for the
                    // other lock errors.
                    _NoSagmali = true;
                    MsgBox.ShowMessage(0, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    Application.Exit();
                    this.Close();
                }
            }
        }



        /// <summary>
        /// Returns the text following _Key in the partition, up to but not including the next ';'
        /// or the end of the string. The +1 skips one separator character after the key, e.g.
        /// "A=5;B=xy;" with key "B" gives IndexOf 4, start 6, result "xy". Only the first
        /// occurrence of _Key is used.
        /// </summary>
        private string Pars_lock(string _myDataPartition, string _Key)
        {
            string Result = "";
            int target = _myDataPartition.IndexOf(_Key);
            int beginNo = target + _Key.Length + 1;
            for (int i = beginNo; i < _myDataPartition.Length; i++)
            {

                char _strChar = _myDataPartition[i];

                if (_strChar.ToString() == ";")
                {
                    break;
                }
                else
                {
                    Result += _myDataPartition[i].ToString();
                }
            }
            return Result;
        }

        /// <summary>
        /// Maps codes "1" through "12" to short English descriptions prefixed with a dash; matching
        /// is on exact strings, so "01", " 1" and any unknown code return an empty string.
        /// </summary>
        private string TinyPlussErroCode(string error)
        {

            // Each if is independent, but since the codes are distinct at most one assignment
            // runs.
            string str = "";
            if (error == "1")
            {
                str = "-   Lock not found(not detect)";
            }
            if (error == "2")
            {
                str = "-   error, missing key user";
            }
            if (error == "3")
            {
                str = "-   error, lock change";
            }
            if (error == "4")
            {
                str = "-   error, writing data";
            }
            if (error == "5")
            {
                str = "-   error, network Init";
            }
            if (error == "6")
            {
                str = "-   error, send & receive";
            }
            if (error == "7")
            {
                str = "-   error, login in permission";
            }
            if (error == "8")
            {
                str = "-   error, activX  listening";
            }
            if (error == "9")
            {
                str = "-   error, invalid";
            }
            if (error == "10")
            {
                str = "-   error, invalid  lock";
            }
            if (error == "11")
            {
                str = "-   error, shared dongle";
            }
            if (error == "12")
            {
                str = "-   error, query";
            }
            return str;

        }

    }

}

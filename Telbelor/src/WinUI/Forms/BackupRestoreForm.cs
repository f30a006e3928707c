/*
 * A Windows Forms backup and restore form that checks a TinyPlus hardware lock before it
 * continues. CheckTinyHID either reads a locally attached lock or connects to one on a server,
 * depending on SplashForm._Network. It then requires a zero error code, a matching SpecialID and a
 * non-blank DataPartition. Any failed check sets the shared static _Noniazpro flag, shows a
 * message and shuts the application down. Pars_lock reads a value out of a semicolon-separated
 * partition string, and TinyPlussErroCode turns a numeric error code string into English text.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Telbelor.WinUI.Forms
{
    public partial class BackupRestoreForm : BaseForm1
    {
        public static bool _ExitYes = false;
        private DA.SoftwareSettingDA m_SoftwareSettingDA = null;
        private DA.DataBaseDA m_DataBaseDA = new DA.DataBaseDA();
        /// <summary>
        /// Static, so it is shared by every instance of the form. CheckTinyHID sets it to true on
        /// each failed lock check and never resets it.
        /// </summary>
        public static bool _Noniazpro = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Restore;
        private System.Windows.Forms.Button button_GetBackup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label_Wait;
        private AxTINYLib.AxTiny myBook;
        private AxTINYLib.AxTinyPlusCtrl myBookPlus;

        /// <summary>
        /// Each failure branch returns right after Application.Exit and Close, so the later checks
        /// run only if the earlier ones passed.
        /// </summary>
        private void CheckTinyHID()
        {
            #region TinyPlus-V

            if (!SplashForm._Network)
            {
                // Setting Initialize to false and then true re-initializes the local lock before
                // the password is applied and the error code is read.
                myBook.Initialize = false;
                myBook.Initialize = true;
                myBook.UserPassWord = "YOUR_DONGLE_USER_PASSWORD";
                myBook.ShowTinyInfo = true;
                if (myBook.TinyErrCode != 0)
                {
                    _Noniazpro = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;

                }

                // The lock's SpecialID must exactly equal this constant; any other value counts as
                // a foreign lock.
                if (myBook.SpecialID != "Feriwelvevik")
                {
                    _Noniazpro = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }
                string strValue = myBook.DataPartition;
                // A partition that is empty or only whitespace is rejected, which means later
                // parsing always gets some text.
                if (strValue.Trim().Length == 0)
                {
                    _Noniazpro = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }

            }
            else
            {
                // This local variable hides the m_DataBaseDA field and supplies the server address
                // of the network lock.
                Telbelor.DA.DataBaseDA m_DataBaseDA = new Telbelor.DA.DataBaseDA();
                myBook.ServerIP = m_DataBaseDA.myLockPath;
                myBook.NetWorkINIT = true;
                myBook.NetWorkINIT = true;
                // In network mode, the password and info checks run only if network initialization
                // left TinyErrCode at zero. Otherwise the else branch reports that code and exits.
                if (myBook.TinyErrCode == 0)
                {
                    myBook.UserPassWord = "YOUR_DONGLE_USER_PASSWORD";
                    myBook.ShowTinyInfo = true;
                    if (myBook.TinyErrCode != 0)
                    {
                        _Noniazpro = true;
                        MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        System.Windows.Forms.Application.Exit();
                        this.Close();
                        return;
                    }
                    if (myBook.SpecialID != "Feriwelvevik")
                    {
                        _Noniazpro = true;
                        MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        System.Windows.Forms.Application.Exit();
                        this.Close();
                        return;
                    }
                    string strValue = myBook.DataPartition;
                    if (strValue.Trim().Length == 0)
                    {
                        _Noniazpro = true;
                        myBook.Initialize = false;
                        MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        System.Windows.Forms.Application.Exit();
                        this.Close();
                        return;
                    }
                }
                else
                {
                    _Noniazpro = true;
                    MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit();
                    this.Close();

                    return;
                }
            }

            #endregion


        }

        /// <summary>
        /// Returns the text that follows _Key and one separator character, up to the next ';' or
        /// the end of the string. For example, with "A=12;B=7;" and key "B", IndexOf gives 5,
        /// reading starts at 7, and the result is "7".
        /// </summary>
        private string Pars_lock(string _myDataPartition, string _Key)
        {
            string Val = "";
            // Only the first occurrence of the key text is used, wherever it appears. If the key
            // is absent, IndexOf returns -1, so reading starts at index _Key.Length.
            int Index1 = _myDataPartition.IndexOf(_Key);
            // The added 1 skips the single character between the key and its value.
            int Index2 = Index1 + _Key.Length + 1;
            for (int i = Index2; i < _myDataPartition.Length; i++)
            {
                char str = _myDataPartition[i];
                // The ';' is not included in the result. An immediate ';' or a start index past
                // the end gives an empty string.
                if (str.ToString() == ";")
                    break;
                Val += _myDataPartition[i].ToString();
            }
            return Val;
        }

        /// <summary>
        /// Maps the strings "1" through "12" to English descriptions. Any other input, including
        /// null, gets an empty string. At most one branch can match, so using separate if
        /// statements does not change the result.
        /// </summary>
        private string TinyPlussErroCode(string error)
        {
            string errorASA = "";
            if (error == "1")
            {
                errorASA = "-   Lock not found(not detect)";
            }
            if (error == "2")
            {
                errorASA = "-   error, missing key user";
            }
            if (error == "3")
            {
                errorASA = "-   error, lock change";
            }

            if (error == "4")
            {
                errorASA = "-   error, writing data";
            }
            if (error == "5")
            {
                errorASA = "-   error, network Init";
            }
            if (error == "6")
            {
                errorASA = "-   error, send & receive";
            }
            if (error == "7")
            {
                errorASA = "-   error, login in permission";
            }
            if (error == "8")
            {
                errorASA = "-   error, activX  listening";
            }
            if (error == "9")
            {
                errorASA = "-   error, invalid";
            }
            if (error == "10")
            {
                errorASA = "-   error, invalid  lock";
            }
            if (error == "11")
            {
                errorASA = "-   error, shared dongle";
            }
            if (error == "12")
            {
                errorASA = "-   error, query";

            }
            return errorASA;
        }
    }
}

/*
 * Checks the hardware lock when HomePage starts and reports a problem through the shared _Error
 * flag. In standalone mode it reads the lock on the local machine; in network mode it connects to
 * the lock at the path held by DataBaseDA. Both branches then run the same steps: check the lock's
 * error code and special id, read its data partition, convert a short seven-character partition
 * into key=value form, parse the tags, check that the lock is active, and match its serial against
 * SplashForm._Serial. Pars_lock extracts tag values, and GET_SUITABLE_PM and TinyPlussErroCode
 * turn lock error codes into text.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.ExplorerBar;
using Janus.Windows.ButtonBar;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.ServiceProcess;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Each failed check sets _Error to true, shows a right-to-left message and returns at
        /// once, so later checks run only after earlier ones pass; on success the TAG_ fields,
        /// mySerial and mydata hold the lock's data.
        /// </summary>
        private bool CheckTinyHID()
        {
            // SplashForm._Network chooses the branch: false means a lock on this machine, true
            // means a lock on a server.
            if (!Telbelor.WinUI.Forms.SplashForm._Network)
            {
                // Initialize is set false and then true, so the lock is initialized again even if
                // an earlier call left it initialized.
                myBook.Initialize = false;
                myBook.Initialize = true;
                myBook.UserPassWord = "YOUR_TINY_USER_PASSWORD";
                myBook.ShowTinyInfo = true;
                // TinyErrCode is read after the password and ShowTinyInfo are set, so it reflects
                // the lock read; any nonzero code is shown as text by GET_SUITABLE_PM.
                if (myBook.TinyErrCode != 0)
                {
                    _Error = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return _Error;
                }
                // The lock's SpecialID must equal a fixed value; a lock with any other value is
                // rejected before its data is read.
                if (myBook.SpecialID != "Garmelin")
                {
                    _Error = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return _Error;
                }
                string myDataPartition = myBook.DataPartition;
                if (myDataPartition.Trim().Length == 0)
                {
                    _Error = true;
                    myBook.Initialize = false;
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return _Error;
                }
                // A partition starting with "invalid" in any letter case is treated as a read
                // failure: the lock is disconnected through myBookPlus, and the raw partition text
                // is shown in a second message.
                if (myDataPartition.ToLower().Substring(0, 7) == "invalid")
                {
                    _Error = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, "خطا در خواندن اطلاعات قفل", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    MessageBox.Show(myDataPartition);
                    return _Error;
                }
                // A partition of exactly seven characters without "code" is in the short form: six
                // serial characters and one active flag. For example, "1234561" is written back to
                // the lock as "code=<SplashForm._SingleCode>;serial=123456;active=1;admin=0;kit=;"
                // and is then parsed like any other partition.
                if (myDataPartition.IndexOf("code") < 0 && myDataPartition.Length == 7)
                {
                    string tserial = myBook.DataPartition.Substring(0, 6);
                    string tactive = myBook.DataPartition.Substring(6, 1);
                    myBook.DataPartition = "code=" + Telbelor.WinUI.Forms.SplashForm._SingleCode + ";serial=" + tserial + ";active=" + tactive + ";admin=0;kit=;";
                    myDataPartition = myBook.DataPartition;
                }

                // The tags are parsed from the local copy, which the branch above has already
                // refreshed when the lock was rewritten.
                TAG_CODE = this.Pars_lock(myDataPartition, "code");
                TAG_SERIAL = this.Pars_lock(myDataPartition, "serial");
                TAG_ACTIVE = this.Pars_lock(myDataPartition, "active");
                TAG_ADMIN = this.Pars_lock(myDataPartition, "admin");
                TAG_KIT = this.Pars_lock(myDataPartition, "kit");
                // An active tag of "0" rejects the lock even when the serial matches.
                if (TAG_ACTIVE == "0")
                {
                    _Error = true;
                    MsgBox.ShowMessage(0,
                        "خطای اعتبار \n\nلطفا برای رفع خطا با پشتیبانی شرکت تماس بگیرید",
                        "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return _Error;
                }

                //** 1397/09/30 * 1397/10/15
                DateTime today = System.DateTime.Now;
                DateTime f1 = m_CommonDA.ShamsiToMiladi("1397/09/30");
                DateTime f2 = m_CommonDA.ShamsiToMiladi("1397/10/15");
                bool _expire = today > f2 || today < f1;
                _expire = false;
                if (_expire)
                {
                    _Error = true;
                    int _pos = myBook.DataPartition.IndexOf("active");
                    string after_active = myBook.DataPartition.Substring(_pos + 8);
                    myBook.DataPartition = myBook.DataPartition.Substring(0, _pos) + "active=0" + after_active;
                    MsgBox.ShowMessage(0, "خطای اعتبار \n\nلطفا برای رفع خطا با پشتیبانی شرکت تماس بگیرید",
                         "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return _Error;
                }

                // A match with SplashForm._Serial accepts the lock; mydata keeps the full
                // partition as it now stands on the lock.
                if (TAG_SERIAL == Telbelor.WinUI.Forms.SplashForm._Serial)
                {
                    mySerial = TAG_SERIAL;
                    mydata = myBook.DataPartition;
                    if (!Telbelor.WinUI.Forms.SplashForm._ShowShobeSelect)
                    {
                        // When no branch selection is shown, the serial is stored encrypted in the
                        // "WelvevikSerial" setting, replacing the value held there.
                        string _SoftwareSetting = m_SoftwareSettingDA.GetStringByName("WelvevikSerial");
                        m_SoftwareSettingDA.UpdateString("WelvevikSerial", EncryptionDA.Encrypt(TAG_SERIAL, "YOUR_SERIAL_ENCRYPTION_KEY"));
                    }
                }
                else
                {
                    _Error = true;
                    MsgBox.ShowMessage(0, "قفل تغییر کرده است ", "خطای قفل"
                        , "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // On a serial mismatch the standalone branch also uninitializes the lock,
                    // which the network branch does not do.
                    myBook.Initialize = false;
                    return _Error;
                }
            }
            else
            {
                // Network mode points the lock client at the server path from DataBaseDA before
                // NetWorkINIT is set; the lock is read only if that setup leaves TinyErrCode at 0.
                DataBaseDA myDataBaseDA = new DataBaseDA();
                myBook.ServerIP = myDataBaseDA.myLockPath;
                myBook.NetWorkINIT = true;
                myBook.NetWorkINIT = true;
                if (myBook.TinyErrCode == 0)
                {
                    myBook.UserPassWord = "YOUR_TINY_USER_PASSWORD";
                    myBook.ShowTinyInfo = true;
                    if (myBook.TinyErrCode != 0)
                    {
                        _Error = true;
                        MsgBox.ShowMessage(0, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return _Error;
                    }
                    if (myBook.SpecialID != "Garmelin")
                    {
                        _Error = true;
                        MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return _Error;
                    }
                    string myDataPartition = myBook.DataPartition;
                    if (myDataPartition.Trim().Length == 0)
                    {
                        _Error = true;
                        myBook.Initialize = false;
                        MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return _Error;
                    }
                    if (myDataPartition.ToLower().Substring(0, 7) == "invalid")
                    {
                        _Error = true;
                        myBookPlus.DisconnectFromTPlus();
                        MsgBox.ShowMessage(0, "خطا در خواندن اطلاعات قفل", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        MessageBox.Show(myDataPartition);
                        return _Error;
                    }

                    // This is the same short-form conversion as in standalone mode, except that it
                    // writes SplashForm._NetworkCode as the code tag.
                    if (myDataPartition.IndexOf("code") < 0 && myDataPartition.Length == 7)
                    {
                        string tserial = myBook.DataPartition.Substring(0, 6);
                        string tactive = myBook.DataPartition.Substring(6, 1);
                        myBook.DataPartition = "code=" + Telbelor.WinUI.Forms.SplashForm._NetworkCode + ";serial=" + tserial + ";active=" + tactive + ";admin=0;kit=;";
                        myDataPartition = myBook.DataPartition;
                    }
                    TAG_CODE = this.Pars_lock(myDataPartition, "code");
                    TAG_SERIAL = this.Pars_lock(myDataPartition, "serial");
                    TAG_ACTIVE = this.Pars_lock(myDataPartition, "active");
                    TAG_ADMIN = this.Pars_lock(myDataPartition, "admin");
                    TAG_KIT = this.Pars_lock(myDataPartition, "kit");
                    if (TAG_ACTIVE == "0")
                    {
                        _Error = true;
                        MsgBox.ShowMessage(0,
                            "خطای اعتبار \n\nلطفا برای رفع خطا با پشتیبانی شرکت تماس بگیرید",
                            "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return _Error;
                    }

                    DateTime today = System.DateTime.Now;
                    DateTime f1 = m_CommonDA.ShamsiToMiladi("1396/12/01");
                    DateTime f2 = m_CommonDA.ShamsiToMiladi("1396/12/26");
                    bool _expire = today > f2 || today < f1;
                    _expire = false;
                    if (_expire)
                    {
                        _Error = true;
                        int _pos = myBook.DataPartition.IndexOf("active");
                        string after_active = myBook.DataPartition.Substring(_pos + 8);
                        myBook.DataPartition = myBook.DataPartition.Substring(0, _pos) + "active=0" + after_active;
                        MsgBox.ShowMessage(0, "خطای اعتبار \n\nلطفا برای رفع خطا با پشتیبانی شرکت تماس بگیرید",
                         "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return _Error;
                    }

                    if (TAG_SERIAL == Telbelor.WinUI.Forms.SplashForm._Serial)
                    {
                        mySerial = TAG_SERIAL;
                        mydata = myBook.DataPartition;
                        if (!Telbelor.WinUI.Forms.SplashForm._ShowShobeSelect)
                        {
                            string _SoftwareSetting = m_SoftwareSettingDA.GetStringByName("WelvevikSerial");
                            m_SoftwareSettingDA.UpdateString("WelvevikSerial", EncryptionDA.Encrypt(TAG_SERIAL, "YOUR_SERIAL_ENCRYPTION_KEY"));
                        }
                    }
                    else
                    {
                        _Error = true;
                        MsgBox.ShowMessage(0, "قفل تغییر کرده است", "خطای قفل"
                            , "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                            , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return _Error;
                    }
                }
                else
                {
                    // A nonzero error code from network setup stops the check before the password
                    // is sent.
                    _Error = true;
                    MsgBox.ShowMessage(0, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return _Error;
                }
            }
            // _Error is only ever set to true in this method, so reaching this line returns
            // whatever value it held before the call.
            return _Error;
        }

        /// <summary>
        /// Returns the text after "key=" up to the next ';' or the end of the string. For example,
        /// with "code=5;serial=123456;active=1;admin=0;kit=;" and key "serial", keyPos is 7 and
        /// startPos is 7+6+1=14, giving "123456"; key "kit" gives "" because a ';' follows at once.
        /// IndexOf takes the first occurrence of the key text anywhere in the string.
        /// </summary>
        private string Pars_lock(string _myDataPartition, string _Key)
        {
            string _result = "";
            int keyPos = _myDataPartition.IndexOf(_Key);
            int startPos = (keyPos + _Key.Length) + 1;
            for (int i = startPos; i < _myDataPartition.Length; i++)
            {
                char test = _myDataPartition[i];
                if (test.ToString() == ";")
                {
                    break;
                }
                _result = _result + _myDataPartition[i].ToString();
            }
            return _result;
        }

        /// <summary>
        /// Maps a TinyErrCode from 0 to 10 to a line of text; codes 1 and 7 add guidance for the
        /// user in Persian, and any other number gives "Unknown  Error".
        /// </summary>
        private string GET_SUITABLE_PM(int iErrorNbr)
        {
            string _err = "";
            int _err2 = iErrorNbr;
            switch (_err2)
            {
                case 0:
                    _err = "0- ErrorNone";
                    break;

                case 1:
                    _err = "1- LockNotFound \nقفل سخت افزاری به سیستم متصل نمی باشد \nدرایور قفل چک شود و در صورت نصب نبودن ، آنرا نصب کنید  \nنسخه اکتیوایکس قدیمی است ";
                    break;

                case 2:
                    _err = "2- ErrorMissingKeyUser";
                    break;

                case 3:
                    _err = "3- LockChange";
                    break;

                case 4:
                    _err = "4- ErrorWriting";
                    break;

                case 5:
                    _err = "5- ErrorNetworkInit";
                    break;

                case 6:
                    _err = "6- ErrorSendRecieve";
                    break;

                case 7:
                    _err = "7- ErrorLoginPermission\nتعداد کاربر تحت شبکه بیشتر از حد مجاز است یا قفل تحت شبکه نمی باشد";
                    break;

                case 8:
                    _err = "8- ErrorActiveXListening";
                    break;

                case 9:
                    _err = "9- ErrorInvalidData";
                    break;

                case 10:
                    _err = "10- ErrorInvalidLock";
                    break;

                default:
                    _err = "Unknown  Error";
                    break;
            }
            return _err;
        }

        /// <summary>
        /// Maps an error code passed as a string, "1" through "12", to English text; each test is
        /// independent, so at most one matches, and any other input, including null, returns an
        /// empty string.
        /// </summary>
        private string TinyPlussErroCode(string error)
        {
            String errorText = "";
            if (error == "1")
            {
                errorText = "-   Lock not found(not detect)";
            }
            if (error == "2")
            {
                errorText = "-   error, missing key user";
            }
            if (error == "3")
            {
                errorText = "-   error, lock change";
            }
            if (error == "4")
            {
                errorText = "-   error, writing data";
            }
            if (error == "5")
            {
                errorText = "-   error, network Init";
            }
            if (error == "6")
            {
                errorText = "-   error, send & receive";
            }
            if (error == "7")
            {
                errorText = "-   error, login in permission";
            }
            if (error == "8")
            {
                errorText = "-   error, activX  listening";
            }
            if (error == "9")
            {
                errorText = "-   error, invalid";
            }
            if (error == "10")
            {
                errorText = "-   error, invalid  lock";
            }
            if (error == "11")
            {
                errorText = "-   error, shared dongle";
            }
            if (error == "12")
            {
                errorText = "-   error, query";
            }
            return errorText;
        }
    }
}

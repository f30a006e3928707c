/*
 * Checks that a valid hardware lock is present before the form goes on, and also holds helpers
 * that read one value out of the lock's data partition and turn a numeric error string into text.
 * CheckTinyHID picks a local or a network path based on SplashForm._Network, and both paths run
 * the same three checks on myBook in order: the error code, then the SpecialID, then a non-blank
 * DataPartition. Any failure sets the shared static _NoSag2pro flag, shows a right-to-left message
 * box, exits the application and closes this form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using System.Threading;

namespace Telbelor.WinUI.Forms
{
    public partial class ApplicationCloseForm : BaseForm1
    {
       private DataBaseDA m_DataBaseDA;
       private SoftwareSettingDA m_SoftwareSettingDA;
       private CommonDA m_CommonDA;
      /// <summary>
      /// Static, so one value is shared by every instance and readable through the class; it is set
      /// to true on every lock failure and is never cleared here.
      /// </summary>
      public static bool _NoSag2pro=false;
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.RadioButton radioButton2;
      private System.Windows.Forms.RadioButton radioButton1;
      private System.Windows.Forms.ProgressBar progressBar1;
      private System.Windows.Forms.Timer timer1;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label_Wait;
      private AxTINYLib.AxTinyPlusCtrl myBookPlus;
      private AxTINYLib.AxTiny myBook;

      /// <summary>
      /// Stops at the first failed check: it sets the flag, shows the message, calls
      /// Application.Exit, then Close, and returns so that no later check runs.
      /// </summary>
      private void CheckTinyHID()
      {

          if (SplashForm._Network == false)
          {
              // Initialize is set to false before true, so every call starts from a new
              // initialization of the lock control.
              myBook.Initialize = false;
              myBook.Initialize = true;

              myBook.UserPassWord = "YOUR_TINY_USER_PASSWORD";
              myBook.ShowTinyInfo = true;
              // Read only after the password and ShowTinyInfo are set, so a nonzero code covers
              // the whole local setup; SplashForm.GET_SUITABLE_PM turns it into the message text.
              if (myBook.TinyErrCode != 0)
              {
                  _NoSag2pro = true;
                  myBook.Initialize = false;
                  MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                  System.Windows.Forms.Application.Exit();
                  this.Close(); return;
              }
              // The string != operator compares ordinally and case-sensitively, so the ID must
              // match exactly.
              if (myBook.SpecialID != "Feriwelvevik")
              {
                  _NoSag2pro = true;
                  myBook.Initialize = false;
                  MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نوآوران نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                  System.Windows.Forms.Application.Exit();
                  this.Close(); return;
              }

              String myDataPartition = myBook.DataPartition;
              // A partition made only of whitespace fails this check the same way an empty one
              // does.
              if (myDataPartition.Trim().Length == 0)
              {
                  _NoSag2pro = true;
                  myBook.Initialize = false;
                  MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نوآوران نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                  System.Windows.Forms.Application.Exit();
                  this.Close(); 
                  return;
              }
          }
          else
          {
              // The lock server address comes from the myLockPath of a new DataBaseDA. ServerIP is
              // set before NetWorkINIT so that the network initialization uses that address.
              DataBaseDA myDataBaseDA = new DataBaseDA();
              myBook.ServerIP =myDataBaseDA.myLockPath ;
              myBook.NetWorkINIT = true;
              myBook.NetWorkINIT = true;
              // The password, ID and partition checks run only when the network initialization
              // gave no error code; otherwise the else branch reports that code.
              if (myBook.TinyErrCode == 0)
              {

                  myBook.UserPassWord = "YOUR_TINY_USER_PASSWORD";
                  myBook.ShowTinyInfo = true;
                  if (myBook.TinyErrCode != 0)
                  {
                      _NoSag2pro = true;
                      MsgBox.ShowMessage(0,SplashForm.GET_SUITABLE_PM(myBook.TinyErrCode ) , "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      System.Windows.Forms.Application.Exit();
                      this.Close(); 
                      return;
                  }
                  if (myBook.SpecialID != "Feriwelvevik")
                  {
                      _NoSag2pro = true;
                      MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نوآوران نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      System.Windows.Forms.Application.Exit();
                      this.Close(); return;
                  }

                  String myDataPartition = myBook.DataPartition;
                  if (myDataPartition.Trim().Length == 0)
                  {
                      
                      _NoSag2pro = true;
                      myBook.Initialize = false;
                      MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نوآوران نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      System.Windows.Forms.Application.Exit();
                      this.Close(); return;
                  }
              }
              else
              {
                  _NoSag2pro = true;
                  MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                  System.Windows.Forms.Application.Exit();
                  this.Close();
              }
          }
      }
      /// <summary>
      /// Returns the text that follows _Key plus one separator character, up to the next ';' or the
      /// end of the string. For example, with "A=12;B=7": key "A" gives position 0, so reading
      /// starts at 0+1+1=2 and returns "12"; key "B" gives position 5, so reading starts at 7 and
      /// returns "7".
      /// </summary>
      private string Pars_lock(string _myDataPartition, string _Key)
      {
          string _pars = "";
          int BeginPOS = _myDataPartition.IndexOf(_Key);
          // The +1 skips exactly one character, such as '=', between the key and its value.
          int BeginRead = BeginPOS + _Key.Length + 1;
          for (int i = BeginRead; i < _myDataPartition.Length; i++)
          {
              char C = _myDataPartition[i];
              // The ';' is not added to the result, so values must not contain semicolons.
              if (C.ToString() == ";")
              {
                  break;
              }
              _pars += _myDataPartition[i].ToString();
          }


          return _pars;
      }
      /// <summary>
      /// Maps the error strings "1" through "12" to fixed English texts. Each test is a separate
      /// if, and any other input, including null, returns an empty string.
      /// </summary>
      private string TinyPlussErroCode(string error)
      {
          string masage = "";
          if (error == "1")
              masage = "-   Lock not found(not detect)";
          if (error == "2")
              masage = "-   error, missing key user";
          if (error == "3")
              masage = "-   error, lock change";
          if (error == "4")
              masage = "-   error, writing data";
          if (error == "5")
              masage = "-   error, network Init";
          if (error == "6")
              masage = "-   error, send & receive";
          if (error == "7")
              masage = "-   error, login in permission";
          if (error == "8")
              masage = "-   error, activX  listening";
          if (error == "9")
              masage = "-   error, invalid";
          if (error == "10")
              masage = "-   error, invalid  lock";
          if (error == "11")
              masage = "-   error, shared dongle";
          if (error == "12")
              masage = "-   error, query";
          return masage;
      }

    }
}

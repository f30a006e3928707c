/*
 * Checks for a hardware lock through the myBook control before the list is used, either locally or
 * through a lock server when SplashForm._Network is set. Each path reads TinyErrCode, then
 * compares SpecialID with an expected value, then requires a non-blank DataPartition. On any
 * failure it sets _NoSagsnd, shows a right-to-left error box, calls Application.Exit and closes
 * this form. Pars_lock reads one value out of a semicolon-separated partition string, and
 * TinyPlussErroCode turns a numeric error string into English text.
 */
#region

using System;
using System.Threading;
using System.Windows.Forms;
using AxTINYLib;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

#endregion

namespace Telbelor.WinUI.Lists
{
	public partial class SanadList : BaseList1
	{
		#region Security
		private void CheckTinyHID()
		{
			if (!SplashForm._Network)
			{
				// Initialize is cleared before it is set, so the set to true always follows a
				// false value.
				this.myBook.Initialize = false;
				this.myBook.Initialize = true;
				this.myBook.UserPassWord = "TINY_USER_PASSWORD_PLACEHOLDER";
				this.myBook.ShowTinyInfo = true;
				// TinyErrCode is read only after the password and ShowTinyInfo are assigned, so it
				// reflects that login; GET_SUITABLE_PM turns the code into the message text.
				if (this.myBook.TinyErrCode != 0)
				{
					_NoSagsnd = true;
					this.myBook.Initialize = false;
					MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(this.myBook.TinyErrCode), "خطای قفل ", "تائید", "", "",
						MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					Application.Exit();
					Close();
				}
				else if (this.myBook.SpecialID != "Feriwelvevik")
				{
					_NoSagsnd = true;
					this.myBook.Initialize = false;
					MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "", "",
						MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					Application.Exit();
					Close();
				}
				else
				{
					string value = this.myBook.DataPartition;
					// A partition that is empty or only whitespace also ends the program; Trim
					// would throw if DataPartition were null.
					if (value.Trim().Length == 0)
					{
						_NoSagsnd = true;
						this.myBook.Initialize = false;
						MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "",
							"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
							MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						Application.Exit();
						Close();
					}
				}
			}
			else
			{
				// The lock server address comes from DataBaseDA.myLockPath, and the error code is
				// checked after NetWorkINIT before the password is sent.
				DataBaseDA db = new DataBaseDA();
				this.myBook.ServerIP = db.myLockPath;
				this.myBook.NetWorkINIT = true;
				this.myBook.NetWorkINIT = true;

				if (this.myBook.TinyErrCode == 0)
				{
					this.myBook.UserPassWord = "TINY_USER_PASSWORD_PLACEHOLDER";
					this.myBook.ShowTinyInfo = true;
					if (this.myBook.TinyErrCode != 0)
					{
						_NoSagsnd = true;
						MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(this.myBook.TinyErrCode), "خطای قفل ", "تائید", "", "",
							MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
							MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						Application.Exit();
						Close();
					}
					else if (this.myBook.SpecialID != "Feriwelvevik")
					{
						_NoSagsnd = true;
						MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "", "",
							MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
							MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						Application.Exit();
						Close();
					}
					else
					{
						string value = this.myBook.DataPartition;

						if (value.Trim().Length == 0)
						{
							_NoSagsnd = true;
							this.myBook.Initialize = false;

							MsgBox.ShowMessage(0, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", "تائید", "",
								"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
								MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
							Application.Exit();
							Close();
						}
					}
				}
				else
				{
					// The network initialization itself failed, so no password is tried.
					_NoSagsnd = true;
					MsgBox.ShowMessage(0, SplashForm.GET_SUITABLE_PM(this.myBook.TinyErrCode), "خطای قفل ", "تائید", "", "",
						MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					Application.Exit();
					Close();
				}
			}
		}

		/// <summary>
		/// Returns the text after _Key and one following separator, up to the next ';' or the end
		/// of the string. Example: partition "A=x;Name=Foo;B" with key "Name" gives index 4, start
		/// 4+4+1=9, result "Foo". If _Key is absent, IndexOf gives -1 and reading starts at
		/// _Key.Length.
		/// </summary>
		private string Pars_lock(string _myDataPartition, string _Key)
		{
			string LockName = "";

			int cnt = _myDataPartition.IndexOf(_Key);
			int start = (cnt + _Key.Length) + 1;

			for (int i = start; i < _myDataPartition.Length; i++)
			{
				char ss = _myDataPartition[i];
				if (ss.ToString() == ";")
				{
					break;
				}
				LockName += _myDataPartition[i].ToString();
			}
			return LockName;
		}

		/// <summary>
		/// Each code from "1" to "12" gets its own text; any other string, including null, returns
		/// an empty string.
		/// </summary>
		private string TinyPlussErroCode(string error)
		{
			string confferenseResult = "";

			if (error == "1")
			{
				confferenseResult = "-   Lock not found(not detect)";
			}
			if (error == "2")
			{
				confferenseResult = "-   error, missing key user";
			}
			if (error == "3")
			{
				confferenseResult = "-   error, lock change";
			}
			if (error == "4")
			{
				confferenseResult = "-   error, writing data";
			}
			if (error == "5")
			{
				confferenseResult = "-   error, network Init";
			}
			if (error == "6")
			{
				confferenseResult = "-   error, send & receive";
			}
			if (error == "7")
			{
				confferenseResult = "-   error, login in permission";
			}
			if (error == "8")
			{
				confferenseResult = "-   error, activX  listening";
			}
			if (error == "9")
			{
				confferenseResult = "-   error, invalid";
			}
			if (error == "10")
			{
				confferenseResult = "-   error, invalid  lock";
			}
			if (error == "11")
			{
				confferenseResult = "-   error, shared dongle";
			}
			if (error == "12")
			{
				confferenseResult = "-   error, query";
			}
			return confferenseResult;
		}
		#endregion
	}
}

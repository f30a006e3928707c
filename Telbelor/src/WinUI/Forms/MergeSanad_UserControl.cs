/*
 * Builds a small right-to-left panel with a number box and a date box masked as four, two and two
 * digits, and fills both in the constructor through SanadDA and CommonDA. The two properties
 * convert the boxes' current contents on every read, so callers get whatever the user has typed
 * since then.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Number and date of a new merged voucher, shown on MergeSanadForm; it starts at the next free
    /// merge number and today.
    /// </summary>
    public class MergeSanad_UserControl : UserControl
    {
        public Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MergeSanadNumber;
        public Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_MergeSanadDate;
        /// <summary>
        /// Shared by the constructor and _MergeSanadDate, so the date is written and read back
        /// through one CommonDA instance.
        /// </summary>
        CommonDA m_CommonDA = new CommonDA();

        public MergeSanad_UserControl()
        {
            Label label1 = new Label { Text = "شماره ادغام :", AutoSize = true, Location = new System.Drawing.Point(300, 20) };
            Label label2 = new Label { Text = "تاریخ ادغام :", AutoSize = true, Location = new System.Drawing.Point(300, 55) };
            numericEditBox_MergeSanadNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox { Location = new System.Drawing.Point(150, 17), Width = 130 };
            maskedEditBox_MergeSanadDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox { Location = new System.Drawing.Point(150, 52), Width = 130, Mask = "0000/00/00" };
            Controls.AddRange(new Control[] { label1, numericEditBox_MergeSanadNumber, label2, maskedEditBox_MergeSanadDate });
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(420, 90);
            // A data call inside the constructor: if it throws, the control is never created.
            numericEditBox_MergeSanadNumber.Value = new SanadDA().RetMaxMergeNumber();
            maskedEditBox_MergeSanadDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        /// <summary>
        /// Convert.ToInt32 turns a null Value into 0, so an empty box reads as 0.
        /// </summary>
        public int _MergeSanadNumber { get { return Convert.ToInt32(numericEditBox_MergeSanadNumber.Value); } }

        /// <summary>
        /// The text is parsed on each read, so a half-filled mask reaches ShamsiToMiladi as typed.
        /// </summary>
        public DateTime _MergeSanadDate { get { return m_CommonDA.ShamsiToMiladi(maskedEditBox_MergeSanadDate.Text); } }
    }
}

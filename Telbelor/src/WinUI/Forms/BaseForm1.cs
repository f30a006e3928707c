using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Base of the record forms: a tool strip on top to step through records, the form's fields in
    /// uiGroupBox1 and, in uiGroupBox2 at the bottom, the confirm (uiButton1) and cancel (uiButton2) buttons.
    /// </summary>
    public partial class BaseForm1 : Form
    {
        public BaseForm1()
        {
            InitializeComponent();
        }

        protected virtual void First_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void Previous_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void Next_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void Last_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) { }

        /// <summary>
        /// برای اصلاح خطای عدم نمایش حروف ی و ک
        /// </summary>
        public string SafeFarsiStr(string input)
        {
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }
    }
}

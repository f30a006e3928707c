/*
 * Shows a daily note's image attachments in a grid and lets the user load an image file, append it
 * to the list, or delete the selected row. The shared state is myUserDailyNoteAttachmentList,
 * which is the caller's own list: the constructor stores the reference, adding appends to it, and
 * deleting clears and refills it. The caller therefore sees every change without any return value.
 * After each change a fresh DTO list is built and the grid is rebound to it. The form's bounds are
 * read per user from SetupNetDA on Load and written back on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class UserDailyNoteAttachmentForm : BaseForm1
    {
        /// <summary>
        /// This is the same instance the caller passed in. Changes made here are the form's output.
        /// </summary>
        public IList<UserDailyNoteAttachmentDATA> myUserDailyNoteAttachmentList;
        private Telbelor.DA.UserDailyNoteAttachmentDA m_UserDailyNoteAttachmentDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;


        public UserDailyNoteAttachmentForm(IList<UserDailyNoteAttachmentDATA> myUserDailyNoteAttachmentData)
        {
            InitializeComponent();

            m_UserDailyNoteAttachmentDA = new UserDailyNoteAttachmentDA();
            m_SetupNetDA = new SetupNetDA();

            myUserDailyNoteAttachmentList = myUserDailyNoteAttachmentData;

            // The grid is bound to DTO copies rather than to the DATA objects. Because the
            // Attachment arrays are assigned, not cloned, both lists share the same byte arrays.
            IList<UserDailyNoteAttachmentDTO> newAttachmentDTOList = new List<UserDailyNoteAttachmentDTO>();

            for (int i = 0; i < myUserDailyNoteAttachmentList.Count; i++)
            {
                UserDailyNoteAttachmentDTO newAtt = new UserDailyNoteAttachmentDTO();
                newAtt.UserDailyNoteId = myUserDailyNoteAttachmentList[i].UserDailyNoteId;
                newAtt.Attachment = myUserDailyNoteAttachmentList[i].Attachment;

                newAttachmentDTOList.Add(newAtt);
            }

            dataGridView_Attachment.DataSource = newAttachmentDTOList;
            // These column names are the DTO property names that data binding generates. A byte[]
            // property binds as an image column, which the cast that follows depends on.
            dataGridView_Attachment.Columns["Attachment"].HeaderText = "پیوست";
            dataGridView_Attachment.Columns["UserDailyNoteId"].Visible = false;

            ((DataGridViewImageColumn)dataGridView_Attachment.Columns["Attachment"]).ImageLayout = DataGridViewImageCellLayout.Stretch;
        }

        private void UserDailyNoteAttachmentForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;

            // Hides the lower button group, which this form does not use.
            uiGroupBox2.Visible = false;

            int Left, Top, Height, Width;

            Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormLeft");
            Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormTop");
            Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormHeight");
            Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormWidth");

            // The stored bounds are applied only when both the height and width are positive.
            // Otherwise the designer size and the default position stay. Left and Top are not
            // range-checked.
            if ((Height > 0) && (Width > 0))
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }

        }

        private void button_Load_Click(object sender, EventArgs e)
        {

            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath + @"\Options\BackGround\";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            openFileDialog1.FilterIndex = 1;
            // Cancelling the dialog leaves the current preview untouched.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //اگر عكس يافت نشده باشد مجداد به حالت اول باز مي گرديم
                MemoryStream ms = new MemoryStream();
                try
                {
                    // Image.FromFile keeps the file open for as long as the image lives.
                    pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);

                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Re-encoding into ms in the image's own format tests that it can be saved.
                    // The bytes are not kept. A failure shows the message, clears the preview and
                    // returns.
                    pictureBox1.Image.Save(ms, pictureBox1.Image.RawFormat);
                }
                catch (Exception error)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + error.Message);
                    pictureBox1.Image = null;
                    return;
                }

                ms.Close();
            }
        }

        private void button_AddToList_Click(object sender, EventArgs e)
        {

            // Nothing is added when no image has been loaded into the preview.
            Image myImage = pictureBox1.Image;

            if (myImage != null)
            {
                UserDailyNoteAttachmentDATA userDailyNoteAttachmentData = new UserDailyNoteAttachmentDATA();

                // A new attachment takes the note id of the first existing entry, or 0 when the
                // list is empty. For example, with existing entries for note 12, the new entry
                // also gets 12.
                if (myUserDailyNoteAttachmentList.Count > 0)
                {
                    userDailyNoteAttachmentData.UserDailyNoteId = myUserDailyNoteAttachmentList[0].UserDailyNoteId;
                }
                else
                {
                    userDailyNoteAttachmentData.UserDailyNoteId = 0;
                }

                MemoryStream ms = new MemoryStream();
                try
                {
                    // Encodes the preview in its original format (RawFormat) to produce the bytes
                    // stored in Attachment.
                    pictureBox1.Image.Save(ms, pictureBox1.Image.RawFormat);

                    userDailyNoteAttachmentData.Attachment = ms.ToArray();

                    ms.Close();

                    // Appends to the caller's list, then rebuilds the grid from the whole list so
                    // the new row appears last.
                    myUserDailyNoteAttachmentList.Add(userDailyNoteAttachmentData);

                    IList<UserDailyNoteAttachmentDTO> newAttachmentDTOList = new List<UserDailyNoteAttachmentDTO>();
                    for (int i = 0; i < myUserDailyNoteAttachmentList.Count; i++)
                    {
                        UserDailyNoteAttachmentDTO newAtt = new UserDailyNoteAttachmentDTO();
                        newAtt.UserDailyNoteId = myUserDailyNoteAttachmentList[i].UserDailyNoteId;
                        newAtt.Attachment = myUserDailyNoteAttachmentList[i].Attachment;

                        newAttachmentDTOList.Add(newAtt);
                    }

                    dataGridView_Attachment.DataSource = newAttachmentDTOList;


                    // Clearing the preview stops a second click from adding the same image again.
                    pictureBox1.Image = null;

                }
                catch (Exception error)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + error.Message);
                }
            }
        }

        private void button_DeleteAttachment_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف سطر انتخاب شده مطمئن هستید ؟",
                "تائیدیه ",
                "بله", "خیر", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {

                IList<UserDailyNoteAttachmentDTO> newAttachmentDTOList = new List<UserDailyNoteAttachmentDTO>();

                // The list is emptied first and refilled from the grid rows that survive, so the
                // grid's contents, not the list, decide what remains.
                myUserDailyNoteAttachmentList.Clear();

                for (int i = 0; i < dataGridView_Attachment.RowCount; i++)
                {
                    // Skips only the current row. For example, with rows 0, 1 and 2 and row 1
                    // current, rows 0 and 2 are kept in order.
                    if (dataGridView_Attachment.CurrentRow.Index != i)
                    {
                        UserDailyNoteAttachmentDTO newAtt = new UserDailyNoteAttachmentDTO();
                        newAtt.UserDailyNoteId = Convert.ToInt32(dataGridView_Attachment.Rows[i].Cells["UserDailyNoteId"].Value);
                        newAtt.Attachment = (byte[])dataGridView_Attachment.Rows[i].Cells["Attachment"].Value;

                        newAttachmentDTOList.Add(newAtt);
                    }
                }

                for (int i = 0; i < newAttachmentDTOList.Count; i++)
                {
                    UserDailyNoteAttachmentDATA newAtt = new UserDailyNoteAttachmentDATA();
                    newAtt.UserDailyNoteId = newAttachmentDTOList[i].UserDailyNoteId;
                    newAtt.Attachment = newAttachmentDTOList[i].Attachment;

                    myUserDailyNoteAttachmentList.Add(newAtt);
                }

                dataGridView_Attachment.DataSource = newAttachmentDTOList;

                // After rebinding, selects and scrolls to the last row when any rows remain.
                if (dataGridView_Attachment.RowCount > 0)
                {
                    dataGridView_Attachment.CurrentCell = dataGridView_Attachment.Rows[dataGridView_Attachment.RowCount - 1].Cells["Attachment"];
                    dataGridView_Attachment.FirstDisplayedScrollingRowIndex = dataGridView_Attachment.RowCount - 1;
                }
            }
        }

        private void UserDailyNoteAttachmentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the bounds under the same four keys that Load reads, so the form reopens where
            // it was closed.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteAttachmentFormWidth", this.Width);
        }

    }
}

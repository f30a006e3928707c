/*
 * Shows the images attached to a meeting in a read-only grid and lets the user load an image file,
 * add it to the list, or remove the selected row. The constructor keeps the caller's attachment
 * list object itself, so every add and delete here changes the caller's list, while the grid is
 * bound to a separate list of MeetingAttachmentDTO copies that is rebuilt after each change.
 * Window position and size are read per user on Load and written back on FormClosed under the same
 * four setting names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    public partial class MeetingAttachmentForm : BaseForm1
    {
        #region Fields

        /// <summary>
        /// Same list object the caller passed in, not a copy; it must be non-null because the
        /// constructor reads its Count.
        /// </summary>
        public IList<Model.Data.MeetingAttachmentDATA> myMeetingAttachmentList;
        MeetingAttachmentDA m_MeetingAttachmentDA;
        private SetupNetDA m_SetupNetDA;

        #endregion

        #region CTor

        /// <summary>
        /// Binds the grid to DTO copies of the given entries; with an empty list the grid starts
        /// with no rows.
        /// </summary>
        public MeetingAttachmentForm(IList<Model.Data.MeetingAttachmentDATA> myMeetingAttachmentData)
        {
            InitializeComponent();
            m_MeetingAttachmentDA = new MeetingAttachmentDA();
            this.m_SetupNetDA = new SetupNetDA();
            myMeetingAttachmentList = myMeetingAttachmentData;
            IList<MeetingAttachmentDTO> myMeetingAttachmentDTOList = new List<MeetingAttachmentDTO>();
            for (int i = 0; i < myMeetingAttachmentList.Count; i++)
            {
                MeetingAttachmentDTO myMeetingAttachmentDTO = new MeetingAttachmentDTO();
                myMeetingAttachmentDTO.MeetingId = myMeetingAttachmentList[i].MeetingId;
                myMeetingAttachmentDTO.Attachment = myMeetingAttachmentList[i].Attachment;
                myMeetingAttachmentDTOList.Add(myMeetingAttachmentDTO);
            }
            dataGridView_Attachment.DataSource = myMeetingAttachmentDTOList;
            dataGridView_Attachment.Columns["Attachment"].HeaderText = "پیوست";
            dataGridView_Attachment.Columns["MeetingId"].Visible = false;
            ((DataGridViewImageColumn)dataGridView_Attachment.Columns["Attachment"]).ImageLayout
                = DataGridViewImageCellLayout.Stretch;
        }

        #endregion

        #region Events

        private void MeetingAttachmentForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited toolbar and OK/Cancel box, and shortens the form by the toolbar
            // height; a 25-pixel toolbar makes the form 25 pixels shorter.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
            this.uiGroupBox2.Visible = false;
            int left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormLeft");
            int top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormTop");
            int height = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormHeight");
            int width = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormWidth");
            // Saved bounds are applied only when both stored height and width are positive;
            // otherwise the designer size and default position stay.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        private void button_Load_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = Application.StartupPath + @"\Options\BackGround\";
            this.openFileDialog1.FileName = "";
            // Limits the dialog to BMP, GIF and JPG files, with the combined filter selected
            // first.
            this.openFileDialog1.Filter = @"All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            this.openFileDialog1.FilterIndex = 1;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                MemoryStream MyMemoryStream = new MemoryStream();
                try
                {
                    // Any load or save error lands in the catch, which clears the preview so Add
                    // to list cannot pick up a bad image.
                    this.pictureBox1.Image = Image.FromFile(this.openFileDialog1.FileName);
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Re-encodes the image in its own format as a check that it can later be saved
                    // the same way in button_AddToList_Click.
                    pictureBox1.Image.Save(MyMemoryStream, pictureBox1.Image.RawFormat);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
                    pictureBox1.Image = null;
                    return;
                }
                MyMemoryStream.Close();
            }
        }

        private void button_Scan_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing when no image is loaded in the preview.
        /// </summary>
        private void button_AddToList_Click(object sender, EventArgs e)
        {
            Image img = pictureBox1.Image;
            if (img != null)
            {
                Model.Data.MeetingAttachmentDATA myMeetingAttachmentDATA = new Model.Data.MeetingAttachmentDATA();
                // A new attachment takes its MeetingId from the first existing entry, or 0 when
                // the list is empty.
                if (myMeetingAttachmentList.Count > 0)
                {
                    myMeetingAttachmentDATA.MeetingId = myMeetingAttachmentList[0].MeetingId;
                }
                else
                {
                    myMeetingAttachmentDATA.MeetingId = 0;
                }
                MemoryStream MyMemoryStream = new MemoryStream();
                try
                {
                    // The stored bytes are the image re-encoded in its raw format, not the
                    // original file bytes.
                    pictureBox1.Image.Save(MyMemoryStream, pictureBox1.Image.RawFormat);
                    myMeetingAttachmentDATA.Attachment = MyMemoryStream.ToArray();
                    MyMemoryStream.Close();
                    // Appends to the caller's list, then rebuilds all DTOs so the grid shows the
                    // new row last.
                    myMeetingAttachmentList.Add(myMeetingAttachmentDATA);
                    IList<MeetingAttachmentDTO> myMeetingAttachmentDTOList = new List<MeetingAttachmentDTO>();
                    for (int i = 0; i < myMeetingAttachmentList.Count; i++)
                    {
                        MeetingAttachmentDTO myMeetingAttachmentDTO = new MeetingAttachmentDTO();
                        myMeetingAttachmentDTO.MeetingId = myMeetingAttachmentList[i].MeetingId;
                        myMeetingAttachmentDTO.Attachment = myMeetingAttachmentList[i].Attachment;
                        myMeetingAttachmentDTOList.Add(myMeetingAttachmentDTO);
                    }
                    dataGridView_Attachment.DataSource = myMeetingAttachmentDTOList;
                    // Clearing the preview means the same image is not added twice without loading
                    // it again.
                    pictureBox1.Image = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
                    return;
                }

            }
        }

        /// <summary>
        /// After a Yes answer, rebuilds both lists from the grid rows other than the current one;
        /// with rows 0, 1 and 2 and row 1 current, rows 0 and 2 remain.
        /// </summary>
        private void button_DeleteAttachment_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف سطر انتخاب شده مطمئن هستید ؟", "تائیدیه ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                IList<MeetingAttachmentDTO> myMeetingAttachmentDTOList = new List<MeetingAttachmentDTO>();
                // The caller's list can be cleared first because the kept values are read back
                // from the grid cells, which still hold the old data until rebinding.
                myMeetingAttachmentList.Clear();
                for (int i = 0; i < dataGridView_Attachment.RowCount; i++)
                {
                    if (dataGridView_Attachment.CurrentRow.Index != i)
                    {
                        MeetingAttachmentDTO myMeetingAttachmentDTO = new MeetingAttachmentDTO();
                        myMeetingAttachmentDTO.MeetingId = Convert.ToInt32(dataGridView_Attachment.Rows[i].Cells["MeetingId"].Value);
                        myMeetingAttachmentDTO.Attachment = (byte[])(dataGridView_Attachment.Rows[i].Cells["Attachment"].Value);
                        myMeetingAttachmentDTOList.Add(myMeetingAttachmentDTO);
                    }
                }
                for (int i = 0; i < myMeetingAttachmentDTOList.Count; i++)
                {
                    Model.Data.MeetingAttachmentDATA myMeetingAttachmentDATA = new Model.Data.MeetingAttachmentDATA();
                    myMeetingAttachmentDATA.MeetingId = myMeetingAttachmentDTOList[i].MeetingId;
                    myMeetingAttachmentDATA.Attachment = myMeetingAttachmentDTOList[i].Attachment;
                    myMeetingAttachmentList.Add(myMeetingAttachmentDATA);
                }
                // Rebinding replaces the grid rows with the kept ones.
                dataGridView_Attachment.DataSource = myMeetingAttachmentDTOList;
                // When rows remain, the last one becomes current and is scrolled into view; in the
                // example above that is the row at index 1.
                if (dataGridView_Attachment.RowCount > 0)
                {
                    dataGridView_Attachment.CurrentCell = dataGridView_Attachment.Rows[dataGridView_Attachment.RowCount - 1].Cells["Attachment"];
                    dataGridView_Attachment.FirstDisplayedScrollingRowIndex = dataGridView_Attachment.RowCount - 1;
                }
            }
        }

        private void MeetingAttachmentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While minimized, Bounds does not hold the normal window placement, so RestoreBounds
            // is saved instead; the four values are what MeetingAttachmentForm_Load reads back for
            // the same user.
            Rectangle bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormLeft", bounds.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormTop", bounds.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormHeight", bounds.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingAttachmentFormWidth", bounds.Width);
        }

        #endregion


    }
}

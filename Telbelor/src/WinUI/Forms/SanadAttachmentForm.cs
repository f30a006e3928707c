/*
 * Lets the user view, add and remove image attachments for a document, and edits the list passed
 * to the constructor in place, so the caller sees every change. The grid is never bound to that
 * list directly. Each change builds a fresh list of SanadAttachmentDTO copies and rebinds the grid
 * to it, so the grid and the shared list are kept in step by hand. An image is first loaded into
 * the preview box, then added to the list as bytes saved in its own format. Window position and
 * size are stored per user when the form closes and restored when it loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// فرم پیوست های سند
    /// </summary>
    public partial class SanadAttachmentForm : BaseForm1
    {
        /// <summary>
        /// ليست پیوست های سند
        /// </summary>
        public IList<SanadAttachmentDATA> mySanadAttachmentList;

        SanadAttachmentDA m_SanadAttachmentDA;
        /// <summary>
        /// Reads and writes the four per-user window settings. Load and FormClosed must use the
        /// same key names, or the saved position and size are never restored.
        /// </summary>
        SetupNetDA m_SetupNetDA;


        /// <summary>
        /// سازنده کلاس پیوست سند
        /// </summary>
        public SanadAttachmentForm( IList<SanadAttachmentDATA> mySanadAttachmentData)
        {
            InitializeComponent();

            m_SanadAttachmentDA = new SanadAttachmentDA();
            m_SetupNetDA = new SetupNetDA();
            this.Text = "پیوست سند";

            // Keeps a reference to the caller's list rather than a copy, so adds and deletes made
            // here reach the caller.
            mySanadAttachmentList = mySanadAttachmentData;


            IList<SanadAttachmentDTO> mySanadAttachmentDtoList = new List<SanadAttachmentDTO>();

            for (int i = 0; i < mySanadAttachmentList.Count; i++)
            {
                SanadAttachmentDTO myAttachmentDto = new SanadAttachmentDTO();
                myAttachmentDto.SanadId = mySanadAttachmentList[i].SanadId;
                myAttachmentDto.Attachment = mySanadAttachmentList[i].Attachment;

                mySanadAttachmentDtoList.Add(myAttachmentDto);
            }

            // The bound type has a byte[] Attachment property, which the cast to an image column
            // relies on. SanadId stays as a hidden column so the delete handler can read it back
            // from each row.
            dataGridView_Attachment.DataSource = mySanadAttachmentDtoList;
            dataGridView_Attachment.Columns["Attachment"].HeaderText = "پیوست";
            dataGridView_Attachment.Columns["SanadId"].Visible = false;
            ((DataGridViewImageColumn)dataGridView_Attachment.Columns["Attachment"]).ImageLayout = DataGridViewImageCellLayout.Stretch;
        }

        private void SanadAttachmentForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The tool strip is hidden and its height is taken off the form. A restored height
            // below replaces this result.
            this.Height -= toolStrip1.Height;

            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormWidth");

            //اگرتنظيمات ذخيره شده بود
            if (height > 0 && width > 0)
            {
                // Settings count as saved only when both height and width are positive. Otherwise
                // the designer size is kept. Left and top are applied as stored.
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }
        }

        private void button_Load_Click(object sender, EventArgs e)
        {
            #region imageproperty
            openFileDialog1.InitialDirectory = Application.StartupPath + "\\Options\\BackGround\\";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            // The filter's first entry lists all three file types, and FilterIndex 1 selects it.
            openFileDialog1.FilterIndex = 1;
            #endregion

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                MemoryStream myStream = new MemoryStream();
                try
                {
                    pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);

                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Saving to a stream in the image's own format makes an image that cannot be
                    // re-encoded fail here. The catch then clears the preview, so the add button
                    // does nothing for it.
                    pictureBox1.Image.Save(myStream, pictureBox1.Image.RawFormat);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);

                    pictureBox1.Image = null;
                    return;
                }
                myStream.Close();
            }
        }

        private void button_AddToList_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                SanadAttachmentDATA mySanadAttachmentData = new SanadAttachmentDATA();

                // A new attachment takes the SanadId of the first existing entry. When the list is
                // empty, as for a document with no attachments yet, it takes 0.
                if (mySanadAttachmentList.Count > 0)
                {
                    mySanadAttachmentData.SanadId = mySanadAttachmentList[0].SanadId;
                }
                else
                {
                    mySanadAttachmentData.SanadId = 0;
                }

                MemoryStream myStream = new MemoryStream();
                try
                {
                    pictureBox1.Image.Save(myStream, pictureBox1.Image.RawFormat);
                    // The stored attachment is the image saved again in its raw format, not the
                    // bytes of the original file.
                    mySanadAttachmentData.Attachment = myStream.ToArray();
                    myStream.Close();

                    mySanadAttachmentList.Add(mySanadAttachmentData);

                    // The grid is rebuilt from the whole shared list after each add, so it also
                    // shows entries that came from the caller.
                    IList<SanadAttachmentDTO> mySanadAttachmentDtoList = new List<SanadAttachmentDTO>();

                    for (int i = 0; i < mySanadAttachmentList.Count; i++)
                    {
                        SanadAttachmentDTO myAttachmentDto = new SanadAttachmentDTO();
                        myAttachmentDto.SanadId = mySanadAttachmentList[i].SanadId;
                        myAttachmentDto.Attachment = mySanadAttachmentList[i].Attachment;

                        mySanadAttachmentDtoList.Add(myAttachmentDto);
                    }

                    dataGridView_Attachment.DataSource = mySanadAttachmentDtoList;

                    // Clearing the preview means a second click adds nothing until another image
                    // is loaded.
                    pictureBox1.Image = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
                }
            }
        }

        private void button_DeleteAttachment_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف سطر انتخاب شده مطمئن هستید ؟", "تائیدیه ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                IList<SanadAttachmentDTO> mySanadAttachmentDtoList = new List<SanadAttachmentDTO>();

                // The shared list can be cleared first because the grid is bound to separate DTO
                // copies, and those copies are still read below.
                mySanadAttachmentList.Clear();

                for (int i = 0; i < dataGridView_Attachment.RowCount; i++)
                {
                    // Every row except the current one is copied. For example, with rows 0, 1 and
                    // 2 and row 1 current, rows 0 and 2 are kept in that order.
                    if (dataGridView_Attachment.CurrentRow.Index != i)
                    {
                        SanadAttachmentDTO myAttachmentDto = new SanadAttachmentDTO();
                        myAttachmentDto.SanadId = Convert.ToInt32(dataGridView_Attachment.Rows[i].Cells["SanadId"].Value);
                        myAttachmentDto.Attachment = (byte[])dataGridView_Attachment.Rows[i].Cells["Attachment"].Value;

                        mySanadAttachmentDtoList.Add(myAttachmentDto);
                    }
                }

                // The shared list is refilled from the kept rows so that it again matches what the
                // grid will show.
                for (int i = 0; i < mySanadAttachmentDtoList.Count; i++)
                {
                    SanadAttachmentDATA mySanadAttachmentData = new SanadAttachmentDATA();
                    mySanadAttachmentData.SanadId = mySanadAttachmentDtoList[i].SanadId;
                    mySanadAttachmentData.Attachment = mySanadAttachmentDtoList[i].Attachment;
                    mySanadAttachmentList.Add(mySanadAttachmentData);
                }

                dataGridView_Attachment.DataSource = mySanadAttachmentDtoList;

                // After the rebind, the last row is selected and scrolled into view. This step is
                // skipped when no rows are left.
                if (dataGridView_Attachment.RowCount > 0)
                {
                    dataGridView_Attachment.CurrentCell = dataGridView_Attachment.Rows[dataGridView_Attachment.RowCount - 1].Cells["Attachment"];
                    dataGridView_Attachment.FirstDisplayedScrollingRowIndex = dataGridView_Attachment.RowCount - 1;
                }
            }
        }

        private void SanadAttachmentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the position and outer size under the keys that Load reads, so the window
            // reopens where it was closed.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadAttachmentFormWidth", this.Width);
        }

        /// <summary>
        /// Closing with OK comes from the DialogResult set on the button. The attachments are
        /// already in the caller's list when the form closes.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Shows an administrative report's picture attachments in a grid, and lets the user load a picture
 * file, add it to the list or remove the selected row. The grid never binds to the caller's DATA
 * objects; it binds to a fresh list of DTO copies, and each add or delete rebuilds that DTO list
 * and rebinds it, so the grid and myEdariReportAttachmentList stay in step. A picture goes from
 * button_Load into pictureBox1, and button_AddToList takes it from there, so a load must come
 * before each add. Window position and size are read per user on Load and written back on
 * FormClosed through SetupNetDA.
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
    /// <summary>
    /// پیوستهای فرم اداری ، از فرم اداری باز می شود : the pictures attached, added from files and removed; the
    /// caller's list is changed in place and saved with its record.
    /// </summary>
    public partial class EdariReportAttachmentForm : BaseForm1
    {
        #region Fields

        /// <summary>
        /// Holds the very list object the constructor receives, not a copy, so the DTO lists built
        /// for the grid are separate objects from these entries.
        /// </summary>
        public IList<Model.Data.EdariReportAttachmentDATA> myEdariReportAttachmentList;
        EdariReportAttachmentDA m_EdariReportAttachmentDA;
        private SetupNetDA m_SetupNetDA;

        #endregion

        #region CTor

        public EdariReportAttachmentForm(IList<Model.Data.EdariReportAttachmentDATA> myEdariReportAttachmentData)
        {
            InitializeComponent();
            this.Text = "پیوستهای فرم";
            m_EdariReportAttachmentDA = new EdariReportAttachmentDA();
            this.m_SetupNetDA = new SetupNetDA();
            myEdariReportAttachmentList = myEdariReportAttachmentData;
            // Copies only EdariReportId and Attachment into DTOs; the grid's columns therefore
            // come from the DTO type, and edits to the grid never touch the DATA entries directly.
            IList<EdariReportAttachmentDTO> myEdariReportAttachmentDTOList = new List<EdariReportAttachmentDTO>();
            for (int i = 0; i < myEdariReportAttachmentList.Count; i++)
            {
                EdariReportAttachmentDTO myEdariReportAttachmentDTO = new EdariReportAttachmentDTO();
                myEdariReportAttachmentDTO.EdariReportId = myEdariReportAttachmentList[i].EdariReportId;
                myEdariReportAttachmentDTO.Attachment = myEdariReportAttachmentList[i].Attachment;
                myEdariReportAttachmentDTOList.Add(myEdariReportAttachmentDTO);
            }
            dataGridView_Attachment.DataSource = myEdariReportAttachmentDTOList;
            // Mono's grid makes no column of a byte[] property: the picture column is then added here.
            if (dataGridView_Attachment.Columns["Attachment"] == null)
            {
                dataGridView_Attachment.Columns.Add(new DataGridViewImageColumn { Name = "Attachment", DataPropertyName = "Attachment" });
            }
            dataGridView_Attachment.Columns["Attachment"].HeaderText = "پیوست";
            // Hiding the column keeps its values in the cells, which button_DeleteAttachment reads
            // back to rebuild the list.
            dataGridView_Attachment.Columns["EdariReportId"].Visible = false;
            ((DataGridViewImageColumn)dataGridView_Attachment.Columns["Attachment"]).ImageLayout
                = DataGridViewImageCellLayout.Stretch;
        }

        #endregion

        #region Events

        private void EdariReportAttachmentForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
            this.uiGroupBox2.Visible = false;
            // Each value is a per-user setting read by key; the same four keys are written in
            // EdariReportAttachmentForm_FormClosed.
            int left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormLeft");
            int top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormTop");
            int height = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormHeight");
            int width = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormWidth");
            // Saved values apply only when both height and width are positive, so a first opening
            // with no stored size keeps the designer's size and position; left and top are not
            // checked and may be 0.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }
        }

        private void button_Load_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = Application.StartupPath + @"\Options\BackGround\";
            this.openFileDialog1.FileName = "";
            // The first filter entry joins all three extensions, and FilterIndex is 1-based, so
            // the dialog opens on that combined entry.
            this.openFileDialog1.Filter = @"All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            this.openFileDialog1.FilterIndex = 1;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                MemoryStream MyMemoryStream = new MemoryStream();
                try
                {
                    // Saving into a stream here checks that the picture can be written in its
                    // RawFormat, the same call button_AddToList makes; on failure the picture box
                    // is cleared, so nothing can be added.
                    this.pictureBox1.Image = Image.FromFile(this.openFileDialog1.FileName);
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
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

        private void button_AddToList_Click(object sender, EventArgs e)
        {
            // With no loaded picture the click does nothing.
            Image img = pictureBox1.Image;
            if (img != null)
            {
                Model.Data.EdariReportAttachmentDATA myEdariReportAttachmentDATA = new Model.Data.EdariReportAttachmentDATA();
                // A new entry takes the EdariReportId of the first existing entry, or 0 when the list
                // is empty.
                if (myEdariReportAttachmentList.Count > 0)
                {
                    myEdariReportAttachmentDATA.EdariReportId = myEdariReportAttachmentList[0].EdariReportId;
                }
                else
                {
                    myEdariReportAttachmentDATA.EdariReportId = 0;
                }
                MemoryStream MyMemoryStream = new MemoryStream();
                try
                {
                    // The stored bytes are the image re-encoded in its RawFormat by Image.Save.
                    pictureBox1.Image.Save(MyMemoryStream, pictureBox1.Image.RawFormat);
                    myEdariReportAttachmentDATA.Attachment = MyMemoryStream.ToArray();
                    MyMemoryStream.Close();
                    // The entry joins the caller's list only after encoding succeeds, so a failed
                    // save leaves the list unchanged.
                    myEdariReportAttachmentList.Add(myEdariReportAttachmentDATA);
                    IList<EdariReportAttachmentDTO> myEdariReportAttachmentDTOList = new List<EdariReportAttachmentDTO>();
                    for (int i = 0; i < myEdariReportAttachmentList.Count; i++)
                    {
                        EdariReportAttachmentDTO myEdariReportAttachmentDTO = new EdariReportAttachmentDTO();
                        myEdariReportAttachmentDTO.EdariReportId = myEdariReportAttachmentList[i].EdariReportId;
                        myEdariReportAttachmentDTO.Attachment = myEdariReportAttachmentList[i].Attachment;
                        myEdariReportAttachmentDTOList.Add(myEdariReportAttachmentDTO);
                    }
                    // Clearing the picture after rebinding means the same picture cannot be added
                    // again without loading it anew.
                    dataGridView_Attachment.DataSource = myEdariReportAttachmentDTOList;
                    pictureBox1.Image = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
                    return;
                }

            }
        }

        private void button_DeleteAttachment_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف سطر انتخاب شده مطمئن هستید ؟", "تائیدیه ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                IList<EdariReportAttachmentDTO> myEdariReportAttachmentDTOList = new List<EdariReportAttachmentDTO>();
                // The caller's list is emptied and then refilled from the grid rows other than the
                // current one, in grid order; e.g. with rows 0, 1, 2 and current row 1, rows 0 and
                // 2 remain and the list count becomes 2.
                myEdariReportAttachmentList.Clear();
                for (int i = 0; i < dataGridView_Attachment.RowCount; i++)
                {
                    if (dataGridView_Attachment.CurrentRow.Index != i)
                    {
                        EdariReportAttachmentDTO myEdariReportAttachmentDTO = new EdariReportAttachmentDTO();
                        // Values come back from the grid cells, EdariReportId from the hidden
                        // column and Attachment as the byte[] it was bound from.
                        myEdariReportAttachmentDTO.EdariReportId = Convert.ToInt32(dataGridView_Attachment.Rows[i].Cells["EdariReportId"].Value);
                        myEdariReportAttachmentDTO.Attachment = (byte[])(dataGridView_Attachment.Rows[i].Cells["Attachment"].Value);
                        myEdariReportAttachmentDTOList.Add(myEdariReportAttachmentDTO);
                    }
                }
                for (int i = 0; i < myEdariReportAttachmentDTOList.Count; i++)
                {
                    Model.Data.EdariReportAttachmentDATA myEdariReportAttachmentDATA = new Model.Data.EdariReportAttachmentDATA();
                    myEdariReportAttachmentDATA.EdariReportId = myEdariReportAttachmentDTOList[i].EdariReportId;
                    myEdariReportAttachmentDATA.Attachment = myEdariReportAttachmentDTOList[i].Attachment;
                    myEdariReportAttachmentList.Add(myEdariReportAttachmentDATA);
                }
                dataGridView_Attachment.DataSource = myEdariReportAttachmentDTOList;
                // When rows remain, selection moves to the last row and the grid scrolls to it.
                if (dataGridView_Attachment.RowCount > 0)
                {
                    dataGridView_Attachment.CurrentCell = dataGridView_Attachment.Rows[dataGridView_Attachment.RowCount - 1].Cells["Attachment"];
                    dataGridView_Attachment.FirstDisplayedScrollingRowIndex = dataGridView_Attachment.RowCount - 1;
                }
            }
        }

        private void EdariReportAttachmentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the location and size under the keys Load reads, so the next opening restores
            // them for this user.
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportAttachmentFormWidth", this.Width);
        }

        #endregion


    }
}

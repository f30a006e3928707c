using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A reception type of the rooms, opened by RoomPazireshTypeList. The form only fills myRoomPazireshType_Data; its list checks the name
    /// for a repeat and inserts or updates it when the dialog returns OK.
    /// </summary>
    public partial class RoomPazireshTypeForm : BaseForm1
    {
        public RoomPazireshTypeDATA myRoomPazireshType_Data;

        #region constructors

        public RoomPazireshTypeForm()
        {
            InitializeComponent();
            this.Text = "نوع پذیرش جدید";
            myRoomPazireshType_Data = new RoomPazireshTypeDATA();
            textBox_RoomPazireshTypeName.Select();
        }

        public RoomPazireshTypeForm(RoomPazireshTypeDATA my_Data)
        {
            InitializeComponent();
            this.Text = "اصلاح نوع پذیرش";
            myRoomPazireshType_Data = my_Data;
            textBox_RoomPazireshTypeName.Text = myRoomPazireshType_Data.RoomPazireshTypeName;
            textBox_RoomPazireshTypeName.Select();
        }
        #endregion

        #region events

        /// <summary>
        /// Hides the tool strip and shrinks the form by its height, so no empty band is left where
        /// it was.
        /// </summary>
        private void RoomPazireshTypeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Rejects a name that is empty or only whitespace and keeps the dialog open; a valid
        /// name is stored trimmed and the dialog closes with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_RoomPazireshTypeName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_RoomPazireshTypeName, "لطفا نام نوع پذیرش را وارد نمایید");
                return;
            }
            myRoomPazireshType_Data.RoomPazireshTypeName = SafeFarsiStr(textBox_RoomPazireshTypeName.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_RoomPazireshTypeName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_RoomPazireshTypeName.Text.Trim() != "")
                errorProvider1.SetError(textBox_RoomPazireshTypeName, "");
        }

        #endregion
    }
}


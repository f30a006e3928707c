/*
 * Loads a flag and eight RGB colors from the software settings store, shows each color as the
 * background of a read-only edit box, and writes them back when the user confirms. The constructor
 * reads every setting into MyInvoiceFormColor_DATA and paints the boxes from it. Each ellipsis
 * handler, the reset button and the check box then change only that in-memory object and repaint
 * the matching box. uiButton1_Click is the only place that saves, so every edit stays in memory
 * until the confirm button is pressed, and the cancel button saves nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceFormColorForm : BaseForm1
    {
        #region Attributes
        /// <summary>
        /// Working copy of all settings edited by this form. Every handler reads and writes this
        /// one object, and the save handler persists whatever it holds at that moment.
        /// </summary>
        public InvoiceFormColorDATA MyInvoiceFormColor_DATA;
        /// <summary>
        /// Settings accessor used for both the initial reads and the final writes. The same key
        /// strings must be used in both places, or a value saved under one name will not be read
        /// back under the other.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        #endregion
        public InvoiceFormColorForm()
        {
            // Must run first, because the rest of the constructor sets Checked and BackColor on
            // controls that are only created here.
            InitializeComponent();
            this.MyInvoiceFormColor_DATA = new InvoiceFormColorDATA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();

            // Each color is stored as three separate integer settings, one per channel. They are
            // read with GetIdByName under keys built from the letter code plus R, G or B.
            this.MyInvoiceFormColor_DATA.ChangeInvoiceFormColor = this.m_SoftwareSettingDA.GetBoolByName("ChangeInvoiceFormColor");

            this.MyInvoiceFormColor_DATA.FColorR = this.m_SoftwareSettingDA.GetIdByName("FColorR");
            this.MyInvoiceFormColor_DATA.FColorG = this.m_SoftwareSettingDA.GetIdByName("FColorG");
            this.MyInvoiceFormColor_DATA.FColorB = this.m_SoftwareSettingDA.GetIdByName("FColorB");
            this.MyInvoiceFormColor_DATA.KColorR = this.m_SoftwareSettingDA.GetIdByName("KColorR");
            this.MyInvoiceFormColor_DATA.KColorG = this.m_SoftwareSettingDA.GetIdByName("KColorG");
            this.MyInvoiceFormColor_DATA.KColorB = this.m_SoftwareSettingDA.GetIdByName("KColorB");
            this.MyInvoiceFormColor_DATA.YColorR = this.m_SoftwareSettingDA.GetIdByName("YColorR");
            this.MyInvoiceFormColor_DATA.YColorG = this.m_SoftwareSettingDA.GetIdByName("YColorG");
            this.MyInvoiceFormColor_DATA.YColorB = this.m_SoftwareSettingDA.GetIdByName("YColorB");
            this.MyInvoiceFormColor_DATA.XColorR = this.m_SoftwareSettingDA.GetIdByName("XColorR");
            this.MyInvoiceFormColor_DATA.XColorG = this.m_SoftwareSettingDA.GetIdByName("XColorG");
            this.MyInvoiceFormColor_DATA.XColorB = this.m_SoftwareSettingDA.GetIdByName("XColorB");
            this.MyInvoiceFormColor_DATA.ZColorR = this.m_SoftwareSettingDA.GetIdByName("ZColorR");
            this.MyInvoiceFormColor_DATA.ZColorG = this.m_SoftwareSettingDA.GetIdByName("ZColorG");
            this.MyInvoiceFormColor_DATA.ZColorB = this.m_SoftwareSettingDA.GetIdByName("ZColorB");
            this.MyInvoiceFormColor_DATA.QColorR = this.m_SoftwareSettingDA.GetIdByName("QColorR");
            this.MyInvoiceFormColor_DATA.QColorG = this.m_SoftwareSettingDA.GetIdByName("QColorG");
            this.MyInvoiceFormColor_DATA.QColorB = this.m_SoftwareSettingDA.GetIdByName("QColorB");
            this.MyInvoiceFormColor_DATA.PColorR = this.m_SoftwareSettingDA.GetIdByName("PColorR");
            this.MyInvoiceFormColor_DATA.PColorG = this.m_SoftwareSettingDA.GetIdByName("PColorG");
            this.MyInvoiceFormColor_DATA.PColorB = this.m_SoftwareSettingDA.GetIdByName("PColorB");
            this.MyInvoiceFormColor_DATA.SDColorR = this.m_SoftwareSettingDA.GetIdByName("SDColorR");
            this.MyInvoiceFormColor_DATA.SDColorG = this.m_SoftwareSettingDA.GetIdByName("SDColorG");
            this.MyInvoiceFormColor_DATA.SDColorB = this.m_SoftwareSettingDA.GetIdByName("SDColorB");

            // Setting Checked here can raise CheckedChanged, because the handler is already wired
            // by InitializeComponent. That handler only copies the same value back into the data
            // object, so nothing changes.
            this.checkBox_ChangeInvoiceFormColor.Checked = this.MyInvoiceFormColor_DATA.ChangeInvoiceFormColor;

            // Color.FromArgb(r, g, b) throws ArgumentException if any channel is outside 0–255. A
            // stored value such as 300 or -1 would therefore stop the form from being constructed.
            // For example, stored values 192, 192, 192 paint the box silver.
            this.editBox_FColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.FColorR, this.MyInvoiceFormColor_DATA.FColorG, this.MyInvoiceFormColor_DATA.FColorB);
            this.editBox_KColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.KColorR, this.MyInvoiceFormColor_DATA.KColorG, this.MyInvoiceFormColor_DATA.KColorB);
            this.editBox_YColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.YColorR, this.MyInvoiceFormColor_DATA.YColorG, this.MyInvoiceFormColor_DATA.YColorB);
            this.editBox_XColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.XColorR, this.MyInvoiceFormColor_DATA.XColorG, this.MyInvoiceFormColor_DATA.XColorB);
            this.editBox_ZColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.ZColorR, this.MyInvoiceFormColor_DATA.ZColorG, this.MyInvoiceFormColor_DATA.ZColorB);
            this.editBox_QColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.QColorR, this.MyInvoiceFormColor_DATA.QColorG, this.MyInvoiceFormColor_DATA.QColorB);
            this.editBox_PColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.PColorR, this.MyInvoiceFormColor_DATA.PColorG, this.MyInvoiceFormColor_DATA.PColorB);
            this.editBox_SDColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.SDColorR, this.MyInvoiceFormColor_DATA.SDColorG, this.MyInvoiceFormColor_DATA.SDColorB);
        }

        private void InvoiceFormColorForm_Load(object sender, EventArgs e)
        {
            // Hides the strip and shrinks the form by the strip's height so no empty band is left
            // where it was. This relies on Height still reporting the strip's size after it is
            // hidden, which holds because hiding a control does not resize it.
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        /// <summary>
        /// All eight color handlers follow this pattern and share colorDialog1. Each one assigns
        /// the dialog's Color first, so the dialog opens on this box's stored color rather than on
        /// whatever was picked last for another box.
        /// </summary>
        private void editBox_FColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.FColorR, this.MyInvoiceFormColor_DATA.FColorG, this.MyInvoiceFormColor_DATA.FColorB);

            // Only an OK result changes anything. Cancelling the dialog leaves both the stored
            // channels and the box color as they were.
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Color.R, G and B are bytes, so values picked here always lie in 0–255. When
                // saved and read back, they will not make FromArgb throw.
                this.MyInvoiceFormColor_DATA.FColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.FColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.FColorB = this.colorDialog1.Color.B;
                // The box is repainted from the data object rather than from the dialog, so the
                // display always shows exactly what the save handler will write.
                this.editBox_FColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.FColorR, this.MyInvoiceFormColor_DATA.FColorG, this.MyInvoiceFormColor_DATA.FColorB);
            }
        }

        /// <summary>
        /// Same flow as the other color handlers, for the K channels and editBox_KColor.
        /// </summary>
        private void editBox_KColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.KColorR, this.MyInvoiceFormColor_DATA.KColorG, this.MyInvoiceFormColor_DATA.KColorB);

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MyInvoiceFormColor_DATA.KColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.KColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.KColorB = this.colorDialog1.Color.B;
                this.editBox_KColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.KColorR, this.MyInvoiceFormColor_DATA.KColorG, this.MyInvoiceFormColor_DATA.KColorB);
            }
        }

        /// <summary>
        /// Same flow as the other color handlers, for the Y channels and editBox_YColor.
        /// </summary>
        private void editBox_YColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.YColorR, this.MyInvoiceFormColor_DATA.YColorG, this.MyInvoiceFormColor_DATA.YColorB);

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MyInvoiceFormColor_DATA.YColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.YColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.YColorB = this.colorDialog1.Color.B;
                this.editBox_YColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.YColorR, this.MyInvoiceFormColor_DATA.YColorG, this.MyInvoiceFormColor_DATA.YColorB);
            }
        }

        /// <summary>
        /// Same flow as the other color handlers, for the X channels and editBox_XColor.
        /// </summary>
        private void editBox_XColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.XColorR, this.MyInvoiceFormColor_DATA.XColorG, this.MyInvoiceFormColor_DATA.XColorB);

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MyInvoiceFormColor_DATA.XColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.XColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.XColorB = this.colorDialog1.Color.B;
                this.editBox_XColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.XColorR, this.MyInvoiceFormColor_DATA.XColorG, this.MyInvoiceFormColor_DATA.XColorB);
            }
        }

        /// <summary>
        /// Same flow as the other color handlers, for the Z channels and editBox_ZColor.
        /// </summary>
        private void editBox_ZColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.ZColorR, this.MyInvoiceFormColor_DATA.ZColorG, this.MyInvoiceFormColor_DATA.ZColorB);

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MyInvoiceFormColor_DATA.ZColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.ZColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.ZColorB = this.colorDialog1.Color.B;
                this.editBox_ZColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.ZColorR, this.MyInvoiceFormColor_DATA.ZColorG, this.MyInvoiceFormColor_DATA.ZColorB);
            }
        }

        /// <summary>
        /// Same flow as the other color handlers, for the Q channels and editBox_QColor.
        /// </summary>
        private void editBox_QColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.QColorR, this.MyInvoiceFormColor_DATA.QColorG, this.MyInvoiceFormColor_DATA.QColorB);

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MyInvoiceFormColor_DATA.QColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.QColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.QColorB = this.colorDialog1.Color.B;
                this.editBox_QColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.QColorR, this.MyInvoiceFormColor_DATA.QColorG, this.MyInvoiceFormColor_DATA.QColorB);
            }
        }

        /// <summary>
        /// Same flow as the other color handlers, for the P channels and editBox_PColor.
        /// </summary>
        private void editBox_PColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.PColorR, this.MyInvoiceFormColor_DATA.PColorG, this.MyInvoiceFormColor_DATA.PColorB);

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MyInvoiceFormColor_DATA.PColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.PColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.PColorB = this.colorDialog1.Color.B;
                this.editBox_PColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.PColorR, this.MyInvoiceFormColor_DATA.PColorG, this.MyInvoiceFormColor_DATA.PColorB);
            }
        }

        /// <summary>
        /// Same flow as the other color handlers, for the SD channels and editBox_SDColor.
        /// </summary>
        private void editBox_SDColor_ButtonClick(object sender, EventArgs e)
        {
            this.colorDialog1.Color = Color.FromArgb(this.MyInvoiceFormColor_DATA.SDColorR, this.MyInvoiceFormColor_DATA.SDColorG, this.MyInvoiceFormColor_DATA.SDColorB);

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MyInvoiceFormColor_DATA.SDColorR = this.colorDialog1.Color.R;
                this.MyInvoiceFormColor_DATA.SDColorG = this.colorDialog1.Color.G;
                this.MyInvoiceFormColor_DATA.SDColorB = this.colorDialog1.Color.B;
                this.editBox_SDColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.SDColorR, this.MyInvoiceFormColor_DATA.SDColorG, this.MyInvoiceFormColor_DATA.SDColorB);
            }
        }

        /// <summary>
        /// Resets all eight colors in memory only. The ChangeInvoiceFormColor flag is left
        /// untouched, and nothing reaches the settings store until the confirm button's handler
        /// runs.
        /// </summary>
        private void button_SetToDefault_Click(object sender, EventArgs e)
        {
            // Silver is the known color with R = G = B = 192. After this method, all 24 channel
            // fields hold 192 and every box is painted the same grey.
            Color mColor = Color.FromName("Silver");
            this.MyInvoiceFormColor_DATA.FColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.FColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.FColorB = mColor.B;
            this.MyInvoiceFormColor_DATA.KColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.KColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.KColorB = mColor.B;
            this.MyInvoiceFormColor_DATA.YColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.YColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.YColorB = mColor.B;
            this.MyInvoiceFormColor_DATA.XColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.XColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.XColorB = mColor.B;
            this.MyInvoiceFormColor_DATA.ZColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.ZColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.ZColorB = mColor.B;
            this.MyInvoiceFormColor_DATA.QColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.QColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.QColorB = mColor.B;
            this.MyInvoiceFormColor_DATA.PColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.PColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.PColorB = mColor.B;
            this.MyInvoiceFormColor_DATA.SDColorR = mColor.R;
            this.MyInvoiceFormColor_DATA.SDColorG = mColor.G;
            this.MyInvoiceFormColor_DATA.SDColorB = mColor.B;

            // The boxes are repainted after all fields are assigned, so the display matches the
            // reset values that would be saved.
            this.editBox_FColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.FColorR, this.MyInvoiceFormColor_DATA.FColorG, this.MyInvoiceFormColor_DATA.FColorB);
            this.editBox_KColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.KColorR, this.MyInvoiceFormColor_DATA.KColorG, this.MyInvoiceFormColor_DATA.KColorB);
            this.editBox_YColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.YColorR, this.MyInvoiceFormColor_DATA.YColorG, this.MyInvoiceFormColor_DATA.YColorB);
            this.editBox_XColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.XColorR, this.MyInvoiceFormColor_DATA.XColorG, this.MyInvoiceFormColor_DATA.XColorB);
            this.editBox_ZColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.ZColorR, this.MyInvoiceFormColor_DATA.ZColorG, this.MyInvoiceFormColor_DATA.ZColorB);
            this.editBox_QColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.QColorR, this.MyInvoiceFormColor_DATA.QColorG, this.MyInvoiceFormColor_DATA.QColorB);
            this.editBox_PColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.PColorR, this.MyInvoiceFormColor_DATA.PColorG, this.MyInvoiceFormColor_DATA.PColorB);
            this.editBox_SDColor.BackColor = Color.FromArgb(this.MyInvoiceFormColor_DATA.SDColorR, this.MyInvoiceFormColor_DATA.SDColorG, this.MyInvoiceFormColor_DATA.SDColorB);
        }

        /// <summary>
        /// Wired to the button whose DialogResult is OK, so these writes run before the modal form
        /// closes with that result. The writes are separate, sequential calls. If one throws, the
        /// keys before it are already updated and the ones after it are not.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The flag is written with UpdateBool and each channel with UpdateId, matching the
            // GetBoolByName and GetIdByName calls used to read them in the constructor.
            this.m_SoftwareSettingDA.UpdateBool("ChangeInvoiceFormColor", this.MyInvoiceFormColor_DATA.ChangeInvoiceFormColor);

            // Keys are written in the same order and spelling as they are read in the constructor.
            // Adding a color means adding its three keys in both places and in the reset handler.
            this.m_SoftwareSettingDA.UpdateId("FColorR", this.MyInvoiceFormColor_DATA.FColorR);
            this.m_SoftwareSettingDA.UpdateId("FColorG", this.MyInvoiceFormColor_DATA.FColorG);
            this.m_SoftwareSettingDA.UpdateId("FColorB", this.MyInvoiceFormColor_DATA.FColorB);
            this.m_SoftwareSettingDA.UpdateId("KColorR", this.MyInvoiceFormColor_DATA.KColorR);
            this.m_SoftwareSettingDA.UpdateId("KColorG", this.MyInvoiceFormColor_DATA.KColorG);
            this.m_SoftwareSettingDA.UpdateId("KColorB", this.MyInvoiceFormColor_DATA.KColorB);
            this.m_SoftwareSettingDA.UpdateId("YColorR", this.MyInvoiceFormColor_DATA.YColorR);
            this.m_SoftwareSettingDA.UpdateId("YColorG", this.MyInvoiceFormColor_DATA.YColorG);
            this.m_SoftwareSettingDA.UpdateId("YColorB", this.MyInvoiceFormColor_DATA.YColorB);
            this.m_SoftwareSettingDA.UpdateId("XColorR", this.MyInvoiceFormColor_DATA.XColorR);
            this.m_SoftwareSettingDA.UpdateId("XColorG", this.MyInvoiceFormColor_DATA.XColorG);
            this.m_SoftwareSettingDA.UpdateId("XColorB", this.MyInvoiceFormColor_DATA.XColorB);
            this.m_SoftwareSettingDA.UpdateId("ZColorR", this.MyInvoiceFormColor_DATA.ZColorR);
            this.m_SoftwareSettingDA.UpdateId("ZColorG", this.MyInvoiceFormColor_DATA.ZColorG);
            this.m_SoftwareSettingDA.UpdateId("ZColorB", this.MyInvoiceFormColor_DATA.ZColorB);
            this.m_SoftwareSettingDA.UpdateId("QColorR", this.MyInvoiceFormColor_DATA.QColorR);
            this.m_SoftwareSettingDA.UpdateId("QColorG", this.MyInvoiceFormColor_DATA.QColorG);
            this.m_SoftwareSettingDA.UpdateId("QColorB", this.MyInvoiceFormColor_DATA.QColorB);
            this.m_SoftwareSettingDA.UpdateId("PColorR", this.MyInvoiceFormColor_DATA.PColorR);
            this.m_SoftwareSettingDA.UpdateId("PColorG", this.MyInvoiceFormColor_DATA.PColorG);
            this.m_SoftwareSettingDA.UpdateId("PColorB", this.MyInvoiceFormColor_DATA.PColorB);
            this.m_SoftwareSettingDA.UpdateId("SDColorR", this.MyInvoiceFormColor_DATA.SDColorR);
            this.m_SoftwareSettingDA.UpdateId("SDColorG", this.MyInvoiceFormColor_DATA.SDColorG);
            this.m_SoftwareSettingDA.UpdateId("SDColorB", this.MyInvoiceFormColor_DATA.SDColorB);
        }

        /// <summary>
        /// Keeps the data object's flag in step with the check box. This is the only way the flag
        /// changes, so the save handler writes the box's current state.
        /// </summary>
        private void checkBox_ChangeInvoiceFormColor_CheckedChanged(object sender, EventArgs e)
        {
            this.MyInvoiceFormColor_DATA.ChangeInvoiceFormColor = this.checkBox_ChangeInvoiceFormColor.Checked;
        }
    }
}

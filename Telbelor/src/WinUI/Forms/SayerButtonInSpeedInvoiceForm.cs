/*
 * A dialog built on BaseForm1 that shows two matching banks of one hundred buttons,
 * button_Movaghat1 to 100 and button_DelMovaghat1 to 100, along with a user picker that controls
 * how the panel is filled. The constructor creates the data-access objects and stores the user id
 * and speed id passed in. The Load handler then hides the inherited tool strip and group box,
 * fills the picker with active users plus one extra row, and selects the stored user. It hides the
 * picker controls from users who are neither SuperVisor nor UserMiani, and finally calls
 * RefreshPanelMovaghat. The refresh button repeats that last call on demand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using System.IO.Ports;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class SayerButtonInSpeedInvoiceForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Data-access objects created once in the constructor and kept for the life of the form,
        /// so every handler reuses the same instances instead of creating new ones per click.
        /// </summary>
        SpeedInvoiceDA m_SpeedInvoiceDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        UserDA m_UserDA;

        /// <summary>
        /// Public, so code that creates and shows the form can read or set it directly.
        /// </summary>
        public int _ButtonNumber;
        private int _mySpeedId;
        private int _UserId;
        /// <summary>
        /// Public and starts at 0, so a caller that reads it after the dialog closes sees 0 unless
        /// the form assigned something else in the meantime.
        /// </summary>
        public int _ReturnSpeedIdForTarhe2 = 0;
        /// <summary>
        /// Holds a list of SpeedInvoiceDTO and stays null until something assigns it, so any code
        /// that reads it must handle that null starting state.
        /// </summary>
        IList<SpeedInvoiceDTO> _MovaghatSpeed;
        /// <summary>
        /// Created in the constructor next to the other data-access objects.
        /// </summary>
        CommonDA m_CommonDA;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The buttons come in pairs that share a number from 1 to 100: each DelMovaghat button has
        /// a Movaghat button with the same number. They are declared in blocks of ten, counting
        /// down within each block.
        /// </summary>
        private System.Windows.Forms.Button button_DelMovaghat100;
        private System.Windows.Forms.Button button_DelMovaghat99;
        private System.Windows.Forms.Button button_DelMovaghat98;
        private System.Windows.Forms.Button button_DelMovaghat97;
        private System.Windows.Forms.Button button_DelMovaghat96;
        private System.Windows.Forms.Button button_DelMovaghat95;
        private System.Windows.Forms.Button button_DelMovaghat94;
        private System.Windows.Forms.Button button_DelMovaghat93;
        private System.Windows.Forms.Button button_DelMovaghat92;
        private System.Windows.Forms.Button button_DelMovaghat91;
        private System.Windows.Forms.Button button_Movaghat100;
        private System.Windows.Forms.Button button_Movaghat99;
        private System.Windows.Forms.Button button_Movaghat98;
        private System.Windows.Forms.Button button_Movaghat97;
        private System.Windows.Forms.Button button_Movaghat96;
        private System.Windows.Forms.Button button_Movaghat95;
        private System.Windows.Forms.Button button_Movaghat94;
        private System.Windows.Forms.Button button_Movaghat93;
        private System.Windows.Forms.Button button_Movaghat92;
        private System.Windows.Forms.Button button_Movaghat91;
        private System.Windows.Forms.Button button_DelMovaghat90;
        private System.Windows.Forms.Button button_DelMovaghat89;
        private System.Windows.Forms.Button button_DelMovaghat88;
        private System.Windows.Forms.Button button_DelMovaghat87;
        private System.Windows.Forms.Button button_DelMovaghat86;
        private System.Windows.Forms.Button button_DelMovaghat85;
        private System.Windows.Forms.Button button_DelMovaghat84;
        private System.Windows.Forms.Button button_DelMovaghat83;
        private System.Windows.Forms.Button button_DelMovaghat82;
        private System.Windows.Forms.Button button_DelMovaghat81;
        private System.Windows.Forms.Button button_Movaghat90;
        private System.Windows.Forms.Button button_Movaghat89;
        private System.Windows.Forms.Button button_Movaghat88;
        private System.Windows.Forms.Button button_Movaghat87;
        private System.Windows.Forms.Button button_Movaghat86;
        private System.Windows.Forms.Button button_Movaghat85;
        private System.Windows.Forms.Button button_Movaghat84;
        private System.Windows.Forms.Button button_Movaghat83;
        private System.Windows.Forms.Button button_Movaghat82;
        private System.Windows.Forms.Button button_Movaghat81;
        private System.Windows.Forms.Button button_DelMovaghat80;
        private System.Windows.Forms.Button button_DelMovaghat79;
        private System.Windows.Forms.Button button_DelMovaghat78;
        private System.Windows.Forms.Button button_DelMovaghat77;
        private System.Windows.Forms.Button button_DelMovaghat76;
        private System.Windows.Forms.Button button_DelMovaghat75;
        private System.Windows.Forms.Button button_DelMovaghat74;
        private System.Windows.Forms.Button button_DelMovaghat73;
        private System.Windows.Forms.Button button_DelMovaghat72;
        private System.Windows.Forms.Button button_DelMovaghat71;
        private System.Windows.Forms.Button button_Movaghat80;
        private System.Windows.Forms.Button button_Movaghat79;
        private System.Windows.Forms.Button button_Movaghat78;
        private System.Windows.Forms.Button button_Movaghat77;
        private System.Windows.Forms.Button button_Movaghat76;
        private System.Windows.Forms.Button button_Movaghat75;
        private System.Windows.Forms.Button button_Movaghat74;
        private System.Windows.Forms.Button button_Movaghat73;
        private System.Windows.Forms.Button button_Movaghat72;
        private System.Windows.Forms.Button button_Movaghat71;
        private System.Windows.Forms.Button button_DelMovaghat70;
        private System.Windows.Forms.Button button_DelMovaghat69;
        private System.Windows.Forms.Button button_DelMovaghat68;
        private System.Windows.Forms.Button button_DelMovaghat67;
        private System.Windows.Forms.Button button_DelMovaghat66;
        private System.Windows.Forms.Button button_DelMovaghat65;
        private System.Windows.Forms.Button button_DelMovaghat64;
        private System.Windows.Forms.Button button_DelMovaghat63;
        private System.Windows.Forms.Button button_DelMovaghat62;
        private System.Windows.Forms.Button button_DelMovaghat61;
        private System.Windows.Forms.Button button_Movaghat70;
        private System.Windows.Forms.Button button_Movaghat69;
        private System.Windows.Forms.Button button_Movaghat68;
        private System.Windows.Forms.Button button_Movaghat67;
        private System.Windows.Forms.Button button_Movaghat66;
        private System.Windows.Forms.Button button_Movaghat65;
        private System.Windows.Forms.Button button_Movaghat64;
        private System.Windows.Forms.Button button_Movaghat63;
        private System.Windows.Forms.Button button_Movaghat62;
        private System.Windows.Forms.Button button_Movaghat61;
        private System.Windows.Forms.Button button_DelMovaghat60;
        private System.Windows.Forms.Button button_DelMovaghat59;
        private System.Windows.Forms.Button button_DelMovaghat58;
        private System.Windows.Forms.Button button_DelMovaghat57;
        private System.Windows.Forms.Button button_DelMovaghat56;
        private System.Windows.Forms.Button button_DelMovaghat55;
        private System.Windows.Forms.Button button_DelMovaghat54;
        private System.Windows.Forms.Button button_DelMovaghat53;
        private System.Windows.Forms.Button button_DelMovaghat52;
        private System.Windows.Forms.Button button_DelMovaghat51;
        private System.Windows.Forms.Button button_Movaghat60;
        private System.Windows.Forms.Button button_Movaghat59;
        private System.Windows.Forms.Button button_Movaghat58;
        private System.Windows.Forms.Button button_Movaghat57;
        private System.Windows.Forms.Button button_Movaghat56;
        private System.Windows.Forms.Button button_Movaghat55;
        private System.Windows.Forms.Button button_Movaghat54;
        private System.Windows.Forms.Button button_Movaghat53;
        private System.Windows.Forms.Button button_Movaghat52;
        private System.Windows.Forms.Button button_Movaghat51;
        private System.Windows.Forms.Button button_DelMovaghat50;
        private System.Windows.Forms.Button button_DelMovaghat49;
        private System.Windows.Forms.Button button_DelMovaghat48;
        private System.Windows.Forms.Button button_DelMovaghat47;
        private System.Windows.Forms.Button button_DelMovaghat46;
        private System.Windows.Forms.Button button_DelMovaghat45;
        private System.Windows.Forms.Button button_DelMovaghat44;
        private System.Windows.Forms.Button button_DelMovaghat43;
        private System.Windows.Forms.Button button_DelMovaghat42;
        private System.Windows.Forms.Button button_DelMovaghat41;
        private System.Windows.Forms.Button button_Movaghat50;
        private System.Windows.Forms.Button button_Movaghat49;
        private System.Windows.Forms.Button button_Movaghat48;
        private System.Windows.Forms.Button button_Movaghat47;
        private System.Windows.Forms.Button button_Movaghat46;
        private System.Windows.Forms.Button button_Movaghat45;
        private System.Windows.Forms.Button button_Movaghat44;
        private System.Windows.Forms.Button button_Movaghat43;
        private System.Windows.Forms.Button button_Movaghat42;
        private System.Windows.Forms.Button button_Movaghat41;
        private System.Windows.Forms.Button button_DelMovaghat40;
        private System.Windows.Forms.Button button_DelMovaghat39;
        private System.Windows.Forms.Button button_DelMovaghat38;
        private System.Windows.Forms.Button button_DelMovaghat37;
        private System.Windows.Forms.Button button_DelMovaghat36;
        private System.Windows.Forms.Button button_DelMovaghat35;
        private System.Windows.Forms.Button button_DelMovaghat34;
        private System.Windows.Forms.Button button_DelMovaghat33;
        private System.Windows.Forms.Button button_DelMovaghat32;
        private System.Windows.Forms.Button button_DelMovaghat31;
        private System.Windows.Forms.Button button_Movaghat40;
        private System.Windows.Forms.Button button_Movaghat39;
        private System.Windows.Forms.Button button_Movaghat38;
        private System.Windows.Forms.Button button_Movaghat37;
        private System.Windows.Forms.Button button_Movaghat36;
        private System.Windows.Forms.Button button_Movaghat35;
        private System.Windows.Forms.Button button_Movaghat34;
        private System.Windows.Forms.Button button_Movaghat33;
        private System.Windows.Forms.Button button_Movaghat32;
        private System.Windows.Forms.Button button_Movaghat31;
        private System.Windows.Forms.Button button_DelMovaghat30;
        private System.Windows.Forms.Button button_DelMovaghat29;
        private System.Windows.Forms.Button button_DelMovaghat28;
        private System.Windows.Forms.Button button_DelMovaghat27;
        private System.Windows.Forms.Button button_DelMovaghat26;
        private System.Windows.Forms.Button button_DelMovaghat25;
        private System.Windows.Forms.Button button_DelMovaghat24;
        private System.Windows.Forms.Button button_DelMovaghat23;
        private System.Windows.Forms.Button button_DelMovaghat22;
        private System.Windows.Forms.Button button_DelMovaghat21;
        private System.Windows.Forms.Button button_Movaghat30;
        private System.Windows.Forms.Button button_Movaghat29;
        private System.Windows.Forms.Button button_Movaghat28;
        private System.Windows.Forms.Button button_Movaghat27;
        private System.Windows.Forms.Button button_Movaghat26;
        private System.Windows.Forms.Button button_Movaghat25;
        private System.Windows.Forms.Button button_Movaghat24;
        private System.Windows.Forms.Button button_Movaghat23;
        private System.Windows.Forms.Button button_Movaghat22;
        private System.Windows.Forms.Button button_Movaghat21;
        private System.Windows.Forms.Button button_DelMovaghat20;
        private System.Windows.Forms.Button button_DelMovaghat19;
        private System.Windows.Forms.Button button_DelMovaghat18;
        private System.Windows.Forms.Button button_DelMovaghat17;
        private System.Windows.Forms.Button button_DelMovaghat16;
        private System.Windows.Forms.Button button_DelMovaghat15;
        private System.Windows.Forms.Button button_DelMovaghat14;
        private System.Windows.Forms.Button button_DelMovaghat13;
        private System.Windows.Forms.Button button_DelMovaghat12;
        private System.Windows.Forms.Button button_DelMovaghat11;
        private System.Windows.Forms.Button button_Movaghat20;
        private System.Windows.Forms.Button button_Movaghat19;
        private System.Windows.Forms.Button button_Movaghat18;
        private System.Windows.Forms.Button button_Movaghat17;
        private System.Windows.Forms.Button button_Movaghat16;
        private System.Windows.Forms.Button button_Movaghat15;
        private System.Windows.Forms.Button button_Movaghat14;
        private System.Windows.Forms.Button button_Movaghat13;
        private System.Windows.Forms.Button button_Movaghat12;
        private System.Windows.Forms.Button button_Movaghat11;
        private System.Windows.Forms.Button button_DelMovaghat10;
        private System.Windows.Forms.Button button_DelMovaghat9;
        private System.Windows.Forms.Button button_DelMovaghat8;
        private System.Windows.Forms.Button button_DelMovaghat7;
        private System.Windows.Forms.Button button_DelMovaghat6;
        private System.Windows.Forms.Button button_DelMovaghat5;
        private System.Windows.Forms.Button button_DelMovaghat4;
        private System.Windows.Forms.Button button_DelMovaghat3;
        private System.Windows.Forms.Button button_DelMovaghat2;
        private System.Windows.Forms.Button button_DelMovaghat1;
        private System.Windows.Forms.Button button_Movaghat10;
        private System.Windows.Forms.Button button_Movaghat9;
        private System.Windows.Forms.Button button_Movaghat8;
        private System.Windows.Forms.Button button_Movaghat7;
        private System.Windows.Forms.Button button_Movaghat6;
        private System.Windows.Forms.Button button_Movaghat5;
        private System.Windows.Forms.Button button_Movaghat4;
        private System.Windows.Forms.Button button_Movaghat3;
        private System.Windows.Forms.Button button_Movaghat2;
        private System.Windows.Forms.Button button_Movaghat1;
        /// <summary>
        /// The label, the refresh button and the user combo below are the three controls the Load
        /// handler hides together for ordinary users, so they should be treated as one group when
        /// the layout changes.
        /// </summary>
        private System.Windows.Forms.Label label_UseMovaghat;
        private System.Windows.Forms.Button button_RefreshMovhaghat;
        private System.Windows.Forms.ComboBox comboBox_UserForMovaghat;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Takes the id of the user to preselect in the picker and a speed id kept in _mySpeedId.
        /// For example, new SayerButtonInSpeedInvoiceForm(5, 12) stores 5 and 12, and on load the
        /// combo selects the row whose UserId is 5.
        /// </summary>
        public SayerButtonInSpeedInvoiceForm(int UserId, int mySpeedId)
        {
            // Has to run first, because it creates the designer controls that the Load handler and
            // the refresh logic use; touching a control before this call would fail on a null
            // reference.
            InitializeComponent();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_UserDA = new UserDA();
            m_CommonDA = new CommonDA();
            _UserId = UserId;
            _mySpeedId = mySpeedId;
        }

        /// <summary>
        /// Runs once when the form first loads, after the constructor. The order of its steps
        /// matters: layout is adjusted first, then the picker is filled and a user selected, then
        /// controls are hidden by role, and only at the end is the panel filled.
        /// </summary>
        private void SayerButtonInSpeedInvoiceForm_Load(object sender, EventArgs e)
        {
            // Hiding the strip alone would leave an empty band at the top, so the form height is
            // reduced by the strip's height. For example, a 600-pixel form with a 25-pixel strip
            // ends up 575 pixels high.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            uiGroupBox2.Visible = false;

            #region comboBox_UserForMovaghat
            // The empty DataSet created here is replaced straight away by the query result on the
            // next line.
            System.Data.DataSet ds = new System.Data.DataSet();
            // Asks for users matching the passed WHERE clause, which limits the result to rows
            // with IsActive = 1. The code after this expects the result to contain a table named
            // "Users" with UserName and UserId columns. If no table has that name, the table
            // lookup returns null and the NewRow call throws.
            ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            // Adds one extra row with UserId 0 and a fixed UserName literal. Because it is added
            // after the query rows, it appears last in the combo, and its value 0 is how a
            // selection of that row can be told apart from a selected user.
            DataRow r = ds.Tables["Users"].NewRow();
            r["UserName"] = "همه کاربران";
            r["UserId"] = 0;
            ds.Tables["Users"].Rows.Add(r);

            // The data source is assigned first and the display and value members after it. The
            // combo then shows UserName and reports UserId through SelectedValue.
            comboBox_UserForMovaghat.DataSource = ds.Tables["Users"];
            comboBox_UserForMovaghat.DisplayMember = "UserName";
            comboBox_UserForMovaghat.ValueMember = "UserId";
            // Only drops the local reference. The Users table stays alive because the combo still
            // holds it as its data source.
            ds = null;
            // Selects the row whose UserId equals the id given to the constructor. Passing 0
            // selects the added row.
            comboBox_UserForMovaghat.SelectedValue = _UserId;
            // Reads the static current-user data from HomePage. The picker stays visible only for
            // users flagged SuperVisor or UserMiani. Everyone else loses the refresh button, the
            // label and the combo, but the combo keeps the value selected above.
            if(!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.UserMiani)
            {
                button_RefreshMovhaghat.Visible = false;
                label_UseMovaghat.Visible = false;
                comboBox_UserForMovaghat.Visible = false;
            }
            #endregion

            // Called last, after the combo has its data, its selection and its visibility, so the
            // panel is filled with those settings in place.
            RefreshPanelMovaghat();
        }
        /// <summary>
        /// Runs the same refresh the Load handler runs, so a supervisor can pick another user in
        /// the combo and refill the panel without reopening the form.
        /// </summary>
        private void button_RefreshMovhaghat_Click(object sender, EventArgs e)
        {
            RefreshPanelMovaghat();
        }
    }
}

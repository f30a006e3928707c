using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace Telbelor.WinUI.Forms
{
    partial class InvoiceForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceForm));
            Janus.Windows.GridEX.GridEXLayout gridEX1_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();

            this.LoadFromSefareshChap.Size = new System.Drawing.Size(342, 22);
            this.LoadFromSefareshChap.Text = "فراخوانی سفارش چاپخانه";
            this.LoadFromSefareshChap.Click += new System.EventHandler(this.LoadFromSefareshChap_Click);

            LoadFromInvoiceK.Name = "LoadFromInvoiceK";
            LoadFromInvoiceK.ShortcutKeys = System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt;
            LoadFromInvoiceK.Size = new System.Drawing.Size(342, 22);
            LoadFromInvoiceK.Text = "فراخوانی اقلام از فاکتور خرید";
            LoadFromInvoiceK.Click += new System.EventHandler(this.LoadFromInvoiceK_Click);
            // 
            // label_FewInvoiceOfCustomerInInvoiceForm
            // 
            this.label_FewInvoiceOfCustomerInInvoiceForm.AutoSize = true;
            this.label_FewInvoiceOfCustomerInInvoiceForm.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(240, 4);
            this.label_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_FewInvoiceOfCustomerInInvoiceForm.Name = "label_FewInvoiceOfCustomerInInvoiceForm";
            this.label_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(127, 31);
            this.label_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 57;
            this.label_FewInvoiceOfCustomerInInvoiceForm.Text = "تعداد فاکتور مشتری :";
            this.label_FewInvoiceOfCustomerInInvoiceForm.UseCompatibleTextRendering = true;
            //
            // label_SelectUser
            // 
            this.label_SelectUser.AutoSize = true;
            this.label_SelectUser.Location = new System.Drawing.Point(290, 129);
            this.label_SelectUser.Name = "label_SelectUser";
            this.label_SelectUser.Size = new System.Drawing.Size(76, 16);
            this.label_SelectUser.TabIndex = 56;
            this.label_SelectUser.Text = "کاربر فاکتور :";
            //
            // comboBox_User
            // 
            this.comboBox_User.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_User.DropDownHeight = 300;
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.DropDownWidth = 220;
            this.comboBox_User.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.IntegralHeight = false;
            this.comboBox_User.ItemHeight = 26;
            this.comboBox_User.Location = new System.Drawing.Point(137, 117);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_User.Size = new System.Drawing.Size(153, 34);
            this.comboBox_User.TabIndex = 55;
            toolTip1.SetToolTip(this.comboBox_User, "F7");
            // 
            // label_RFID_Message
            // 
            this.label_RFID_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_RFID_Message.BackColor = System.Drawing.Color.Yellow;
            this.label_RFID_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_RFID_Message.Location = new System.Drawing.Point(237, 138);
            this.label_RFID_Message.Name = "label_RFID_Message";
            this.label_RFID_Message.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_RFID_Message.Size = new System.Drawing.Size(239, 27);
            this.label_RFID_Message.TabIndex = 54;
            this.label_RFID_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_RFID_Message.UseCompatibleTextRendering = true;
            // 
            // textBox_RFID
            // 
            this.textBox_RFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_RFID.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RFID.Location = new System.Drawing.Point(478, 138);
            this.textBox_RFID.MaxLength = 20;
            this.textBox_RFID.Name = "textBox_RFID";
            this.textBox_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RFID.Size = new System.Drawing.Size(184, 27);
            this.textBox_RFID.TabIndex = 53;
            this.textBox_RFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RFID_KeyDown);
            this.textBox_RFID.Leave += new System.EventHandler(this.textBox_RFID_Leave);
            this.textBox_RFID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RFID_KeyPress);
            this.textBox_RFID.Enter += new System.EventHandler(this.textBox_RFID_Enter);
            // 
            // label_RFID
            // 
            this.label_RFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_RFID.AutoSize = true;
            this.label_RFID.Location = new System.Drawing.Point(662, 140);
            this.label_RFID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_RFID.Name = "label_RFID";
            this.label_RFID.Size = new System.Drawing.Size(76, 21);
            this.label_RFID.TabIndex = 52;
            this.label_RFID.Text = "کارت تخفیف ";
            this.label_RFID.UseCompatibleTextRendering = true;
            //
            // checkBox_SarfaslZayeatMasrafi
            // 
            this.checkBox_SarfaslZayeatMasrafi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SarfaslZayeatMasrafi.AutoSize = true;
            this.checkBox_SarfaslZayeatMasrafi.Location = new System.Drawing.Point(432, 48);
            this.checkBox_SarfaslZayeatMasrafi.Name = "checkBox_SarfaslZayeatMasrafi";
            this.checkBox_SarfaslZayeatMasrafi.Size = new System.Drawing.Size(260, 22);
            this.checkBox_SarfaslZayeatMasrafi.TabIndex = 51;
            this.checkBox_SarfaslZayeatMasrafi.Text = "استفاده از سرفصل ثابت برای همه سطرها";
            this.checkBox_SarfaslZayeatMasrafi.UseCompatibleTextRendering = true;
            this.checkBox_SarfaslZayeatMasrafi.UseVisualStyleBackColor = true;
            this.checkBox_SarfaslZayeatMasrafi.CheckedChanged += new System.EventHandler(this.checkBox_SarfaslZayeatMasrafi_CheckedChanged);
            // 
            // comboBox_SarfaslForZayeatMasrafi
            // 
            this.comboBox_SarfaslForZayeatMasrafi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SarfaslForZayeatMasrafi.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_SarfaslForZayeatMasrafi.DropDownHeight = 300;
            this.comboBox_SarfaslForZayeatMasrafi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SarfaslForZayeatMasrafi.DropDownWidth = 220;
            this.comboBox_SarfaslForZayeatMasrafi.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_SarfaslForZayeatMasrafi.FormattingEnabled = true;
            this.comboBox_SarfaslForZayeatMasrafi.IntegralHeight = false;
            this.comboBox_SarfaslForZayeatMasrafi.ItemHeight = 26;
            this.comboBox_SarfaslForZayeatMasrafi.Location = new System.Drawing.Point(225, 41);
            this.comboBox_SarfaslForZayeatMasrafi.Name = "comboBox_SarfaslForZayeatMasrafi";
            this.comboBox_SarfaslForZayeatMasrafi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_SarfaslForZayeatMasrafi.Size = new System.Drawing.Size(201, 34);
            this.comboBox_SarfaslForZayeatMasrafi.TabIndex = 50;
            toolTip1.SetToolTip(this.comboBox_SarfaslForZayeatMasrafi, "F7");
            comboBox_SarfaslForZayeatMasrafi.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SarfaslForZayeatMasrafi_SelectionChangeCommitted);
            comboBox_SarfaslForZayeatMasrafi.KeyPress += new KeyPressEventHandler(this.comboBox_SarfaslForZayeatMasrafi_KeyPress);
            // 
            // comboBox_Room
            // 
            this.comboBox_Room.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Room.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Room.DropDownHeight = 300;
            this.comboBox_Room.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Room.DropDownWidth = 220;
            this.comboBox_Room.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Room.FormattingEnabled = true;
            this.comboBox_Room.IntegralHeight = false;
            this.comboBox_Room.ItemHeight = 26;
            this.comboBox_Room.Location = new System.Drawing.Point(210, 64);
            this.comboBox_Room.Name = "comboBox_Room";
            this.comboBox_Room.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Room.Size = new System.Drawing.Size(98, 34);
            this.comboBox_Room.TabIndex = 49;
            toolTip1.SetToolTip(this.comboBox_Room, "F7");
            this.comboBox_Room.Visible = false;
            this.comboBox_Room.SelectionChangeCommitted += new EventHandler(comboBox_Room_SelectionChangeCommitted);
            // 
            // checkBox_Room
            // 
            this.checkBox_Room.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Room.AutoSize = true;
            this.checkBox_Room.Location = new System.Drawing.Point(311, 64);
            this.checkBox_Room.Name = "checkBox_Room";
            this.checkBox_Room.Size = new System.Drawing.Size(46, 22);
            this.checkBox_Room.TabIndex = 48;
            this.checkBox_Room.Text = "اتاق";
            this.checkBox_Room.UseCompatibleTextRendering = true;
            this.checkBox_Room.UseVisualStyleBackColor = true;
            this.checkBox_Room.CheckedChanged += new EventHandler(checkBox_Room_CheckedChanged);
            // 
            // comboBox_MHazineh
            // 
            this.comboBox_MHazineh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MHazineh.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_MHazineh.DropDownHeight = 300;
            this.comboBox_MHazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MHazineh.DropDownWidth = 220;
            this.comboBox_MHazineh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MHazineh.FormattingEnabled = true;
            this.comboBox_MHazineh.IntegralHeight = false;
            this.comboBox_MHazineh.ItemHeight = 26;
            this.comboBox_MHazineh.Location = new System.Drawing.Point(104, 84);
            this.comboBox_MHazineh.Name = "comboBox_MHazineh";
            this.comboBox_MHazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_MHazineh.Size = new System.Drawing.Size(201, 34);
            this.comboBox_MHazineh.TabIndex = 46;
            toolTip1.SetToolTip(this.comboBox_MHazineh, "F7");
            this.comboBox_MHazineh.Visible = false;
            this.comboBox_MHazineh.SelectedValueChanged += new System.EventHandler(this.comboBox_MHazineh_SelectedValueChanged);
            // 
            //checkBox_Mhazineh
            // 
            this.checkBox_Mhazineh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Mhazineh.AutoSize = true;
            this.checkBox_Mhazineh.Location = new System.Drawing.Point(225, 63);
            this.checkBox_Mhazineh.Name = "checkBox_Mhazineh";
            this.checkBox_Mhazineh.Size = new System.Drawing.Size(136, 22);
            this.checkBox_Mhazineh.TabIndex = 45;
            this.checkBox_Mhazineh.Text = "فروش به مرکز هزینه";
            this.checkBox_Mhazineh.UseCompatibleTextRendering = true;
            this.checkBox_Mhazineh.UseVisualStyleBackColor = true;
            this.checkBox_Mhazineh.Visible = false;
            this.checkBox_Mhazineh.CheckedChanged += new System.EventHandler(this.checkBox_Mhazineh_CheckedChanged);
            // 
            // checkBox_PersoneliFood
            // 
            this.checkBox_PersoneliFood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_PersoneliFood.AutoSize = true;
            this.checkBox_PersoneliFood.Location = new System.Drawing.Point(383, 64);
            this.checkBox_PersoneliFood.Name = "checkBox_PersoneliFood";
            this.checkBox_PersoneliFood.Size = new System.Drawing.Size(69, 22);
            this.checkBox_PersoneliFood.TabIndex = 44;
            this.checkBox_PersoneliFood.Text = "پرسنلی";
            this.checkBox_PersoneliFood.UseCompatibleTextRendering = true;
            this.checkBox_PersoneliFood.UseVisualStyleBackColor = true;
            this.checkBox_PersoneliFood.CheckedChanged += new System.EventHandler(this.checkBox_PersoneliFood_CheckedChanged);
            // 
            // button_CustomerCode
            // 
            this.button_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CustomerCode.Location = new System.Drawing.Point(585, 37);
            this.button_CustomerCode.Name = "button_CustomerCode";
            this.button_CustomerCode.Size = new System.Drawing.Size(25, 31);
            this.button_CustomerCode.TabIndex = 42;
            this.button_CustomerCode.Text = "...";
            toolTip1.SetToolTip(this.button_CustomerCode, "F2");
            this.button_CustomerCode.UseCompatibleTextRendering = true;
            this.button_CustomerCode.UseVisualStyleBackColor = true;
            this.button_CustomerCode.Click += new System.EventHandler(this.button_CustomerCode_Click);
            // 
            // label_Shift
            // 
            this.label_Shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Shift.AutoSize = true;
            this.label_Shift.Location = new System.Drawing.Point(412, 84);
            this.label_Shift.Name = "label_Shift";
            this.label_Shift.Size = new System.Drawing.Size(44, 21);
            this.label_Shift.TabIndex = 40;
            this.label_Shift.Text = "شیف :";
            this.label_Shift.UseCompatibleTextRendering = true;
            // 
            // comboBox_Shift
            // 
            this.comboBox_Shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Shift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Shift.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(178)));
            this.comboBox_Shift.FormattingEnabled = true;
            this.comboBox_Shift.Location = new System.Drawing.Point(311, 86);
            this.comboBox_Shift.Name = "comboBox_Shift";
            this.comboBox_Shift.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Shift.TabIndex = 39;
            this.comboBox_Shift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Shift_KeyPress);
            this.comboBox_Shift.SelectedValueChanged += new System.EventHandler(this.comboBox_Shift_SelectedValueChanged);
            this.comboBox_Shift.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Shift_KeyDown);
            // 
            // checkBox_BiroonBar
            // 
            this.checkBox_BiroonBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_BiroonBar.AutoSize = true;
            System.Drawing.Size size = new System.Drawing.Size(110, 22);
            this.checkBox_BiroonBar.Location = new System.Drawing.Point(629, 109);
            this.checkBox_BiroonBar.Name = "checkBox_BiroonBar";
            this.checkBox_BiroonBar.Size = size;
            this.checkBox_BiroonBar.TabIndex = 34;
            this.checkBox_BiroonBar.Text = "اوتي (بيرون بر )";
            this.checkBox_BiroonBar.UseCompatibleTextRendering = true;
            this.checkBox_BiroonBar.UseVisualStyleBackColor = true;
            this.checkBox_BiroonBar.CheckedChanged += new EventHandler(checkBox_BiroonBar_CheckedChanged);
            this.checkBox_BiroonBar.MouseHover += new System.EventHandler(this.checkBox_BiroonBar_MouseHover);
            // 
            // comboBox_Peik
            // 
            this.comboBox_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Peik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Peik.DropDownWidth = 130;            
            this.comboBox_Peik.FormattingEnabled = true;
            this.comboBox_Peik.Location = new System.Drawing.Point(479, 108);
            this.comboBox_Peik.Name = "comboBox_Peik";
            this.comboBox_Peik.Size = new System.Drawing.Size(92, 24);
            this.comboBox_Peik.TabIndex = 33;
            // 
            // checkBox_Peik
            // 
            this.checkBox_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Peik.AutoSize = true;
            this.checkBox_Peik.Location = new System.Drawing.Point(574, 110);
            this.checkBox_Peik.Name = "checkBox_Peik";
            this.checkBox_Peik.Size = new System.Drawing.Size(52, 22);
            this.checkBox_Peik.TabIndex = 32;
            this.checkBox_Peik.Text = "پيك :";
            this.checkBox_Peik.UseCompatibleTextRendering = true;
            this.checkBox_Peik.UseVisualStyleBackColor = true;
            this.checkBox_Peik.CheckedChanged += new EventHandler(checkBox_Peik_CheckedChanged);
            this.checkBox_Peik.MouseHover += new System.EventHandler(this.checkBox_Peik_MouseHover);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Customer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Customer.DropDownHeight = 300;
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 220;
            this.comboBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.IntegralHeight = false;
            this.comboBox_Customer.ItemHeight = 26;
            this.comboBox_Customer.Location = new System.Drawing.Point(496, 2);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Customer.Size = new System.Drawing.Size(201, 34);
            this.comboBox_Customer.TabIndex = 20;
            toolTip1.SetToolTip(this.comboBox_Customer, "F7");
            comboBox_Customer.SelectionChangeCommitted += new EventHandler(comboBox_Customer_SelectionChangeCommitted);
            comboBox_Customer.KeyPress += new KeyPressEventHandler(comboBox_Customer_KeyPress);
            comboBox_Customer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Customer_KeyDown);
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_UserName.Location = new System.Drawing.Point(326, 108);
            this.textBox_UserName.Multiline = true;
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.ReadOnly = true;
            this.textBox_UserName.Size = new System.Drawing.Size(119, 27);
            this.textBox_UserName.TabIndex = 17;
            // 
            // label_User
            // 
            this.label_User.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_User.AutoSize = true;
            this.label_User.Location = new System.Drawing.Point(445, 112);
            this.label_User.Name = "label_User";
            this.label_User.Size = new System.Drawing.Size(32, 16);
            this.label_User.TabIndex = 16;
            this.label_User.Text = "کاربر";
            this.label_User.Click += new System.EventHandler(this.label14_Click);
            // 
            // label_BedBesMandehHesab
            // 
            this.label_BedBesMandehHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_BedBesMandehHesab.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_BedBesMandehHesab.Location = new System.Drawing.Point(315, 4);
            this.label_BedBesMandehHesab.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_BedBesMandehHesab.Name = "label_BedBesMandehHesab";
            this.label_BedBesMandehHesab.Size = new System.Drawing.Size(46, 29);
            this.label_BedBesMandehHesab.TabIndex = 15;
            this.label_BedBesMandehHesab.Text = "بستانكار";
            this.label_BedBesMandehHesab.UseCompatibleTextRendering = true;
            // 
            // textBox_OfficeMobile
            // 
            this.textBox_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_OfficeMobile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_OfficeMobile.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_OfficeMobile.Location = new System.Drawing.Point(460, 72);
            this.textBox_OfficeMobile.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_OfficeMobile.MaxLength = 20;
            this.textBox_OfficeMobile.Name = "textBox_OfficeMobile";
            this.textBox_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_OfficeMobile.Size = new System.Drawing.Size(105, 33);
            this.textBox_OfficeMobile.TabIndex = 14;
            this.textBox_OfficeMobile.TextChanged += new System.EventHandler(this.textBox_OfficeTel_TextChanged);
            this.textBox_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_OfficeMobile_KeyDown);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(566, 77);
            this.label7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 21);
            this.label7.TabIndex = 13;
            this.label7.Text = "موبايل";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_InvoiceDate
            // 
            this.maskedEditBox_InvoiceDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_InvoiceDate.Location = new System.Drawing.Point(131, 30);
            this.maskedEditBox_InvoiceDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_InvoiceDate.Mask = "0000/00/00";
            this.maskedEditBox_InvoiceDate.MaxLength = 10;
            this.maskedEditBox_InvoiceDate.Name = "maskedEditBox_InvoiceDate";
            this.maskedEditBox_InvoiceDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_InvoiceDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_InvoiceDate.TabIndex = 12;
            this.maskedEditBox_InvoiceDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_InvoiceDate.Validated += new System.EventHandler(this.maskedEditBox_InvoiceDate_Validated);
            this.maskedEditBox_InvoiceDate.Click += new System.EventHandler(this.label5_Click);
            this.maskedEditBox_InvoiceDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            this.maskedEditBox_InvoiceDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_InvoiceDate_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(142, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 31);
            this.label6.TabIndex = 11;
            this.label6.Text = "تاريخ فاكتور";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MandehHesab
            // 
            this.numericEditBox_MandehHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_MandehHesab.DecimalDigits = 0;
            this.numericEditBox_MandehHesab.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_MandehHesab.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.numericEditBox_MandehHesab.FormatString = "C0";
            this.numericEditBox_MandehHesab.Location = new System.Drawing.Point(363, 3);
            this.numericEditBox_MandehHesab.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.numericEditBox_MandehHesab.Name = "numericEditBox_MandehHesab";
            this.numericEditBox_MandehHesab.ReadOnly = true;
            this.numericEditBox_MandehHesab.Size = new System.Drawing.Size(132, 33);
            this.numericEditBox_MandehHesab.TabIndex = 10;
            this.numericEditBox_MandehHesab.Text = "ريال 0";
            this.numericEditBox_MandehHesab.UseCompatibleTextRendering = true;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Address.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_Address.Location = new System.Drawing.Point(311, 40);
            this.textBox_Address.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_Address.MaxLength = 100;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.ReadOnly = true;
            this.textBox_Address.Size = new System.Drawing.Size(236, 23);
            this.textBox_Address.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(548, 43);
            this.label4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "آدرس";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_OfficeTel
            // 
            this.textBox_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_OfficeTel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_OfficeTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_OfficeTel.Location = new System.Drawing.Point(609, 72);
            this.textBox_OfficeTel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_OfficeTel.MaxLength = 20;
            this.textBox_OfficeTel.Name = "textBox_OfficeTel";
            this.textBox_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_OfficeTel.Size = new System.Drawing.Size(97, 33);
            this.textBox_OfficeTel.TabIndex = 6;
            this.textBox_OfficeTel.TextChanged += new System.EventHandler(this.textBox_OfficeTel_TextChanged);
            this.textBox_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_OfficeTel_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(708, 78);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "تلفن";
            // 
            // textBox_CustomerCode
            // 
            this.textBox_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CustomerCode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_CustomerCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerCode.Location = new System.Drawing.Point(610, 37);
            this.textBox_CustomerCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_CustomerCode.MaxLength = 15;
            this.textBox_CustomerCode.Name = "textBox_CustomerCode";
            this.textBox_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerCode.Size = new System.Drawing.Size(68, 33);
            this.textBox_CustomerCode.TabIndex = 4;
            this.textBox_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerCode_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(680, 42);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "كد شخص";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(699, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 31);
            this.label1.TabIndex = 0;
            this.label1.Text = "شخص";
            toolTip1.SetToolTip(this.label1, "طرف حساب");
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel_ProductImage
            // 
            this.panel_ProductImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ProductImage.Controls.Add(this.pictureBox_ProductImage);
            this.panel_ProductImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_ProductImage.Location = new System.Drawing.Point(0, 0);
            this.panel_ProductImage.Name = "panel_ProductImage";
            this.panel_ProductImage.Size = new System.Drawing.Size(131, 171);
            this.panel_ProductImage.TabIndex = 47;
            this.panel_ProductImage.Visible = false;
            // 
            // pictureBox_ProductImage
            // 
            this.pictureBox_ProductImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_ProductImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_ProductImage.Location = new System.Drawing.Point(0, 28);
            this.pictureBox_ProductImage.Name = "pictureBox_ProductImage";
            this.pictureBox_ProductImage.Size = new System.Drawing.Size(121, 139);
            this.pictureBox_ProductImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ProductImage.TabIndex = 0;
            this.pictureBox_ProductImage.TabStop = false;
            this.pictureBox_ProductImage.Click += new System.EventHandler(this.pictureBox_ProductImage_Click);
            // 
            // uiGroupBox_LastSpeedInvoice
            // 
            this.uiGroupBox_LastSpeedInvoice.BackColor = Color.FromArgb(255,192,128);
            this.uiGroupBox_LastSpeedInvoice.Controls.Add(this.button_FontOfLastInvoice);
            this.uiGroupBox_LastSpeedInvoice.Controls.Add(this.button_RePrintLastInvoice);
            this.uiGroupBox_LastSpeedInvoice.Controls.Add(this.button_Sood);
            this.uiGroupBox_LastSpeedInvoice.Controls.Add(this.numericEditBox_Sood);
            this.uiGroupBox_LastSpeedInvoice.Controls.Add(this.numericEditBox_LastSpeedInvoiceTotalPrice);
            this.uiGroupBox_LastSpeedInvoice.Controls.Add(this.numericEditBox_LastSpeedInvoiceNumber);
            this.uiGroupBox_LastSpeedInvoice.Controls.Add(this.label19);
            this.uiGroupBox_LastSpeedInvoice.Dock = System.Windows.Forms.DockStyle.Right;
            this.uiGroupBox_LastSpeedInvoice.Location = new System.Drawing.Point(457, 0);
            this.uiGroupBox_LastSpeedInvoice.Name = "uiGroupBox_LastSpeedInvoice";
            this.uiGroupBox_LastSpeedInvoice.Size = new System.Drawing.Size(285, 158);
            this.uiGroupBox_LastSpeedInvoice.TabIndex = 43;
            this.uiGroupBox_LastSpeedInvoice.Text = "آخرین فاکتور ثبتی ";
            this.uiGroupBox_LastSpeedInvoice.UseCompatibleTextRendering = true;
            // 
            // button_FontOfLastInvoice
            // 
            this.button_FontOfLastInvoice.Location = new System.Drawing.Point(181, 66);
            this.button_FontOfLastInvoice.Name = "button_FontOfLastInvoice";
            this.button_FontOfLastInvoice.Size = new System.Drawing.Size(24, 40);
            this.button_FontOfLastInvoice.TabIndex = 8;
            this.button_FontOfLastInvoice.Text = "...";
            toolTip1.SetToolTip(this.button_FontOfLastInvoice, "تنظیم فونت");
            this.button_FontOfLastInvoice.UseCompatibleTextRendering = true;
            this.button_FontOfLastInvoice.UseVisualStyleBackColor = true;
            this.button_FontOfLastInvoice.Click += new EventHandler(this.button_FontOfLastInvoice_Click);
            // 
            // button_RePrintLastInvoice
            // 
            this.button_RePrintLastInvoice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_RePrintLastInvoice.Location = new System.Drawing.Point(4, 66);
            this.button_RePrintLastInvoice.Name = "button_RePrintLastInvoice";
            this.button_RePrintLastInvoice.Size = new System.Drawing.Size(173, 40);
            this.button_RePrintLastInvoice.TabIndex = 7;
            this.button_RePrintLastInvoice.Text = "چاپ آخرین فاکتور ثبتی";
            this.button_RePrintLastInvoice.UseCompatibleTextRendering = true;
            this.button_RePrintLastInvoice.UseVisualStyleBackColor = true;
            this.button_RePrintLastInvoice.Click += new System.EventHandler(this.button_RePrintLastInvoice_Click);
            // 
            // button_Sood
            // 
            this.button_Sood.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Sood.Location = new System.Drawing.Point(181, 112);
            this.button_Sood.Name = "button_Sood";
            this.button_Sood.Size = new System.Drawing.Size(101, 40);
            this.button_Sood.TabIndex = 6;
            this.button_Sood.Text = "نمایش سود";
            toolTip1.SetToolTip(this.button_Sood, "سود بر حسب فروش منهای آخرین قیمت خرید  Ctrl+E");
            this.button_Sood.UseCompatibleTextRendering = true;
            this.button_Sood.UseVisualStyleBackColor = true;
            this.button_Sood.Click += new System.EventHandler(this.button_Sood_Click);
            // 
            // numericEditBox_Sood
            // 
            this.numericEditBox_Sood.DecimalDigits = 0;
            this.numericEditBox_Sood.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Sood.Location = new System.Drawing.Point(4, 112);
            this.numericEditBox_Sood.Name = "numericEditBox_Sood";
            this.numericEditBox_Sood.ReadOnly = true;
            this.numericEditBox_Sood.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Sood.Size = new System.Drawing.Size(174, 40);
            this.numericEditBox_Sood.TabIndex = 5;
            this.numericEditBox_Sood.Text = "0";
            this.numericEditBox_Sood.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_Sood.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_LastSpeedInvoiceTotalPrice
            // 
            this.numericEditBox_LastSpeedInvoiceTotalPrice.DecimalDigits = 0;
            this.numericEditBox_LastSpeedInvoiceTotalPrice.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEditBox_LastSpeedInvoiceTotalPrice.Location = new System.Drawing.Point(3, 18);
            this.numericEditBox_LastSpeedInvoiceTotalPrice.Name = "numericEditBox_LastSpeedInvoiceTotalPrice";
            this.numericEditBox_LastSpeedInvoiceTotalPrice.ReadOnly = true;
            this.numericEditBox_LastSpeedInvoiceTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_LastSpeedInvoiceTotalPrice.Size = new System.Drawing.Size(175, 40);
            this.numericEditBox_LastSpeedInvoiceTotalPrice.TabIndex = 3;
            this.numericEditBox_LastSpeedInvoiceTotalPrice.Text = "0";
            this.numericEditBox_LastSpeedInvoiceTotalPrice.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_LastSpeedInvoiceTotalPrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_LastSpeedInvoiceNumber
            // 
            this.numericEditBox_LastSpeedInvoiceNumber.DecimalDigits = 0;
            this.numericEditBox_LastSpeedInvoiceNumber.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_LastSpeedInvoiceNumber.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Integer;
            this.numericEditBox_LastSpeedInvoiceNumber.Location = new System.Drawing.Point(181, 18);
            this.numericEditBox_LastSpeedInvoiceNumber.MaxLength = 13;
            this.numericEditBox_LastSpeedInvoiceNumber.Name = "numericEditBox_LastSpeedInvoiceNumber";
            this.numericEditBox_LastSpeedInvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_LastSpeedInvoiceNumber.Size = new System.Drawing.Size(75, 40);
            this.numericEditBox_LastSpeedInvoiceNumber.TabIndex = 2;
            this.numericEditBox_LastSpeedInvoiceNumber.Text = "1250";
            this.numericEditBox_LastSpeedInvoiceNumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_LastSpeedInvoiceNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_LastSpeedInvoiceNumber.ValueChanged += new EventHandler(this.numericEditBox_LastSpeedInvoiceNumber_ValueChanged);
            this.numericEditBox_LastSpeedInvoiceNumber.Click += new System.EventHandler(this.numericEditBox_LastSpeedInvoiceNumber_Click);
            this.numericEditBox_LastSpeedInvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_LastSpeedInvoiceNumber_KeyPress);
            this.numericEditBox_LastSpeedInvoiceNumber.Enter += new System.EventHandler(this.numericEditBox_LastSpeedInvoiceNumber_Enter);
            this.numericEditBox_LastSpeedInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_LastSpeedInvoiceNumber_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(256, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(25, 18);
            this.label19.TabIndex = 0;
            this.label19.Text = "ش :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel_SpeedInvoiceMovaghat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 57);
            this.panel2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1276, 609);
            this.panel2.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.splitContainer1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(262, 88);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1010, 517);
            this.panel4.TabIndex = 6;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel1MinSize = 250;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridEX1);
            this.splitContainer1.Panel2.Controls.Add(this.panel_Top);
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1010, 517);
            this.splitContainer1.SplitterDistance = 256;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);

            //
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.panel12);
            this.splitContainer2.Panel1.Controls.Add(this.panel_Tel);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Size = new System.Drawing.Size(256, 517);
            this.splitContainer2.SplitterDistance = 385;
            this.splitContainer2.TabIndex = 2;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.tabControl1);
            this.panel12.Controls.Add(this.tabControl_Category);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 252);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(252, 129);
            this.panel12.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.ImageList = this.imageList_Menu;
            this.tabControl1.Location = new System.Drawing.Point(0, 43);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(252, 86);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // imageList_Menu
            //
            this.imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Menu.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabControl_Category
            // 
            this.tabControl_Category.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl_Category.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl_Category.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.tabControl_Category.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Category.Name = "tabControl_Category";
            this.tabControl_Category.SelectedIndex = 0;
            this.tabControl_Category.Size = new System.Drawing.Size(252, 43);
            this.tabControl_Category.TabIndex = 1;
            this.tabControl_Category.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Category_Selected);
            //
            // panel_Tel
            // 
            this.panel_Tel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Tel.Controls.Add(label_CustomerCallerId);
            this.panel_Tel.Controls.Add(this.panel10);
            this.panel_Tel.Controls.Add(this.panel9);            
            this.panel_Tel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Tel.Location = new System.Drawing.Point(0, 0);
            this.panel_Tel.Name = "panel_Tel";
            this.panel_Tel.Size = new System.Drawing.Size(252, 252);
            this.panel_Tel.TabIndex = 4;
            //
            // label_CustomerCallerId
            // 
            this.label_CustomerCallerId.BackColor = Color.Yellow;
            this.label_CustomerCallerId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_CustomerCallerId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CustomerCallerId.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CustomerCallerId.ForeColor = Color.Blue;
            this.label_CustomerCallerId.Location = new System.Drawing.Point(0, 94);
            this.label_CustomerCallerId.Name = "label_CustomerCallerId";
            this.label_CustomerCallerId.Size = new System.Drawing.Size(248, 100);
            this.label_CustomerCallerId.TabIndex = 1;
            this.label_CustomerCallerId.Text = "label12";
            this.label_CustomerCallerId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_CustomerCallerId.UseCompatibleTextRendering = true;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.Controls.Add(this.button_Line8);
            this.panel10.Controls.Add(this.button_Line7);
            this.panel10.Controls.Add(this.button_Line6);
            this.panel10.Controls.Add(this.button_Line5);
            this.panel10.Controls.Add(this.button_Line4);
            this.panel10.Controls.Add(this.button_Line3);
            this.panel10.Controls.Add(this.button_Line2);
            this.panel10.Controls.Add(this.button_Line1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(248, 94);
            this.panel10.TabIndex = 6;
            // 
            // button_Line8
            // 
            this.button_Line8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line8.Location = new System.Drawing.Point(58, 48);
            this.button_Line8.Name = "button_Line8";
            this.button_Line8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line8.Size = new System.Drawing.Size(41, 41);
            this.button_Line8.TabIndex = 7;
            this.button_Line8.Text = "L8";
            this.button_Line8.UseCompatibleTextRendering = true;
            this.button_Line8.UseVisualStyleBackColor = true;
            this.button_Line8.Click += new System.EventHandler(this.button_Line8_Click);
            // 
            // button_Line7
            // 
            this.button_Line7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line7.Location = new System.Drawing.Point(103, 48);
            this.button_Line7.Name = "button_Line7";
            this.button_Line7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line7.Size = new System.Drawing.Size(41, 41);
            this.button_Line7.TabIndex = 6;
            this.button_Line7.Text = "L7";
            this.button_Line7.UseCompatibleTextRendering = true;
            this.button_Line7.UseVisualStyleBackColor = true;
            this.button_Line7.Click += new System.EventHandler(this.button_Line7_Click);
            // 
            // button_Line6
            // 
            this.button_Line6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line6.Location = new System.Drawing.Point(147, 48);
            this.button_Line6.Name = "button_Line6";
            this.button_Line6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line6.Size = new System.Drawing.Size(41, 41);
            this.button_Line6.TabIndex = 5;
            this.button_Line6.Text = "L6";
            this.button_Line6.UseCompatibleTextRendering = true;
            this.button_Line6.UseVisualStyleBackColor = true;
            this.button_Line6.Click += new System.EventHandler(this.button_Line6_Click);
            // 
            // button_Line5
            // 
            this.button_Line5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line5.Location = new System.Drawing.Point(192, 48);
            this.button_Line5.Name = "button_Line5";
            this.button_Line5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line5.Size = new System.Drawing.Size(43, 41);
            this.button_Line5.TabIndex = 4;
            this.button_Line5.Text = "L5";
            this.button_Line5.UseCompatibleTextRendering = true;
            this.button_Line5.UseVisualStyleBackColor = true;
            this.button_Line5.Click += new System.EventHandler(this.button_Line5_Click);
            // 
            // button_Line4
            // 
            this.button_Line4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line4.Location = new System.Drawing.Point(58, 4);
            this.button_Line4.Name = "button_Line4";
            this.button_Line4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line4.Size = new System.Drawing.Size(41, 41);
            this.button_Line4.TabIndex = 3;
            this.button_Line4.Text = "L4";
            this.button_Line4.UseCompatibleTextRendering = true;
            this.button_Line4.UseVisualStyleBackColor = true;
            this.button_Line4.Click += new System.EventHandler(this.button_Line4_Click);
            // 
            // button_Line3
            // 
            this.button_Line3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line3.Location = new System.Drawing.Point(103, 4);
            this.button_Line3.Name = "button_Line3";
            this.button_Line3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line3.Size = new System.Drawing.Size(41, 41);
            this.button_Line3.TabIndex = 2;
            this.button_Line3.Text = "L3";
            this.button_Line3.UseCompatibleTextRendering = true;
            this.button_Line3.UseVisualStyleBackColor = true;
            this.button_Line3.Click += new System.EventHandler(this.button_Line3_Click);
            // 
            // button_Line2
            // 
            this.button_Line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line2.Location = new System.Drawing.Point(147, 4);
            this.button_Line2.Name = "button_Line2";
            this.button_Line2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line2.Size = new System.Drawing.Size(41, 41);
            this.button_Line2.TabIndex = 1;
            this.button_Line2.Text = "L2";
            this.button_Line2.UseCompatibleTextRendering = true;
            this.button_Line2.UseVisualStyleBackColor = true;
            this.button_Line2.Click += new System.EventHandler(this.button_Line2_Click);
            // 
            // button_Line1
            // 
            this.button_Line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Line1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Line1.Location = new System.Drawing.Point(192, 4);
            this.button_Line1.Name = "button_Line1";
            this.button_Line1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Line1.Size = new System.Drawing.Size(43, 41);
            this.button_Line1.TabIndex = 0;
            this.button_Line1.Text = "L1";
            this.button_Line1.UseCompatibleTextRendering = true;
            this.button_Line1.UseVisualStyleBackColor = true;
            this.button_Line1.Click += new System.EventHandler(this.button_Line1_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button_CancelPaziresh);
            this.panel9.Controls.Add(this.button_Paziresh);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 194);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(248, 54);
            this.panel9.TabIndex = 5;
            // 
            // button_CancelPaziresh
            // 
            this.button_CancelPaziresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CancelPaziresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_CancelPaziresh.Location = new System.Drawing.Point(152, 6);
            this.button_CancelPaziresh.Name = "button_CancelPaziresh";
            this.button_CancelPaziresh.Size = new System.Drawing.Size(83, 40);
            this.button_CancelPaziresh.TabIndex = 4;
            this.button_CancelPaziresh.Text = "انصراف";
            this.button_CancelPaziresh.UseCompatibleTextRendering = true;
            this.button_CancelPaziresh.UseVisualStyleBackColor = true;
            this.button_CancelPaziresh.Click += new System.EventHandler(this.button_CancelPaziresh_Click);
            // 
            // button_Paziresh
            // 
            this.button_Paziresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Paziresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Paziresh.Location = new System.Drawing.Point(60, 6);
            this.button_Paziresh.Name = "button_Paziresh";
            this.button_Paziresh.Size = new System.Drawing.Size(86, 40);
            this.button_Paziresh.TabIndex = 3;
            this.button_Paziresh.Text = "پذیرش";
            this.button_Paziresh.UseCompatibleTextRendering = true;
            this.button_Paziresh.UseVisualStyleBackColor = true;
            this.button_Paziresh.Click += new System.EventHandler(this.button_Paziresh_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(252, 124);
            this.tabControl2.TabIndex = 0;
            // 
            // gridEX1
            // 
            this.gridEX1.AcceptsEscape = false;
            this.gridEX1.AlternatingColors = true;
            this.gridEX1.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextCell;
            this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.gridEX1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 8.25F); 
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.HeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 11.25F);
            gridEX1_Layout_0.IsCurrentLayout = true;
            gridEX1_Layout_0.Key = "layoet1";
            gridEX1_Layout_0.LayoutString = resources.GetString("gridEX1_Layout_0.LayoutString");
            this.gridEX1.Layouts.AddRange(new GridEXLayout[] {
            gridEX1_Layout_0});
            this.gridEX1.Location = new System.Drawing.Point(0, 175);
            this.gridEX1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.PreviewRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.gridEX1.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.Size = new System.Drawing.Size(746, 176);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.TableHeaderFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.gridEX1.TableHeaderFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEX1.UseCompatibleTextRendering = true;
            this.gridEX1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridEX1.WatermarkImage.Alpha = 150;
            this.gridEX1.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gridEX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX1_KeyPress);
            this.gridEX1.DropDownHide += new Janus.Windows.GridEX.DropDownHideEventHandler(this.gridEX1_DropDownHide);
            this.gridEX1.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellEdited);
            this.gridEX1.ColumnHeaderClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnHeaderClick);
            this.gridEX1.SelectionChanged += new System.EventHandler(this.gridEX1_SelectionChanged);
            this.gridEX1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellValueChanged);
            this.gridEX1.DropDown += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_DropDown);
            this.gridEX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX1_KeyDown);
            this.gridEX1.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX1_EditingCell);
           

            this.gridEX1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnButtonClick);
            this.gridEX1.CurrentCellChanged += new System.EventHandler(this.gridEX1_CurrentCellChanged);           
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.ContextMenuStrip = this.contextMenuStrip1;
            this.panel5.Controls.Add(this.label_VasetehKolliCode);
        }
    }
}

/*
 * Sets layout, fonts and event handlers for the discount box, twenty numbered slot buttons with
 * their delete buttons, and the bottom panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        void InitializeComponentPart4()
        {
            this.numericEditBox_TotalPrice.ValueChanged += new System.EventHandler(this.numericEditBox_TotalPrice_ValueChanged);
            this.numericEditBox_TotalPrice.Click += new System.EventHandler(this.numericEditBox_TotalPrice_Click);

            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label17.Location = new System.Drawing.Point(129, 119);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 21);
            this.label17.TabIndex = 4;
            this.label17.Text = "تخفیف";
            this.toolTip1.SetToolTip(this.label17, "F3");
            this.label17.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Discount
            // 
            this.numericEditBox_Discount.DecimalDigits = 0;
            this.numericEditBox_Discount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Discount.Location = new System.Drawing.Point(13, 109);
            this.numericEditBox_Discount.MaxLength = 10;
            this.numericEditBox_Discount.Name = "numericEditBox_Discount";
            this.numericEditBox_Discount.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_Discount.TabIndex = 5;
            this.numericEditBox_Discount.Text = "0";
            this.toolTip1.SetToolTip(this.numericEditBox_Discount, "F3");
            this.numericEditBox_Discount.UseCompatibleTextRendering = true;
            this.numericEditBox_Discount.ValueChanged += new System.EventHandler(this.numericEditBox_Discount_ValueChanged);
            this.numericEditBox_Discount.Click += new System.EventHandler(this.numericEditBox_Discount_Click);
            this.numericEditBox_Discount.Validating += new System.ComponentModel.CancelEventHandler(this.numericEditBox_Discount_Validating);
            this.numericEditBox_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_ServiceDarsad_KeyPress);
            this.numericEditBox_Discount.Enter += new System.EventHandler(this.numericEditBox_Discount_Enter);
            this.numericEditBox_Discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Discount_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(121, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 21);
            this.label13.TabIndex = 5;
            this.label13.Text = "حق سرویس";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // panel_SpeedInvoiceMovaghat
            // 
            this.panel_SpeedInvoiceMovaghat.AutoScroll = true;
            this.panel_SpeedInvoiceMovaghat.BackColor = System.Drawing.Color.Black;
            this.panel_SpeedInvoiceMovaghat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_SayerButton);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat20);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat19);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat18);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat17);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat16);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat15);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat14);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat13);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat12);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat11);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat20);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat19);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat18);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat17);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat16);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat15);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat14);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat13);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat12);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat11);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.label_UseMovaghat);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_RefreshMovhaghat);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat10);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.comboBox_UserForMovaghat);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat9);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat8);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat7);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat6);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat5);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat4);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat3);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat2);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_DelMovaghat1);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat10);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat9);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat8);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat7);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat6);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat5);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat4);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat3);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat2);
            this.panel_SpeedInvoiceMovaghat.Controls.Add(this.button_Movaghat1);
            this.panel_SpeedInvoiceMovaghat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SpeedInvoiceMovaghat.Location = new System.Drawing.Point(0, 0);
            this.panel_SpeedInvoiceMovaghat.Name = "panel_SpeedInvoiceMovaghat";
            this.panel_SpeedInvoiceMovaghat.Size = new System.Drawing.Size(1272, 88);
            this.panel_SpeedInvoiceMovaghat.TabIndex = 5;
            // 
            // button_SayerButton
            // 
            this.button_SayerButton.BackColor = System.Drawing.Color.Yellow;
            this.button_SayerButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_SayerButton.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_SayerButton.Location = new System.Drawing.Point(1207, 0);
            this.button_SayerButton.Name = "button_SayerButton";
            this.button_SayerButton.Size = new System.Drawing.Size(61, 84);
            this.button_SayerButton.TabIndex = 45;
            this.button_SayerButton.Text = "همه فاکتورهای موقت";
            this.button_SayerButton.UseCompatibleTextRendering = true;
            this.button_SayerButton.UseVisualStyleBackColor = false;
            this.button_SayerButton.Click += new System.EventHandler(this.button_SayerButton_Click);
            // 
            // button_DelMovaghat20
            // 
            this.button_DelMovaghat20.Location = new System.Drawing.Point(1043, 60);
            this.button_DelMovaghat20.Name = "button_DelMovaghat20";
            this.button_DelMovaghat20.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat20.TabIndex = 44;
            this.button_DelMovaghat20.Text = "حذف";
            this.button_DelMovaghat20.UseCompatibleTextRendering = true;
            this.button_DelMovaghat20.UseVisualStyleBackColor = true;
            this.button_DelMovaghat20.Click += new System.EventHandler(this.button_DelMovaghat20_Click);
            // 
            // button_DelMovaghat19
            // 
            this.button_DelMovaghat19.Location = new System.Drawing.Point(994, 60);
            this.button_DelMovaghat19.Name = "button_DelMovaghat19";
            this.button_DelMovaghat19.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat19.TabIndex = 43;
            this.button_DelMovaghat19.Text = "حذف";
            this.button_DelMovaghat19.UseCompatibleTextRendering = true;
            this.button_DelMovaghat19.UseVisualStyleBackColor = true;
            this.button_DelMovaghat19.Click += new System.EventHandler(this.button_DelMovaghat19_Click);
            // 
            // button_DelMovaghat18
            // 
            this.button_DelMovaghat18.Location = new System.Drawing.Point(945, 60);
            this.button_DelMovaghat18.Name = "button_DelMovaghat18";
            this.button_DelMovaghat18.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat18.TabIndex = 42;
            this.button_DelMovaghat18.Text = "حذف";
            this.button_DelMovaghat18.UseCompatibleTextRendering = true;
            this.button_DelMovaghat18.UseVisualStyleBackColor = true;
            this.button_DelMovaghat18.Click += new System.EventHandler(this.button_DelMovaghat18_Click);
            // 
            // button_DelMovaghat17
            // 
            this.button_DelMovaghat17.Location = new System.Drawing.Point(895, 60);
            this.button_DelMovaghat17.Name = "button_DelMovaghat17";
            this.button_DelMovaghat17.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat17.TabIndex = 41;
            this.button_DelMovaghat17.Text = "حذف";
            this.button_DelMovaghat17.UseCompatibleTextRendering = true;
            this.button_DelMovaghat17.UseVisualStyleBackColor = true;
            this.button_DelMovaghat17.Click += new System.EventHandler(this.button_DelMovaghat17_Click);
            // 
            // button_DelMovaghat16
            // 
            this.button_DelMovaghat16.Location = new System.Drawing.Point(846, 60);
            this.button_DelMovaghat16.Name = "button_DelMovaghat16";
            this.button_DelMovaghat16.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat16.TabIndex = 40;
            this.button_DelMovaghat16.Text = "حذف";
            this.button_DelMovaghat16.UseCompatibleTextRendering = true;
            this.button_DelMovaghat16.UseVisualStyleBackColor = true;
            this.button_DelMovaghat16.Click += new System.EventHandler(this.button_DelMovaghat16_Click);
            // 
            // button_DelMovaghat15
            // 
            this.button_DelMovaghat15.Location = new System.Drawing.Point(798, 60);
            this.button_DelMovaghat15.Name = "button_DelMovaghat15";
            this.button_DelMovaghat15.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat15.TabIndex = 39;
            this.button_DelMovaghat15.Text = "حذف";
            this.button_DelMovaghat15.UseCompatibleTextRendering = true;
            this.button_DelMovaghat15.UseVisualStyleBackColor = true;
            this.button_DelMovaghat15.Click += new System.EventHandler(this.button_DelMovaghat15_Click);
            // 
            // button_DelMovaghat14
            // 
            this.button_DelMovaghat14.Location = new System.Drawing.Point(749, 60);
            this.button_DelMovaghat14.Name = "button_DelMovaghat14";
            this.button_DelMovaghat14.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat14.TabIndex = 38;
            this.button_DelMovaghat14.Text = "حذف";
            this.button_DelMovaghat14.UseCompatibleTextRendering = true;
            this.button_DelMovaghat14.UseVisualStyleBackColor = true;
            this.button_DelMovaghat14.Click += new System.EventHandler(this.button_DelMovaghat14_Click);
            // 
            // button_DelMovaghat13
            // 
            this.button_DelMovaghat13.Location = new System.Drawing.Point(700, 60);
            this.button_DelMovaghat13.Name = "button_DelMovaghat13";
            this.button_DelMovaghat13.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat13.TabIndex = 37;
            this.button_DelMovaghat13.Text = "حذف";
            this.button_DelMovaghat13.UseCompatibleTextRendering = true;
            this.button_DelMovaghat13.UseVisualStyleBackColor = true;
            this.button_DelMovaghat13.Click += new System.EventHandler(this.button_DelMovaghat13_Click);
            // 
            // button_DelMovaghat12
            // 
            this.button_DelMovaghat12.Location = new System.Drawing.Point(651, 60);
            this.button_DelMovaghat12.Name = "button_DelMovaghat12";
            this.button_DelMovaghat12.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat12.TabIndex = 36;
            this.button_DelMovaghat12.Text = "حذف";
            this.button_DelMovaghat12.UseCompatibleTextRendering = true;
            this.button_DelMovaghat12.UseVisualStyleBackColor = true;
            this.button_DelMovaghat12.Click += new System.EventHandler(this.button_DelMovaghat12_Click);
            // 
            // button_DelMovaghat11
            // 
            this.button_DelMovaghat11.Location = new System.Drawing.Point(603, 60);
            this.button_DelMovaghat11.Name = "button_DelMovaghat11";
            this.button_DelMovaghat11.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat11.TabIndex = 35;
            this.button_DelMovaghat11.Text = "حذف";
            this.button_DelMovaghat11.UseCompatibleTextRendering = true;
            this.button_DelMovaghat11.UseVisualStyleBackColor = true;
            this.button_DelMovaghat11.Click += new System.EventHandler(this.button_DelMovaghat11_Click);
            // 
            // button_Movaghat20
            // 
            this.button_Movaghat20.BackColor = System.Drawing.Color.White;
            this.button_Movaghat20.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat20.Location = new System.Drawing.Point(1043, -1);
            this.button_Movaghat20.Name = "button_Movaghat20";
            this.button_Movaghat20.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat20.TabIndex = 34;
            this.button_Movaghat20.Text = "20";
            this.button_Movaghat20.UseCompatibleTextRendering = true;
            this.button_Movaghat20.UseVisualStyleBackColor = false;
            this.button_Movaghat20.Click += new System.EventHandler(this.button_Movaghat20_Click);
            this.button_Movaghat20.MouseHover += new System.EventHandler(this.button_Movaghat20_MouseHover);
            // 
            // button_Movaghat19
            // 
            this.button_Movaghat19.BackColor = System.Drawing.Color.White;
            this.button_Movaghat19.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat19.Location = new System.Drawing.Point(994, -1);
            this.button_Movaghat19.Name = "button_Movaghat19";
            this.button_Movaghat19.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat19.TabIndex = 33;
            this.button_Movaghat19.Text = "19";
            this.button_Movaghat19.UseCompatibleTextRendering = true;
            this.button_Movaghat19.UseVisualStyleBackColor = false;
            this.button_Movaghat19.Click += new System.EventHandler(this.button_Movaghat19_Click);
            this.button_Movaghat19.MouseHover += new System.EventHandler(this.button_Movaghat19_MouseHover);
            // 
            // button_Movaghat18
            // 
            this.button_Movaghat18.BackColor = System.Drawing.Color.White;
            this.button_Movaghat18.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat18.Location = new System.Drawing.Point(945, -1);
            this.button_Movaghat18.Name = "button_Movaghat18";
            this.button_Movaghat18.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat18.TabIndex = 32;
            this.button_Movaghat18.Text = "18";
            this.button_Movaghat18.UseCompatibleTextRendering = true;
            this.button_Movaghat18.UseVisualStyleBackColor = false;
            this.button_Movaghat18.Click += new System.EventHandler(this.button_Movaghat18_Click);
            this.button_Movaghat18.MouseHover += new System.EventHandler(this.button_Movaghat18_MouseHover);
            // 
            // button_Movaghat17
            // 
            this.button_Movaghat17.BackColor = System.Drawing.Color.White;
            this.button_Movaghat17.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat17.Location = new System.Drawing.Point(896, -1);
            this.button_Movaghat17.Name = "button_Movaghat17";
            this.button_Movaghat17.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat17.TabIndex = 31;
            this.button_Movaghat17.Text = "17";
            this.button_Movaghat17.UseCompatibleTextRendering = true;
            this.button_Movaghat17.UseVisualStyleBackColor = false;
            this.button_Movaghat17.Click += new System.EventHandler(this.button_Movaghat17_Click);
            this.button_Movaghat17.MouseHover += new System.EventHandler(this.button_Movaghat17_MouseHover);
            // 
            // button_Movaghat16
            // 
            this.button_Movaghat16.BackColor = System.Drawing.Color.White;
            this.button_Movaghat16.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat16.Location = new System.Drawing.Point(847, -1);
            this.button_Movaghat16.Name = "button_Movaghat16";
            this.button_Movaghat16.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat16.TabIndex = 30;
            this.button_Movaghat16.Text = "16";
            this.button_Movaghat16.UseCompatibleTextRendering = true;
            this.button_Movaghat16.UseVisualStyleBackColor = false;
            this.button_Movaghat16.Click += new System.EventHandler(this.button_Movaghat16_Click);
            this.button_Movaghat16.MouseHover += new System.EventHandler(this.button_Movaghat16_MouseHover);
            // 
            // button_Movaghat15
            // 
            this.button_Movaghat15.BackColor = System.Drawing.Color.White;
            this.button_Movaghat15.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat15.Location = new System.Drawing.Point(798, -1);
            this.button_Movaghat15.Name = "button_Movaghat15";
            this.button_Movaghat15.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat15.TabIndex = 29;
            this.button_Movaghat15.Text = "15";
            this.button_Movaghat15.UseCompatibleTextRendering = true;
            this.button_Movaghat15.UseVisualStyleBackColor = false;
            this.button_Movaghat15.Click += new System.EventHandler(this.button_Movaghat15_Click);
            this.button_Movaghat15.MouseHover += new System.EventHandler(this.button_Movaghat15_MouseHover);
            // 
            // button_Movaghat14
            // 
            this.button_Movaghat14.BackColor = System.Drawing.Color.White;
            this.button_Movaghat14.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat14.Location = new System.Drawing.Point(749, -1);
            this.button_Movaghat14.Name = "button_Movaghat14";
            this.button_Movaghat14.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat14.TabIndex = 28;
            this.button_Movaghat14.Text = "14";
            this.button_Movaghat14.UseCompatibleTextRendering = true;
            this.button_Movaghat14.UseVisualStyleBackColor = false;
            this.button_Movaghat14.Click += new System.EventHandler(this.button_Movaghat14_Click);
            this.button_Movaghat14.MouseHover += new System.EventHandler(this.button_Movaghat14_MouseHover);
            // 
            // button_Movaghat13
            // 
            this.button_Movaghat13.BackColor = System.Drawing.Color.White;
            this.button_Movaghat13.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat13.Location = new System.Drawing.Point(700, -1);
            this.button_Movaghat13.Name = "button_Movaghat13";
            this.button_Movaghat13.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat13.TabIndex = 27;
            this.button_Movaghat13.Text = "13";
            this.button_Movaghat13.UseCompatibleTextRendering = true;
            this.button_Movaghat13.UseVisualStyleBackColor = false;
            this.button_Movaghat13.Click += new System.EventHandler(this.button_Movaghat13_Click);
            this.button_Movaghat13.MouseHover += new System.EventHandler(this.button_Movaghat13_MouseHover);
            // 
            // button_Movaghat12
            // 
            this.button_Movaghat12.BackColor = System.Drawing.Color.White;
            this.button_Movaghat12.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat12.Location = new System.Drawing.Point(651, -1);
            this.button_Movaghat12.Name = "button_Movaghat12";
            this.button_Movaghat12.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat12.TabIndex = 26;
            this.button_Movaghat12.Text = "12";
            this.button_Movaghat12.UseCompatibleTextRendering = true;
            this.button_Movaghat12.UseVisualStyleBackColor = false;
            this.button_Movaghat12.Click += new System.EventHandler(this.button_Movaghat12_Click);
            this.button_Movaghat12.MouseHover += new System.EventHandler(this.button_Movaghat12_MouseHover);
            // 
            // button_Movaghat11
            // 
            this.button_Movaghat11.BackColor = System.Drawing.Color.White;
            this.button_Movaghat11.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat11.Location = new System.Drawing.Point(602, -1);
            this.button_Movaghat11.Name = "button_Movaghat11";
            this.button_Movaghat11.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat11.TabIndex = 25;
            this.button_Movaghat11.Text = "11";
            this.button_Movaghat11.UseCompatibleTextRendering = true;
            this.button_Movaghat11.UseVisualStyleBackColor = false;
            this.button_Movaghat11.Click += new System.EventHandler(this.button_Movaghat11_Click);
            this.button_Movaghat11.MouseHover += new System.EventHandler(this.button_Movaghat11_MouseHover);
            // 
            // label_UseMovaghat
            // 
            this.label_UseMovaghat.AutoSize = true;
            this.label_UseMovaghat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_UseMovaghat.ForeColor = System.Drawing.Color.Yellow;
            this.label_UseMovaghat.Location = new System.Drawing.Point(8, 43);
            this.label_UseMovaghat.Name = "label_UseMovaghat";
            this.label_UseMovaghat.Size = new System.Drawing.Size(33, 31);
            this.label_UseMovaghat.TabIndex = 24;
            this.label_UseMovaghat.Text = "کاربر";
            this.label_UseMovaghat.UseCompatibleTextRendering = true;
            // 
            // button_RefreshMovhaghat
            // 
            this.button_RefreshMovhaghat.Location = new System.Drawing.Point(45, 40);
            this.button_RefreshMovhaghat.Name = "button_RefreshMovhaghat";
            this.button_RefreshMovhaghat.Size = new System.Drawing.Size(69, 40);
            this.button_RefreshMovhaghat.TabIndex = 22;
            this.button_RefreshMovhaghat.Text = "نوسازی";
            this.button_RefreshMovhaghat.UseCompatibleTextRendering = true;
            this.button_RefreshMovhaghat.UseVisualStyleBackColor = true;
            this.button_RefreshMovhaghat.Click += new System.EventHandler(this.button_RefreshMovhaghat_Click);
            // 
            // button_DelMovaghat10
            // 
            this.button_DelMovaghat10.Location = new System.Drawing.Point(554, 60);
            this.button_DelMovaghat10.Name = "button_DelMovaghat10";
            this.button_DelMovaghat10.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat10.TabIndex = 21;
            this.button_DelMovaghat10.Text = "حذف";
            this.button_DelMovaghat10.UseCompatibleTextRendering = true;
            this.button_DelMovaghat10.UseVisualStyleBackColor = true;
            this.button_DelMovaghat10.Click += new System.EventHandler(this.button_DelMovaghat10_Click);
            // 
            // comboBox_UserForMovaghat
            // 
            this.comboBox_UserForMovaghat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UserForMovaghat.DropDownWidth = 150;
            this.comboBox_UserForMovaghat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_UserForMovaghat.FormattingEnabled = true;
            this.comboBox_UserForMovaghat.Location = new System.Drawing.Point(5, 3);
            this.comboBox_UserForMovaghat.Name = "comboBox_UserForMovaghat";
            this.comboBox_UserForMovaghat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_UserForMovaghat.Size = new System.Drawing.Size(109, 34);
            this.comboBox_UserForMovaghat.TabIndex = 23;
            this.comboBox_UserForMovaghat.SelectionChangeCommitted += new System.EventHandler(this.comboBox_UserForMovaghat_SelectionChangeCommitted);
            // 
            // button_DelMovaghat9
            // 
            this.button_DelMovaghat9.Location = new System.Drawing.Point(504, 60);
            this.button_DelMovaghat9.Name = "button_DelMovaghat9";
            this.button_DelMovaghat9.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat9.TabIndex = 20;
            this.button_DelMovaghat9.Text = "حذف";
            this.button_DelMovaghat9.UseCompatibleTextRendering = true;
            this.button_DelMovaghat9.UseVisualStyleBackColor = true;
            this.button_DelMovaghat9.Click += new System.EventHandler(this.button_DelMovaghat9_Click);
            // 
            // button_DelMovaghat8
            // 
            this.button_DelMovaghat8.Location = new System.Drawing.Point(455, 60);
            this.button_DelMovaghat8.Name = "button_DelMovaghat8";
            this.button_DelMovaghat8.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat8.TabIndex = 19;
            this.button_DelMovaghat8.Text = "حذف";
            this.button_DelMovaghat8.UseCompatibleTextRendering = true;
            this.button_DelMovaghat8.UseVisualStyleBackColor = true;
            this.button_DelMovaghat8.Click += new System.EventHandler(this.button_DelMovaghat8_Click);
            // 
            // button_DelMovaghat7
            // 
            this.button_DelMovaghat7.Location = new System.Drawing.Point(406, 60);
            this.button_DelMovaghat7.Name = "button_DelMovaghat7";
            this.button_DelMovaghat7.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat7.TabIndex = 18;
            this.button_DelMovaghat7.Text = "حذف";
            this.button_DelMovaghat7.UseCompatibleTextRendering = true;
            this.button_DelMovaghat7.UseVisualStyleBackColor = true;
            this.button_DelMovaghat7.Click += new System.EventHandler(this.button_DelMovaghat7_Click);
            // 
            // button_DelMovaghat6
            // 
            this.button_DelMovaghat6.Location = new System.Drawing.Point(358, 60);
            this.button_DelMovaghat6.Name = "button_DelMovaghat6";
            this.button_DelMovaghat6.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat6.TabIndex = 17;
            this.button_DelMovaghat6.Text = "حذف";
            this.button_DelMovaghat6.UseCompatibleTextRendering = true;
            this.button_DelMovaghat6.UseVisualStyleBackColor = true;
            this.button_DelMovaghat6.Click += new System.EventHandler(this.button_DelMovaghat6_Click);
            // 
            // button_DelMovaghat5
            // 
            this.button_DelMovaghat5.Location = new System.Drawing.Point(308, 60);
            this.button_DelMovaghat5.Name = "button_DelMovaghat5";
            this.button_DelMovaghat5.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat5.TabIndex = 16;
            this.button_DelMovaghat5.Text = "حذف";
            this.button_DelMovaghat5.UseCompatibleTextRendering = true;
            this.button_DelMovaghat5.UseVisualStyleBackColor = true;
            this.button_DelMovaghat5.Click += new System.EventHandler(this.button_DelMovaghat5_Click);
            // 
            // button_DelMovaghat4
            // 
            this.button_DelMovaghat4.Location = new System.Drawing.Point(259, 60);
            this.button_DelMovaghat4.Name = "button_DelMovaghat4";
            this.button_DelMovaghat4.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat4.TabIndex = 15;
            this.button_DelMovaghat4.Text = "حذف";
            this.button_DelMovaghat4.UseCompatibleTextRendering = true;
            this.button_DelMovaghat4.UseVisualStyleBackColor = true;
            this.button_DelMovaghat4.Click += new System.EventHandler(this.button_DelMovaghat4_Click);
            // 
            // button_DelMovaghat3
            // 
            this.button_DelMovaghat3.Location = new System.Drawing.Point(210, 60);
            this.button_DelMovaghat3.Name = "button_DelMovaghat3";
            this.button_DelMovaghat3.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat3.TabIndex = 14;
            this.button_DelMovaghat3.Text = "حذف";
            this.button_DelMovaghat3.UseCompatibleTextRendering = true;
            this.button_DelMovaghat3.UseVisualStyleBackColor = true;
            this.button_DelMovaghat3.Click += new System.EventHandler(this.button_DelMovaghat3_Click);
            // 
            // button_DelMovaghat2
            // 
            this.button_DelMovaghat2.Location = new System.Drawing.Point(162, 60);
            this.button_DelMovaghat2.Name = "button_DelMovaghat2";
            this.button_DelMovaghat2.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat2.TabIndex = 13;
            this.button_DelMovaghat2.Text = "حذف";
            this.button_DelMovaghat2.UseCompatibleTextRendering = true;
            this.button_DelMovaghat2.UseVisualStyleBackColor = true;
            this.button_DelMovaghat2.Click += new System.EventHandler(this.button_DelMovaghat2_Click);
            // 
            // button_DelMovaghat1
            // 
            this.button_DelMovaghat1.Location = new System.Drawing.Point(113, 60);
            this.button_DelMovaghat1.Name = "button_DelMovaghat1";
            this.button_DelMovaghat1.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat1.TabIndex = 12;
            this.button_DelMovaghat1.Text = "حذف";
            this.button_DelMovaghat1.UseCompatibleTextRendering = true;
            this.button_DelMovaghat1.UseVisualStyleBackColor = true;
            this.button_DelMovaghat1.Click += new System.EventHandler(this.button_DelMovaghat1_Click);
            // 
            // button_Movaghat10
            // 
            this.button_Movaghat10.BackColor = System.Drawing.Color.White;
            this.button_Movaghat10.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat10.Location = new System.Drawing.Point(553, -1);
            this.button_Movaghat10.Name = "button_Movaghat10";
            this.button_Movaghat10.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat10.TabIndex = 9;
            this.button_Movaghat10.Text = "10";
            this.button_Movaghat10.UseCompatibleTextRendering = true;
            this.button_Movaghat10.UseVisualStyleBackColor = false;
            this.button_Movaghat10.Click += new System.EventHandler(this.button_Movaghat10_Click);
            this.button_Movaghat10.MouseHover += new System.EventHandler(this.button_Movaghat10_MouseHover);
            // 
            // button_Movaghat9
            // 
            this.button_Movaghat9.BackColor = System.Drawing.Color.White;
            this.button_Movaghat9.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat9.Location = new System.Drawing.Point(504, -1);
            this.button_Movaghat9.Name = "button_Movaghat9";
            this.button_Movaghat9.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat9.TabIndex = 8;
            this.button_Movaghat9.Text = "9";
            this.button_Movaghat9.UseCompatibleTextRendering = true;
            this.button_Movaghat9.UseVisualStyleBackColor = false;
            this.button_Movaghat9.Click += new System.EventHandler(this.button_Movaghat9_Click);
            this.button_Movaghat9.MouseHover += new System.EventHandler(this.button_Movaghat9_MouseHover);
            // 
            // button_Movaghat8
            // 
            this.button_Movaghat8.BackColor = System.Drawing.Color.White;
            this.button_Movaghat8.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat8.Location = new System.Drawing.Point(455, -1);
            this.button_Movaghat8.Name = "button_Movaghat8";
            this.button_Movaghat8.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat8.TabIndex = 7;
            this.button_Movaghat8.Text = "8";
            this.button_Movaghat8.UseCompatibleTextRendering = true;
            this.button_Movaghat8.UseVisualStyleBackColor = false;
            this.button_Movaghat8.Click += new System.EventHandler(this.button_Movaghat8_Click);
            this.button_Movaghat8.MouseHover += new System.EventHandler(this.button_Movaghat8_MouseHover);
            // 
            // button_Movaghat7
            // 
            this.button_Movaghat7.BackColor = System.Drawing.Color.White;
            this.button_Movaghat7.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat7.Location = new System.Drawing.Point(406, -1);
            this.button_Movaghat7.Name = "button_Movaghat7";
            this.button_Movaghat7.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat7.TabIndex = 6;
            this.button_Movaghat7.Text = "7";
            this.button_Movaghat7.UseCompatibleTextRendering = true;
            this.button_Movaghat7.UseVisualStyleBackColor = false;
            this.button_Movaghat7.Click += new System.EventHandler(this.button_Movaghat7_Click);
            this.button_Movaghat7.MouseHover += new System.EventHandler(this.button_Movaghat7_MouseHover);
            // 
            // button_Movaghat6
            // 
            this.button_Movaghat6.BackColor = System.Drawing.Color.White;
            this.button_Movaghat6.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat6.Location = new System.Drawing.Point(357, -1);
            this.button_Movaghat6.Name = "button_Movaghat6";
            this.button_Movaghat6.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat6.TabIndex = 5;
            this.button_Movaghat6.Text = "6";
            this.button_Movaghat6.UseCompatibleTextRendering = true;
            this.button_Movaghat6.UseVisualStyleBackColor = false;
            this.button_Movaghat6.Click += new System.EventHandler(this.button_Movaghat6_Click);
            this.button_Movaghat6.MouseHover += new System.EventHandler(this.button_Movaghat6_MouseHover);
            // 
            // button_Movaghat5
            // 
            this.button_Movaghat5.BackColor = System.Drawing.Color.White;
            this.button_Movaghat5.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat5.Location = new System.Drawing.Point(308, -1);
            this.button_Movaghat5.Name = "button_Movaghat5";
            this.button_Movaghat5.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat5.TabIndex = 4;
            this.button_Movaghat5.Text = "5";
            this.button_Movaghat5.UseCompatibleTextRendering = true;
            this.button_Movaghat5.UseVisualStyleBackColor = false;
            this.button_Movaghat5.Click += new System.EventHandler(this.button_Movaghat5_Click);
            this.button_Movaghat5.MouseHover += new System.EventHandler(this.button_Movaghat5_MouseHover);
            // 
            // button_Movaghat4
            // 
            this.button_Movaghat4.BackColor = System.Drawing.Color.White;
            this.button_Movaghat4.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat4.Location = new System.Drawing.Point(260, -1);
            this.button_Movaghat4.Name = "button_Movaghat4";
            this.button_Movaghat4.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat4.TabIndex = 3;
            this.button_Movaghat4.Text = "4";
            this.button_Movaghat4.UseCompatibleTextRendering = true;
            this.button_Movaghat4.UseVisualStyleBackColor = false;
            this.button_Movaghat4.Click += new System.EventHandler(this.button_Movaghat4_Click);
            this.button_Movaghat4.MouseHover += new System.EventHandler(this.button_Movaghat4_MouseHover);
            // 
            // button_Movaghat3
            // 
            this.button_Movaghat3.BackColor = System.Drawing.Color.White;
            this.button_Movaghat3.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat3.Location = new System.Drawing.Point(211, -1);
            this.button_Movaghat3.Name = "button_Movaghat3";
            this.button_Movaghat3.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat3.TabIndex = 2;
            this.button_Movaghat3.Text = "3";
            this.button_Movaghat3.UseCompatibleTextRendering = true;
            this.button_Movaghat3.UseVisualStyleBackColor = false;
            this.button_Movaghat3.Click += new System.EventHandler(this.button_Movaghat3_Click);
            this.button_Movaghat3.MouseHover += new System.EventHandler(this.button_Movaghat3_MouseHover);
            // 
            // button_Movaghat2
            // 
            this.button_Movaghat2.BackColor = System.Drawing.Color.White;
            this.button_Movaghat2.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat2.Location = new System.Drawing.Point(162, -1);
            this.button_Movaghat2.Name = "button_Movaghat2";
            this.button_Movaghat2.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat2.TabIndex = 1;
            this.button_Movaghat2.Text = "2";
            this.button_Movaghat2.UseCompatibleTextRendering = true;
            this.button_Movaghat2.UseVisualStyleBackColor = false;
            this.button_Movaghat2.Click += new System.EventHandler(this.button_Movaghat2_Click);
            this.button_Movaghat2.MouseHover += new System.EventHandler(this.button_Movaghat2_MouseHover);
            // 
            // button_Movaghat1
            // 
            this.button_Movaghat1.BackColor = System.Drawing.Color.White;
            this.button_Movaghat1.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat1.Location = new System.Drawing.Point(113, -1);
            this.button_Movaghat1.Name = "button_Movaghat1";
            this.button_Movaghat1.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat1.TabIndex = 0;
            this.button_Movaghat1.Text = "1";
            this.button_Movaghat1.UseCompatibleTextRendering = true;
            this.button_Movaghat1.UseVisualStyleBackColor = false;
            this.button_Movaghat1.Click += new System.EventHandler(this.button_Movaghat1_Click);
            this.button_Movaghat1.MouseHover += new System.EventHandler(this.button_Movaghat1_MouseHover);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label_DriverCode);
            this.panel3.Controls.Add(this.textBox_DriverCode);
            this.panel3.Controls.Add(this.comboBox_Driver);
            this.panel3.Controls.Add(this.label_DriverName);
            this.panel3.Controls.Add(this.label_VasetehSatriCode);
            this.panel3.Controls.Add(this.textBox_VasetehSatriCode);
            this.panel3.Controls.Add(this.checkBox_VasetehSatriForAllRow);
            this.panel3.Controls.Add(this.button_VasetehSatriForAllRow);
            this.panel3.Controls.Add(this.comboBox_VasetehSatri);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.checkBox_PrintInvoice);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.checkBox_PrintHavaleh);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 666);
            this.panel3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1276, 76);
            this.panel3.TabIndex = 5;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label_DriverCode
            // 
            this.label_DriverCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DriverCode.AutoSize = true;
            this.label_DriverCode.Location = new System.Drawing.Point(538, 41);
            this.label_DriverCode.Name = "label_DriverCode";
            this.label_DriverCode.Size = new System.Drawing.Size(45, 18);
            this.label_DriverCode.TabIndex = 55;
            this.label_DriverCode.Text = "کد راننده";
            this.label_DriverCode.UseCompatibleTextRendering = true;
            // 
            // textBox_DriverCode
            // 
            this.textBox_DriverCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_DriverCode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_DriverCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_DriverCode.Location = new System.Drawing.Point(370, 38);
            this.textBox_DriverCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_DriverCode.MaxLength = 15;
            this.textBox_DriverCode.Name = "textBox_DriverCode";
            this.textBox_DriverCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_DriverCode.Size = new System.Drawing.Size(164, 22);
            this.textBox_DriverCode.TabIndex = 54;
            // 
            // comboBox_Driver
            // 
            this.comboBox_Driver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Driver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Driver.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Driver.FormattingEnabled = true;
            this.comboBox_Driver.Location = new System.Drawing.Point(370, 7);
            this.comboBox_Driver.Name = "comboBox_Driver";
            this.comboBox_Driver.Size = new System.Drawing.Size(164, 27);
            this.comboBox_Driver.TabIndex = 53;
            this.comboBox_Driver.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Driver_SelectionChangeCommitted);
            // 
            // label_DriverName
            // 
            this.label_DriverName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DriverName.AutoSize = true;
            this.label_DriverName.Location = new System.Drawing.Point(538, 12);
            this.label_DriverName.Name = "label_DriverName";
            this.label_DriverName.Size = new System.Drawing.Size(46, 18);
            this.label_DriverName.TabIndex = 52;
            this.label_DriverName.Text = "نام راننده";
            this.label_DriverName.UseCompatibleTextRendering = true;
            // 
            // label_VasetehSatriCode
            // 
            this.label_VasetehSatriCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_VasetehSatriCode.AutoSize = true;
            this.label_VasetehSatriCode.Location = new System.Drawing.Point(928, 42);
            this.label_VasetehSatriCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_VasetehSatriCode.Name = "label_VasetehSatriCode";
            this.label_VasetehSatriCode.Size = new System.Drawing.Size(19, 18);
            this.label_VasetehSatriCode.TabIndex = 51;
            this.label_VasetehSatriCode.Text = "کد ";
            this.label_VasetehSatriCode.UseCompatibleTextRendering = true;
            // 
            // textBox_VasetehSatriCode
            // 
            this.textBox_VasetehSatriCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_VasetehSatriCode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_VasetehSatriCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VasetehSatriCode.Location = new System.Drawing.Point(727, 42);
            this.textBox_VasetehSatriCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_VasetehSatriCode.MaxLength = 15;
            this.textBox_VasetehSatriCode.Name = "textBox_VasetehSatriCode";
            this.textBox_VasetehSatriCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_VasetehSatriCode.Size = new System.Drawing.Size(181, 22);
            this.textBox_VasetehSatriCode.TabIndex = 50;
            this.textBox_VasetehSatriCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VasetehSatriCode_KeyDown);
            // 
            // checkBox_VasetehSatriForAllRow
            // 
            this.checkBox_VasetehSatriForAllRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_VasetehSatriForAllRow.AutoSize = true;
            this.checkBox_VasetehSatriForAllRow.Location = new System.Drawing.Point(915, 14);
            this.checkBox_VasetehSatriForAllRow.Name = "checkBox_VasetehSatriForAllRow";
            this.checkBox_VasetehSatriForAllRow.Size = new System.Drawing.Size(214, 19);
            this.checkBox_VasetehSatriForAllRow.TabIndex = 49;
            this.checkBox_VasetehSatriForAllRow.Text = "اعمال واسطه برای همه سطرهای فاکتور";
            this.checkBox_VasetehSatriForAllRow.UseCompatibleTextRendering = true;
            this.checkBox_VasetehSatriForAllRow.UseVisualStyleBackColor = true;
            this.checkBox_VasetehSatriForAllRow.CheckedChanged += new System.EventHandler(this.checkBox_VasetehSatriForAllRow_CheckedChanged);
            // 
            // button_VasetehSatriForAllRow
            // 
            this.button_VasetehSatriForAllRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_VasetehSatriForAllRow.Location = new System.Drawing.Point(596, 6);
            this.button_VasetehSatriForAllRow.Name = "button_VasetehSatriForAllRow";
            this.button_VasetehSatriForAllRow.Size = new System.Drawing.Size(126, 61);
            this.button_VasetehSatriForAllRow.TabIndex = 48;
            this.button_VasetehSatriForAllRow.Text = "اعمال گردد";
            this.button_VasetehSatriForAllRow.UseCompatibleTextRendering = true;
            this.button_VasetehSatriForAllRow.UseVisualStyleBackColor = true;
            this.button_VasetehSatriForAllRow.Click += new System.EventHandler(this.button_VasetehSatriForAllRow_Click);
            // 
            // comboBox_VasetehSatri
            // 
            this.comboBox_VasetehSatri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_VasetehSatri.DropDownHeight = 300;
            this.comboBox_VasetehSatri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VasetehSatri.DropDownWidth = 220;
            this.comboBox_VasetehSatri.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_VasetehSatri.FormattingEnabled = true;
            this.comboBox_VasetehSatri.IntegralHeight = false;
            this.comboBox_VasetehSatri.Location = new System.Drawing.Point(727, 10);
            this.comboBox_VasetehSatri.Name = "comboBox_VasetehSatri";
            this.comboBox_VasetehSatri.Size = new System.Drawing.Size(182, 27);
            this.comboBox_VasetehSatri.TabIndex = 46;
            this.comboBox_VasetehSatri.SelectionChangeCommitted += new System.EventHandler(this.comboBox_VasetehSatri_SelectionChangeCommitted);
            this.comboBox_VasetehSatri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VasetehSatri_KeyPress);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.Location = new System.Drawing.Point(11, 13);
            this.button2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(82, 36);
            this.button2.TabIndex = 0;
            this.button2.Text = "تاييد F3";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox_PrintInvoice
            // 
            this.checkBox_PrintInvoice.AutoSize = true;
            this.checkBox_PrintInvoice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox_PrintInvoice.Location = new System.Drawing.Point(209, 4);
            this.checkBox_PrintInvoice.Name = "checkBox_PrintInvoice";
            this.checkBox_PrintInvoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox_PrintInvoice.Size = new System.Drawing.Size(151, 20);
            this.checkBox_PrintInvoice.TabIndex = 3;
            this.checkBox_PrintInvoice.Text = "چاپ فاكتور پس از تاييد";
            this.checkBox_PrintInvoice.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button3.Location = new System.Drawing.Point(107, 14);
            this.button3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.button3.Name = "button3";
        }
    }
}

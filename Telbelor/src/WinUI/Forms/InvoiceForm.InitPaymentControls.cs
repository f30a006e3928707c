/*
 * Lays out the invoice form's bottom panel and left payment panel, setting each control's
 * position, font and tooltip and wiring its event handlers.
 */
#pragma warning disable 1591
#pragma warning disable 4014
namespace Telbelor.WinUI.Forms
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using Janus.Windows.GridEX;
    using Newtonsoft.Json;
    public partial class InvoiceForm:Form{
        /// <summary>
        /// Creates no controls, only configures and nests them, so every field it touches must
        /// already be constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart3()
                      {
            panel5.Controls.Add(this.checkBox_PrintInvoiceInPakhshJustNesieh);
            panel5.Controls.Add(this.textBox_VasetehKolli);
            panel5.Controls.Add(this.panel7);
            panel5.Controls.Add(this.uiGroupBox_LastSpeedInvoice);
            panel5.Controls.Add(this.button_TotalFew);
            panel5.Controls.Add(this.textBox_TotalFew);
            panel5.Controls.Add(this.label_TotalFew);
            panel5.Controls.Add(this.numericEditBox_Porsant);
            panel5.Controls.Add(this.label_Porsant);
            panel5.Controls.Add(this.comboBox_Vaseteh);
            panel5.Controls.Add(this.checkBox_Vaseteh);
            panel5.Controls.Add(this.button_PrinterQueue);
            panel5.Dock = DockStyle.Bottom;
            panel5.Location = new System.Drawing.Point(0, 351);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(746, 162);
            panel5.TabIndex = 1;
            //  
            // label_VasetehKolliCode
            //  
            this.label_VasetehKolliCode.AutoSize = true;
            this.label_VasetehKolliCode.Location = new System.Drawing.Point(142, 105);
            this.label_VasetehKolliCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_VasetehKolliCode.Name = "label_VasetehKolliCode";
            this.label_VasetehKolliCode.Size = new System.Drawing.Size(19, 18);
            this.label_VasetehKolliCode.TabIndex = 53;
            this.label_VasetehKolliCode.Text = "کد ";
            this.label_VasetehKolliCode.UseCompatibleTextRendering = true;
            this.checkBox_PrintInvoiceInPakhshJustNesieh.AutoSize = true;
            this.checkBox_PrintInvoiceInPakhshJustNesieh.Location = new System.Drawing.Point(8, 133);
            this.checkBox_PrintInvoiceInPakhshJustNesieh.Name = "checkBox_PrintInvoiceInPakhshJustNesieh";
            this.checkBox_PrintInvoiceInPakhshJustNesieh.Size = new System.Drawing.Size(73, 19);
            this.checkBox_PrintInvoiceInPakhshJustNesieh.TabIndex = 45;
            this.checkBox_PrintInvoiceInPakhshJustNesieh.Text = "چاپ فاکتور";
            this.checkBox_PrintInvoiceInPakhshJustNesieh.UseCompatibleTextRendering = true;
            this.checkBox_PrintInvoiceInPakhshJustNesieh.UseVisualStyleBackColor = true;
            //  
            // textBox_VasetehKolli
            //  
            this.textBox_VasetehKolli.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_VasetehKolli.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VasetehKolli.Location = new System.Drawing.Point(167, 102);
            this.textBox_VasetehKolli.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_VasetehKolli.MaxLength = 15;
            this.textBox_VasetehKolli.Name = "textBox_VasetehKolli";
            this.textBox_VasetehKolli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_VasetehKolli.Size = new System.Drawing.Size(181, 22);
            this.textBox_VasetehKolli.TabIndex = 52;
            this.textBox_VasetehKolli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VasetehKolli_KeyDown);
            //  
            // panel7
            //  
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.textBox_InvoiceDescription);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(457, 31);
            this.panel7.TabIndex = 44;
            //  
            // label9
            //  
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 7);
            this.label9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 18);
            this.label9.TabIndex = 3;
            this.label9.Text = "توضيحات";
            this.label9.UseCompatibleTextRendering = true;
            //  
            // textBox_InvoiceDescription
            //  
            this.textBox_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_InvoiceDescription.Location = new System.Drawing.Point(53, 4);
            this.textBox_InvoiceDescription.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textBox_InvoiceDescription.MaxLength = 500;
            this.textBox_InvoiceDescription.Name = "textBox_InvoiceDescription";
            this.textBox_InvoiceDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_InvoiceDescription.Size = new System.Drawing.Size(397, 21);
            this.textBox_InvoiceDescription.TabIndex = 4;
            this.textBox_InvoiceDescription.TextChanged += new System.EventHandler(this.textBox_OfficeTel_TextChanged);
            //  
            // button_TotalFew
            //  
            this.button_TotalFew.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.button_TotalFew.Location = new System.Drawing.Point(126, 37);
            this.button_TotalFew.Name = "button_TotalFew";
            this.button_TotalFew.Size = new System.Drawing.Size(27, 33);
            this.button_TotalFew.TabIndex = 19;
            this.button_TotalFew.Text = "...";
            this.toolTip1.SetToolTip(this.button_TotalFew, "محاسبه جمع تعداد کالا");
            this.button_TotalFew.UseCompatibleTextRendering = true;
            this.button_TotalFew.UseVisualStyleBackColor = true;
            this.button_TotalFew.Click += new System.EventHandler(this.button_TotalFew_Click);
            //  
            // textBox_TotalFew
            //  
            this.textBox_TotalFew.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TotalFew.Location = new System.Drawing.Point(63, 37);
            this.textBox_TotalFew.Name = "textBox_TotalFew";
            this.textBox_TotalFew.ReadOnly = true;
            this.textBox_TotalFew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TotalFew.Size = new System.Drawing.Size(60, 33);
            this.textBox_TotalFew.TabIndex = 18;
            this.textBox_TotalFew.Text = "0";
            this.textBox_TotalFew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //  
            // label_TotalFew
            //  
            this.label_TotalFew.AutoSize = true;
            this.label_TotalFew.Location = new System.Drawing.Point(5, 46);
            this.label_TotalFew.Name = "label_TotalFew";
            this.label_TotalFew.Size = new System.Drawing.Size(52, 18);
            this.label_TotalFew.TabIndex = 17;
            this.label_TotalFew.Text = "جمع تعداد";
            this.label_TotalFew.UseCompatibleTextRendering = true;
            //  
            // numericEditBox_Porsant
            //  
            this.numericEditBox_Porsant.DecimalDigits = 0;
            this.numericEditBox_Porsant.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Porsant.Location = new System.Drawing.Point(167, 127);
            this.numericEditBox_Porsant.MaxLength = 13;
            this.numericEditBox_Porsant.Name = "numericEditBox_Porsant";
            this.numericEditBox_Porsant.Size = new System.Drawing.Size(182, 30);
            this.numericEditBox_Porsant.TabIndex = 16;
            this.numericEditBox_Porsant.Text = "0";
            this.numericEditBox_Porsant.UseCompatibleTextRendering = true;
            this.numericEditBox_Porsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Porsant_KeyPress);
            //  
            // label_Porsant
            //  
            this.label_Porsant.AutoSize = true;
            this.label_Porsant.Location = new System.Drawing.Point(86, 134);
            this.label_Porsant.Name = "label_Porsant";
            this.label_Porsant.Size = new System.Drawing.Size(76, 18);
            this.label_Porsant.TabIndex = 15;
            this.label_Porsant.Text = ": مبلغ پورسانت";
            this.label_Porsant.UseCompatibleTextRendering = true;
            //  
            // comboBox_Vaseteh
            //  
            this.comboBox_Vaseteh.DropDownHeight = 300;
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.DropDownWidth = 220;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.IntegralHeight = false;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(167, 72);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(182, 27);
            this.comboBox_Vaseteh.TabIndex = 14;
            this.comboBox_Vaseteh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vaseteh_SelectionChangeCommitted);
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            //  
            // checkBox_Vaseteh
            //  
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(5, 77);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(156, 19);
            this.checkBox_Vaseteh.TabIndex = 13;
            this.checkBox_Vaseteh.Text = "استفاده از واسطه Ctrl+F9 :";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            this.button_PrinterQueue.BackColor = System.Drawing.Color.Lime;
            this.button_PrinterQueue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.button_PrinterQueue.ForeColor = System.Drawing.Color.Black;
            this.button_PrinterQueue.Location = new System.Drawing.Point(315, 32);
            this.button_PrinterQueue.Name = "button_PrinterQueue";
            this.button_PrinterQueue.Size = new System.Drawing.Size(187, 41);
            this.button_PrinterQueue.TabIndex = 20;
            this.button_PrinterQueue.Text = "صف چاپگر پر شده است";
            this.button_PrinterQueue.UseCompatibleTextRendering = true;
            this.button_PrinterQueue.UseVisualStyleBackColor = false;
            this.button_PrinterQueue.Visible = false;
            this.button_PrinterQueue.Click += new System.EventHandler(this.button_PrinterQueue_Click);
            panel6.AutoScroll = true;
            panel6.BackColor = System.Drawing.Color.LightSteelBlue;
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel6.Controls.Add(this.checkBox_UseBon);
            panel6.Controls.Add(this.button_EnteghlVajhBon);
            panel6.Controls.Add(this.numericEditBox_Bon);
            panel6.Controls.Add(this.panel8);
            panel6.Controls.Add(this.uiGroupBox4);
            panel6.Controls.Add(this.uiGroupBox3);
            panel6.Dock = System.Windows.Forms.DockStyle.Left;
            panel6.Location = new System.Drawing.Point(0, 88);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(262, 517);
            panel6.TabIndex = 4;
            //  
            // checkBox_UseBon
            //  
            this.checkBox_UseBon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_UseBon.Location = new System.Drawing.Point(348, 616);
            this.checkBox_UseBon.Name = "checkBox_UseBon";
            this.checkBox_UseBon.Size = new System.Drawing.Size(65, 33);
            this.checkBox_UseBon.TabIndex = 19;
            this.checkBox_UseBon.Text = "دریافت بُن";
            this.checkBox_UseBon.UseCompatibleTextRendering = true;
            this.checkBox_UseBon.UseVisualStyleBackColor = true;
            this.checkBox_UseBon.CheckedChanged += new System.EventHandler(this.checkBox_UseBon_CheckedChanged);
            //  
            // button_EnteghlVajhBon
            //  
            this.button_EnteghlVajhBon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhBon.Location = new System.Drawing.Point(415, 616);
            this.button_EnteghlVajhBon.Name = "button_EnteghlVajhBon";
            this.button_EnteghlVajhBon.Size = new System.Drawing.Size(59, 41);
            this.button_EnteghlVajhBon.TabIndex = 17;
            this.button_EnteghlVajhBon.Text = "پرداخت بُن";
            this.toolTip1.SetToolTip(this.button_EnteghlVajhBon, "پرداخت اتوماتیک بُن به مقدار جمع تخفیفات سطری");
            this.button_EnteghlVajhBon.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhBon.UseVisualStyleBackColor = true;
            this.button_EnteghlVajhBon.Click += new System.EventHandler(this.button_EnteghlVajhBon_Click);
            //  
            // numericEditBox_Bon
            //  
            this.numericEditBox_Bon.DecimalDigits = 0;
            this.numericEditBox_Bon.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Bon.Location = new System.Drawing.Point(240, 616);
            this.numericEditBox_Bon.MaxLength = 13;
            this.numericEditBox_Bon.Name = "numericEditBox_Bon";
            this.numericEditBox_Bon.Size = new System.Drawing.Size(104, 33);
            this.numericEditBox_Bon.TabIndex = 15;
            this.numericEditBox_Bon.Text = "0";
            this.numericEditBox_Bon.UseCompatibleTextRendering = true;
            this.numericEditBox_Bon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Bon_KeyPress);
            this.numericEditBox_Bon.Enter += new System.EventHandler(this.numericEditBox_Bon_Enter);
            this.numericEditBox_Bon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Bon_KeyDown);
            //  
            // panel8
            //  
            this.panel8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.button_SabteFish);
            this.panel8.Controls.Add(this.button_Bargashti);
            this.panel8.Controls.Add(this.button_ReprintKitchen);
            this.panel8.Controls.Add(this.button_RePrintInvoice);
            this.panel8.Controls.Add(this.button_DellAllRow);
            this.panel8.Controls.Add(this.button_TahvilCake);
            this.panel8.Controls.Add(this.button_DelOneRow);
            this.panel8.Controls.Add(this.button_SefareshCake);
            this.panel8.Controls.Add(this.button_LessFew);
            this.panel8.Controls.Add(this.button_AddFew);
            this.panel8.Controls.Add(this.button_Farakhani);
            this.panel8.Controls.Add(this.button_Refresh);
            this.panel8.Controls.Add(this.button_Calculator);
            this.panel8.Controls.Add(this.button_ZakhirehMovaghat);
            this.panel8.Controls.Add(this.button_ZakhirehFori);
            this.panel8.Location = new System.Drawing.Point(233, 397);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(248, 213);
            this.panel8.TabIndex = 15;
            //  
            // button_SabteFish
            //  
            this.button_SabteFish.BackColor = System.Drawing.Color.Blue;
            this.button_SabteFish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_SabteFish.ForeColor = System.Drawing.Color.Yellow;
            this.button_SabteFish.Location = new System.Drawing.Point(164, 3);
            this.button_SabteFish.Name = "button_SabteFish";
            this.button_SabteFish.Size = new System.Drawing.Size(78, 40);
            this.button_SabteFish.TabIndex = 2;
            this.button_SabteFish.Text = "ذخیره فوری بدون چاپ";
            this.toolTip1.SetToolTip(this.button_SabteFish, "F6");
            this.button_SabteFish.UseCompatibleTextRendering = true;
            this.button_SabteFish.UseVisualStyleBackColor = false;
            this.button_SabteFish.Click += new System.EventHandler(this.button_SabteFish_Click);

            //  
            // button_Bargashti
            //  
            this.button_Bargashti.BackColor = System.Drawing.Color.Red;
            this.button_Bargashti.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_Bargashti.ForeColor = System.Drawing.Color.Black;
            this.button_Bargashti.Location = new System.Drawing.Point(164, 162);
            this.button_Bargashti.Name = "button_Bargashti";
            this.button_Bargashti.Size = new System.Drawing.Size(78, 40);
            this.button_Bargashti.TabIndex = 18;
            this.button_Bargashti.Text = "برگشتی";
            this.button_Bargashti.UseCompatibleTextRendering = true;
            this.button_Bargashti.UseVisualStyleBackColor = false;
            this.button_Bargashti.Click += new System.EventHandler(this.button_Bargashti_Click);
            //  
            // button_ReprintKitchen
            //  
            this.button_ReprintKitchen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_ReprintKitchen.Location = new System.Drawing.Point(164, 82);
            this.button_ReprintKitchen.Name = "button_ReprintKitchen";
            this.button_ReprintKitchen.Size = new System.Drawing.Size(78, 40);
            this.button_ReprintKitchen.TabIndex = 8;
            this.button_ReprintKitchen.Text = "چاپ مجدد سفارش";
            this.toolTip1.SetToolTip(this.button_ReprintKitchen, "Ctrl+Q");
            this.button_ReprintKitchen.UseCompatibleTextRendering = true;
            this.button_ReprintKitchen.UseVisualStyleBackColor = true;
            this.button_ReprintKitchen.Click += new System.EventHandler(this.button_ReprintKitchen_Click);
            //  
            // button_RePrintInvoice
            //  
            this.button_RePrintInvoice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_RePrintInvoice.Location = new System.Drawing.Point(164, 42);
            this.button_RePrintInvoice.Name = "button_RePrintInvoice";
            this.button_RePrintInvoice.Size = new System.Drawing.Size(78, 40);
            this.button_RePrintInvoice.TabIndex = 5;
            this.button_RePrintInvoice.Text = "چاپ مجدد فاکتور";
            this.toolTip1.SetToolTip(this.button_RePrintInvoice, "Ctrl+P");
            this.button_RePrintInvoice.UseCompatibleTextRendering = true;
            this.button_RePrintInvoice.UseVisualStyleBackColor = true;
            this.button_RePrintInvoice.Click += new System.EventHandler(this.button_RePrintInvoice_Click);
            //  
            // button_DellAllRow
            //  
            this.button_DellAllRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_DellAllRow.Location = new System.Drawing.Point(81, 82);
            this.button_DellAllRow.Name = "button_DellAllRow";
            this.button_DellAllRow.Size = new System.Drawing.Size(83, 40);
            this.button_DellAllRow.TabIndex = 7;
            this.button_DellAllRow.Text = "حذف همه سطرها";
            this.toolTip1.SetToolTip(this.button_DellAllRow, "F8");
            this.button_DellAllRow.UseCompatibleTextRendering = true;
            this.button_DellAllRow.UseVisualStyleBackColor = true;
            this.button_DellAllRow.Click += new System.EventHandler(this.button_DellAllRow_Click);
            //  
            // button_TahvilCake
            //  
            this.button_TahvilCake.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_TahvilCake.Location = new System.Drawing.Point(81, 162);
            this.button_TahvilCake.Name = "button_TahvilCake";
            this.button_TahvilCake.Size = new System.Drawing.Size(83, 40);
            this.button_TahvilCake.TabIndex = 17;
            this.button_TahvilCake.Text = "تحویل کیک";
            this.button_TahvilCake.UseCompatibleTextRendering = true;
            this.button_TahvilCake.UseVisualStyleBackColor = true;
            this.button_TahvilCake.Click += new System.EventHandler(this.button_TahvilCake_Click);
            //  
            // button_DelOneRow
            //  
            this.button_DelOneRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_DelOneRow.Location = new System.Drawing.Point(0, 82);
            this.button_DelOneRow.Name = "button_DelOneRow";
            this.button_DelOneRow.Size = new System.Drawing.Size(82, 40);
            this.button_DelOneRow.TabIndex = 6;
            this.button_DelOneRow.Text = "حذف یک سطر";
            this.toolTip1.SetToolTip(this.button_DelOneRow, "F4");
            this.button_DelOneRow.UseCompatibleTextRendering = true;
            this.button_DelOneRow.UseVisualStyleBackColor = true;
            this.button_DelOneRow.Click += new System.EventHandler(this.button_DelOneRow_Click);
            //  
            // button_SefareshCake
            //  
            this.button_SefareshCake.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_SefareshCake.Location = new System.Drawing.Point(0, 162);
            this.button_SefareshCake.Name = "button_SefareshCake";
            this.button_SefareshCake.Size = new System.Drawing.Size(82, 40);
            this.button_SefareshCake.TabIndex = 16;
            this.button_SefareshCake.Text = "سفارش کیک";
            this.button_SefareshCake.UseCompatibleTextRendering = true;
            this.button_SefareshCake.UseVisualStyleBackColor = true;
            this.button_SefareshCake.Click += new System.EventHandler(this.button_SefareshCake_Click);
            //  
            // button_LessFew
            //  
            this.button_LessFew.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_LessFew.Location = new System.Drawing.Point(81, 122);
            this.button_LessFew.Name = "button_LessFew";
            this.button_LessFew.Size = new System.Drawing.Size(83, 40);
            this.button_LessFew.TabIndex = 10;
            this.button_LessFew.Text = "کم";
            this.toolTip1.SetToolTip(this.button_LessFew, "Ctrl-");
            this.button_LessFew.UseCompatibleTextRendering = true;
            this.button_LessFew.UseVisualStyleBackColor = true;
            this.button_LessFew.Click += new System.EventHandler(this.button_LessFew_Click);
            //  
            // button_AddFew
            //  
            this.button_AddFew.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_AddFew.Location = new System.Drawing.Point(0, 122);
            this.button_AddFew.Name = "button_AddFew";
            this.button_AddFew.Size = new System.Drawing.Size(82, 40);
            this.button_AddFew.TabIndex = 9;
            this.button_AddFew.Text = "اضافه";
            this.toolTip1.SetToolTip(this.button_AddFew, "Ctrl+");
            this.button_AddFew.UseCompatibleTextRendering = true;
            this.button_AddFew.UseVisualStyleBackColor = true;
            this.button_AddFew.Click += new System.EventHandler(this.button_AddFew_Click);
            //  
            // button_Farakhani
            //  
            this.button_Farakhani.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_Farakhani.Location = new System.Drawing.Point(0, 42);
            this.button_Farakhani.Name = "button_Farakhani";
            this.button_Farakhani.Size = new System.Drawing.Size(82, 40);
            this.button_Farakhani.TabIndex = 3;
            this.button_Farakhani.Text = "فراخوانی فاکتور";
            this.toolTip1.SetToolTip(this.button_Farakhani, "Alt+F5");
            this.button_Farakhani.UseCompatibleTextRendering = true;
            this.button_Farakhani.UseVisualStyleBackColor = true;
            this.button_Farakhani.Click += new System.EventHandler(this.button_Farakhani_Click);
            //  
            // button_Refresh
            //  
            this.button_Refresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_Refresh.Location = new System.Drawing.Point(81, 42);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new System.Drawing.Size(83, 40);
            this.button_Refresh.TabIndex = 4;
            this.button_Refresh.Text = "نوسازی فاکتور";
            this.toolTip1.SetToolTip(this.button_Refresh, "Ctrl+F5");
            this.button_Refresh.UseCompatibleTextRendering = true;
            this.button_Refresh.UseVisualStyleBackColor = true;
            this.button_Refresh.Visible = false;
            this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
            //  
            // button_Calculator
            //  
            this.button_Calculator.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_Calculator.Location = new System.Drawing.Point(164, 122);
            this.button_Calculator.Name = "button_Calculator";
            this.button_Calculator.Size = new System.Drawing.Size(78, 40);
            this.button_Calculator.TabIndex = 11;
            this.button_Calculator.Text = "ماشین حساب";
            this.toolTip1.SetToolTip(this.button_Calculator, "Ctrl+H");
            this.button_Calculator.UseCompatibleTextRendering = true;
            this.button_Calculator.UseVisualStyleBackColor = true;
            this.button_Calculator.Click += new System.EventHandler(this.button_Calculator_Click);
            //  
            // button_ZakhirehMovaghat
            //  
            this.button_ZakhirehMovaghat.BackColor = System.Drawing.Color.Brown;
            this.button_ZakhirehMovaghat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_ZakhirehMovaghat.ForeColor = System.Drawing.Color.Yellow;
            this.button_ZakhirehMovaghat.Location = new System.Drawing.Point(81, 3);
            this.button_ZakhirehMovaghat.Name = "button_ZakhirehMovaghat";
            this.button_ZakhirehMovaghat.Size = new System.Drawing.Size(83, 40);
            this.button_ZakhirehMovaghat.TabIndex = 1;
            this.button_ZakhirehMovaghat.Text = "ذخیره موقت";
            this.toolTip1.SetToolTip(this.button_ZakhirehMovaghat, "F9");
            this.button_ZakhirehMovaghat.UseCompatibleTextRendering = true;
            this.button_ZakhirehMovaghat.UseVisualStyleBackColor = false;
            this.button_ZakhirehMovaghat.Click += new System.EventHandler(this.button_ZakhirehMovaghat_Click);
            //  
            // button_ZakhirehFori
            //  
            this.button_ZakhirehFori.BackColor = System.Drawing.Color.Yellow;
            this.button_ZakhirehFori.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_ZakhirehFori.ForeColor = System.Drawing.Color.Blue;
            this.button_ZakhirehFori.Location = new System.Drawing.Point(0, 2);
            this.button_ZakhirehFori.Name = "button_ZakhirehFori";
            this.button_ZakhirehFori.Size = new System.Drawing.Size(82, 40);
            this.button_ZakhirehFori.TabIndex = 0;
            this.button_ZakhirehFori.Text = "ذخیره فوری";
            this.toolTip1.SetToolTip(this.button_ZakhirehFori, "F11");
            this.button_ZakhirehFori.UseCompatibleTextRendering = true;
            this.button_ZakhirehFori.UseVisualStyleBackColor = false;
            this.button_ZakhirehFori.Click += new System.EventHandler(this.button_ZakhirehFori_Click);
            //  
            // uiGroupBox4
            //  
            this.uiGroupBox4.Controls.Add(this.checkBox_GetRFIDSharj);
            this.uiGroupBox4.Controls.Add(this.button_GetRFIDSharj);
            this.uiGroupBox4.Controls.Add(this.button_SendToPos);
            this.uiGroupBox4.Controls.Add(this.label26);
            this.uiGroupBox4.Controls.Add(this.label25);
            this.uiGroupBox4.Controls.Add(this.label24);
            this.uiGroupBox4.Controls.Add(this.button_EnteghlVajhPos);
            this.uiGroupBox4.Controls.Add(this.label10);
            this.uiGroupBox4.Controls.Add(this.comboBox_CartBank);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Pos);
            this.uiGroupBox4.Controls.Add(this.label8);
            this.uiGroupBox4.Controls.Add(this.button_EnteghlVajhNesiyeh);
            this.uiGroupBox4.Controls.Add(this.label18);
            this.uiGroupBox4.Controls.Add(this.label20);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Nesiyeh);
            this.uiGroupBox4.Controls.Add(this.button_EnteghlVajhNaghd);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Naghd);
            this.uiGroupBox4.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox4.Location = new System.Drawing.Point(230, 227);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(251, 168);
            this.uiGroupBox4.TabIndex = 14;
            this.uiGroupBox4.Text = "  نحوه تسویه   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            this.uiGroupBox4.Click += new System.EventHandler(this.uiGroupBox4_Click);
            // 
            // checkBox_GetRFIDSharj
            // 
            this.checkBox_GetRFIDSharj.AutoSize = true;
            this.checkBox_GetRFIDSharj.Location = new System.Drawing.Point(12, 119);
            this.checkBox_GetRFIDSharj.Name = "checkBox_GetRFIDSharj";
            this.checkBox_GetRFIDSharj.Size = new System.Drawing.Size(97, 19);
            this.checkBox_GetRFIDSharj.TabIndex = 54;
            this.checkBox_GetRFIDSharj.Text = "استفاده از شارژ";
            this.checkBox_GetRFIDSharj.UseCompatibleTextRendering = true;
            this.checkBox_GetRFIDSharj.UseVisualStyleBackColor = true;
            // 
            // button_GetRFIDSharj
            // 
            this.button_GetRFIDSharj.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_GetRFIDSharj.Location = new System.Drawing.Point(106, 114);
            this.button_GetRFIDSharj.Name = "button_GetRFIDSharj";
            this.button_GetRFIDSharj.Size = new System.Drawing.Size(21, 26);
            this.button_GetRFIDSharj.TabIndex = 16;
            this.button_GetRFIDSharj.Text = "خرج شارژ";
            this.toolTip1.SetToolTip(this.button_GetRFIDSharj, "Ctrl+K");
            this.button_GetRFIDSharj.UseCompatibleTextRendering = true;
            this.button_GetRFIDSharj.UseVisualStyleBackColor = true;
            this.button_GetRFIDSharj.Visible = false;
            this.button_GetRFIDSharj.Click += new System.EventHandler(this.button_GetRFIDSharj_Click);
            //  
            // button_SendToPos
            //  
            this.button_SendToPos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_SendToPos.Location = new System.Drawing.Point(128, 118);
            this.button_SendToPos.Name = "button_SendToPos";
            this.button_SendToPos.Size = new System.Drawing.Size(119, 50);
            this.button_SendToPos.TabIndex = 15;
            this.button_SendToPos.Text = "ارسال به پوز";
            this.toolTip1.SetToolTip(this.button_SendToPos, "F12");
            this.button_SendToPos.UseCompatibleTextRendering = true;
            this.button_SendToPos.UseVisualStyleBackColor = true;
            this.button_SendToPos.Click += new System.EventHandler(this.button_SendToPoa_Click);
            //  
            // label26
            //  
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(126, 98);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 18);
            this.label26.TabIndex = 14;
            this.label26.Text = "Ctrl+Y";
            this.label26.UseCompatibleTextRendering = true;
            //  
            // label25
            //  
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(126, 66);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(36, 18);
            this.label25.TabIndex = 13;
            this.label25.Text = "Ctrl+T";
            this.label25.UseCompatibleTextRendering = true;
            //  
            // label24
            //  
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(126, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 18);
            this.label24.TabIndex = 12;
            this.label24.Text = "Ctrl+R";
            this.label24.UseCompatibleTextRendering = true;
            //  
            // button_EnteghlVajhPos
            //  
            this.button_EnteghlVajhPos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhPos.Location = new System.Drawing.Point(166, 84);
            this.button_EnteghlVajhPos.Name = "button_EnteghlVajhPos";
            this.button_EnteghlVajhPos.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhPos.TabIndex = 5;
            this.button_EnteghlVajhPos.Text = "انتقال وجه Ctrl+L";
            this.toolTip1.SetToolTip(this.button_EnteghlVajhPos, "Ctrl+L");
            this.button_EnteghlVajhPos.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhPos.UseVisualStyleBackColor = true;
            this.button_EnteghlVajhPos.Click += new System.EventHandler(this.button_EnteghlVajhPos_Click);
            this.button_EnteghlVajhPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button_EnteghlVajhPos_KeyDown);
            //  
            // label10
            //  
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(156, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 21);
            this.label10.TabIndex = 11;
            this.label10.Text = "حساب متصل :";
            this.label10.UseCompatibleTextRendering = true;
            //  
            // comboBox_CartBank
            //  
            this.comboBox_CartBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CartBank.DropDownWidth = 300;
            this.comboBox_CartBank.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CartBank.FormattingEnabled = true;
            this.comboBox_CartBank.Location = new System.Drawing.Point(12, 141);
            this.comboBox_CartBank.Name = "comboBox_CartBank";
            this.comboBox_CartBank.Size = new System.Drawing.Size(115, 27);
            this.comboBox_CartBank.TabIndex = 6;
            this.comboBox_CartBank.SelectedIndexChanged += new System.EventHandler(this.comboBox_CartBank_SelectedIndexChanged);
            this.comboBox_CartBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CartBank_KeyDown);
            //  
            // numericEditBox_Pos
            //  
            this.numericEditBox_Pos.DecimalDigits = 0;
            this.numericEditBox_Pos.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Pos.Location = new System.Drawing.Point(11, 81);
            this.numericEditBox_Pos.MaxLength = 13;
            this.numericEditBox_Pos.Name = "numericEditBox_Pos";
            this.numericEditBox_Pos.Size = new System.Drawing.Size(114, 33);
            this.numericEditBox_Pos.TabIndex = 4;
            this.numericEditBox_Pos.Text = "0";
            this.numericEditBox_Pos.UseCompatibleTextRendering = true;
            this.numericEditBox_Pos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Pos_KeyPress);
            this.numericEditBox_Pos.Enter += new System.EventHandler(this.numericEditBox_Pos_Enter);
            this.numericEditBox_Pos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Pos_KeyDown);
            //  
            // label8
            //  
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(127, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 18);
            this.label8.TabIndex = 8;
            this.label8.Text = "کارت :";
            this.toolTip1.SetToolTip(this.label8, "Ctrl+Y");
            this.label8.UseCompatibleTextRendering = true;
            //  
            // button_EnteghlVajhNesiyeh
            //  
            this.button_EnteghlVajhNesiyeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhNesiyeh.Location = new System.Drawing.Point(166, 49);
            this.button_EnteghlVajhNesiyeh.Name = "button_EnteghlVajhNesiyeh";
            this.button_EnteghlVajhNesiyeh.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhNesiyeh.TabIndex = 3;
            this.button_EnteghlVajhNesiyeh.Text = "انتقال وجه Ctrl+K";
            this.toolTip1.SetToolTip(this.button_EnteghlVajhNesiyeh, "Ctrl+K");
            this.button_EnteghlVajhNesiyeh.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhNesiyeh.UseVisualStyleBackColor = true;
            this.button_EnteghlVajhNesiyeh.Click += new System.EventHandler(this.button_EnteghlVajhNesiyeh_Click);
            this.button_EnteghlVajhNesiyeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button_EnteghlVajhNesiyeh_KeyDown);
            //  
            // label18
            //  
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label18.Location = new System.Drawing.Point(128, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 18);
            this.label18.TabIndex = 3;
            this.label18.Text = "نسیه :";
            this.toolTip1.SetToolTip(this.label18, "Ctrl+T");
            this.label18.UseCompatibleTextRendering = true;
            //  
            // label20
            //  
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(132, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 18);
            this.label20.TabIndex = 2;
            this.label20.Text = "نقد :";
            this.toolTip1.SetToolTip(this.label20, "Ctrl+R");
            this.label20.UseCompatibleTextRendering = true;
            //  
            // numericEditBox_Nesiyeh
            //  
            this.numericEditBox_Nesiyeh.DecimalDigits = 0;
            this.numericEditBox_Nesiyeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Nesiyeh.Location = new System.Drawing.Point(11, 46);
            this.numericEditBox_Nesiyeh.MaxLength = 13;
            this.numericEditBox_Nesiyeh.Name = "numericEditBox_Nesiyeh";
            this.numericEditBox_Nesiyeh.Size = new System.Drawing.Size(114, 33);
            this.numericEditBox_Nesiyeh.TabIndex = 2;
            this.numericEditBox_Nesiyeh.Text = "0";
            this.numericEditBox_Nesiyeh.UseCompatibleTextRendering = true;
            this.numericEditBox_Nesiyeh.ValueChanged += new System.EventHandler(this.numericEditBox_Nesiyeh_ValueChanged);
            this.numericEditBox_Nesiyeh.Click += new System.EventHandler(this.numericEditBox_Nesiyeh_Click);
            this.numericEditBox_Nesiyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_ServiceDarsad_KeyPress);
            this.numericEditBox_Nesiyeh.Enter += new System.EventHandler(this.numericEditBox_Nesiyeh_Enter);
            this.numericEditBox_Nesiyeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Nesiyeh_KeyDown);
            //  
            // button_EnteghlVajhNaghd
            //  
            this.button_EnteghlVajhNaghd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhNaghd.Location = new System.Drawing.Point(166, 15);
            this.button_EnteghlVajhNaghd.Name = "button_EnteghlVajhNaghd";
            this.button_EnteghlVajhNaghd.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhNaghd.TabIndex = 1;
            this.button_EnteghlVajhNaghd.Text = "انتقال وجه Ctrl+J";
            this.toolTip1.SetToolTip(this.button_EnteghlVajhNaghd, "Ctrl+J");
            this.button_EnteghlVajhNaghd.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhNaghd.UseVisualStyleBackColor = true;
            this.button_EnteghlVajhNaghd.MouseLeave += new System.EventHandler(this.button_EnteghlVajhNaghd_MouseLeave);
            this.button_EnteghlVajhNaghd.Click += new System.EventHandler(this.button_EnteghlVajhNaghd_Click);
            this.button_EnteghlVajhNaghd.MouseHover += new System.EventHandler(this.button_EnteghlVajhNaghd_MouseHover);
            this.button_EnteghlVajhNaghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button_EnteghlVajhNaghd_KeyDown);
            //  
            // numericEditBox_Naghd
            //  
            this.numericEditBox_Naghd.DecimalDigits = 0;
            this.numericEditBox_Naghd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Naghd.Location = new System.Drawing.Point(11, 11);
            this.numericEditBox_Naghd.MaxLength = 13;
            this.numericEditBox_Naghd.Name = "numericEditBox_Naghd";
            this.numericEditBox_Naghd.Size = new System.Drawing.Size(114, 33);
            this.numericEditBox_Naghd.TabIndex = 7;
            this.numericEditBox_Naghd.Text = "0";
            this.numericEditBox_Naghd.UseCompatibleTextRendering = true;
            this.numericEditBox_Naghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_ServiceDarsad_KeyPress);
            this.numericEditBox_Naghd.Enter += new System.EventHandler(this.numericEditBox_Naghd_Enter);
            this.numericEditBox_Naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Naghd_KeyDown);
            //  
            // uiGroupBox3
            //  
            this.uiGroupBox3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uiGroupBox3.Controls.Add(this.label16);
            this.uiGroupBox3.Controls.Add(this.textBox_DiscountDarsad);
            this.uiGroupBox3.Controls.Add(this.textBox_AfzoodehDarsad);
            this.uiGroupBox3.Controls.Add(this.textBox_ServiceDarsad);
            this.uiGroupBox3.Controls.Add(this.label_GerdShodeh);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_GerdShodeh);
            this.uiGroupBox3.Controls.Add(this.button_MablaghDaryafti);
            this.uiGroupBox3.Controls.Add(this.label15);
            this.uiGroupBox3.Controls.Add(this.label11);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_Afzoodeh);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_Service);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_GhabelePardakht);
            this.uiGroupBox3.Controls.Add(this.label5);
            this.uiGroupBox3.Controls.Add(this.label12);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_TotalPrice);
            this.uiGroupBox3.Controls.Add(this.label17);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_Discount);
            this.uiGroupBox3.Controls.Add(this.label13);
            this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Etched;
            this.uiGroupBox3.Location = new System.Drawing.Point(229, 0);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(251, 221);
            this.uiGroupBox3.TabIndex = 12;
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            this.uiGroupBox3.Click += new System.EventHandler(this.uiGroupBox3_Click);
            //  
            // label16
            //  
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(228, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 25);
            this.label16.TabIndex = 58;
            this.label16.Text = "%";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.UseCompatibleTextRendering = true;
            //  
            // textBox_DiscountDarsad
            //  
            this.textBox_DiscountDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox_DiscountDarsad.Location = new System.Drawing.Point(206, 114);
            this.textBox_DiscountDarsad.MaxLength = 5;
            this.textBox_DiscountDarsad.Name = "textBox_DiscountDarsad";
            this.textBox_DiscountDarsad.Size = new System.Drawing.Size(45, 33);
            this.textBox_DiscountDarsad.TabIndex = 57;
            this.textBox_DiscountDarsad.Text = "0";
            this.textBox_DiscountDarsad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DiscountDarsad.TextChanged += new System.EventHandler(this.textBox_DiscountDarsad_TextChanged);
            this.textBox_DiscountDarsad.Validated += new System.EventHandler(this.textBox_DiscountDarsad_Validated);
            this.textBox_DiscountDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_DiscountDarsad_KeyDown);
            this.textBox_DiscountDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DiscountDarsad_KeyPress);
            this.textBox_DiscountDarsad.Enter += new System.EventHandler(this.textBox_DiscountDarsad_Enter);
            this.textBox_DiscountDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_DiscountDarsad_Validating);
            //  
            // textBox_AfzoodehDarsad
            //  
            this.textBox_AfzoodehDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AfzoodehDarsad.Location = new System.Drawing.Point(206, 78);
            this.textBox_AfzoodehDarsad.MaxLength = 5;
            this.textBox_AfzoodehDarsad.Name = "textBox_AfzoodehDarsad";
            this.textBox_AfzoodehDarsad.Size = new System.Drawing.Size(45, 33);
            this.textBox_AfzoodehDarsad.TabIndex = 56;
            this.textBox_AfzoodehDarsad.Text = "0";
            this.textBox_AfzoodehDarsad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_AfzoodehDarsad.TextChanged += new System.EventHandler(this.textBox_AfzoodehDarsad_TextChanged);
            this.textBox_AfzoodehDarsad.Validated += new System.EventHandler(this.textBox_AfzoodehDarsad_Validated);
            this.textBox_AfzoodehDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AfzoodehDarsad_KeyDown);
            this.textBox_AfzoodehDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AfzoodehDarsad_KeyPress);
            this.textBox_AfzoodehDarsad.Enter += new System.EventHandler(this.textBox_AfzoodehDarsad_Enter);
            this.textBox_AfzoodehDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_AfzoodehDarsad_Validating);
            //  
            // textBox_ServiceDarsad
            //  
            this.textBox_ServiceDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ServiceDarsad.Location = new System.Drawing.Point(206, 41);
            this.textBox_ServiceDarsad.MaxLength = 5;
            this.textBox_ServiceDarsad.Name = "textBox_ServiceDarsad";
            this.textBox_ServiceDarsad.Size = new System.Drawing.Size(45, 33);
            this.textBox_ServiceDarsad.TabIndex = 55;
            this.textBox_ServiceDarsad.Text = "0";
            this.textBox_ServiceDarsad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_ServiceDarsad.TextChanged += new System.EventHandler(this.textBox_ServiceDarsad_TextChanged);
            this.textBox_ServiceDarsad.Validated += new System.EventHandler(this.textBox_ServiceDarsad_Validated);
            this.textBox_ServiceDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ServiceDarsad_KeyDown);
            this.textBox_ServiceDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ServiceDarsad_KeyPress);
            this.textBox_ServiceDarsad.Enter += new System.EventHandler(this.textBox_ServiceDarsad_Enter);
            this.textBox_ServiceDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_ServiceDarsad_Validating);
            //  
            // label_GerdShodeh
            //  
            this.label_GerdShodeh.AutoSize = true;
            this.label_GerdShodeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label_GerdShodeh.Location = new System.Drawing.Point(127, 151);
            this.label_GerdShodeh.Name = "label_GerdShodeh";
            this.label_GerdShodeh.Size = new System.Drawing.Size(54, 21);
            this.label_GerdShodeh.TabIndex = 17;
            this.label_GerdShodeh.Text = "گرد شده";
            this.toolTip1.SetToolTip(this.label_GerdShodeh, "F3");
            this.label_GerdShodeh.UseCompatibleTextRendering = true;
            //  
            // numericEditBox_GerdShodeh
            //  
            this.numericEditBox_GerdShodeh.DecimalDigits = 0;
            this.numericEditBox_GerdShodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_GerdShodeh.Location = new System.Drawing.Point(13, 142);
            this.numericEditBox_GerdShodeh.MaxLength = 7;
            this.numericEditBox_GerdShodeh.Name = "numericEditBox_GerdShodeh";
            this.numericEditBox_GerdShodeh.ReadOnly = true;
            this.numericEditBox_GerdShodeh.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_GerdShodeh.TabIndex = 16;
            this.numericEditBox_GerdShodeh.Text = "0";
            this.toolTip1.SetToolTip(this.numericEditBox_GerdShodeh, "F3");
            this.numericEditBox_GerdShodeh.UseCompatibleTextRendering = true;
            //  
            // button_MablaghDaryafti
            //  
            this.button_MablaghDaryafti.Location = new System.Drawing.Point(195, 147);
            this.button_MablaghDaryafti.Name = "button_MablaghDaryafti";
            this.button_MablaghDaryafti.Size = new System.Drawing.Size(56, 55);
            this.button_MablaghDaryafti.TabIndex = 6;
            this.button_MablaghDaryafti.Text = "محاسبه مبلغ دریافتی";
            this.toolTip1.SetToolTip(this.button_MablaghDaryafti, "Ctrl+D");
            this.button_MablaghDaryafti.UseCompatibleTextRendering = true;
            this.button_MablaghDaryafti.UseVisualStyleBackColor = true;
            this.button_MablaghDaryafti.Click += new System.EventHandler(this.button_MablaghDaryafti_Click);
            //  
            // label15
            //  
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(123, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 21);
            this.label15.TabIndex = 15;
            this.label15.Text = "ارزش افزوده";
            this.label15.UseCompatibleTextRendering = true;
            //  
            // label11
            //  
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(141, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 21);
            this.label11.TabIndex = 14;
            this.label11.Text = "مالیات بر";
            this.label11.UseCompatibleTextRendering = true;
            //  
            // numericEditBox_Afzoodeh
            //  
            this.numericEditBox_Afzoodeh.DecimalDigits = 0;
            this.numericEditBox_Afzoodeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Afzoodeh.Location = new System.Drawing.Point(13, 76);
            this.numericEditBox_Afzoodeh.MaxLength = 10;
            this.numericEditBox_Afzoodeh.Name = "numericEditBox_Afzoodeh";
            this.numericEditBox_Afzoodeh.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_Afzoodeh.TabIndex = 3;
            this.numericEditBox_Afzoodeh.Text = "0";
            this.numericEditBox_Afzoodeh.UseCompatibleTextRendering = true;
            this.numericEditBox_Afzoodeh.ValueChanged += new System.EventHandler(this.numericEditBox_Afzoodeh_ValueChanged);
            this.numericEditBox_Afzoodeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Afzoodeh_KeyPress);
            this.numericEditBox_Afzoodeh.Enter += new System.EventHandler(this.numericEditBox_Afzoodeh_Enter);
            this.numericEditBox_Afzoodeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Afzoodeh_KeyDown);
            //  
            // numericEditBox_Service
            //  
            this.numericEditBox_Service.DecimalDigits = 0;
            this.numericEditBox_Service.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Service.Location = new System.Drawing.Point(13, 43);
            this.numericEditBox_Service.MaxLength = 10;
            this.numericEditBox_Service.Name = "numericEditBox_Service";
            this.numericEditBox_Service.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_Service.TabIndex = 1;
            this.numericEditBox_Service.Text = "0";
            this.numericEditBox_Service.UseCompatibleTextRendering = true;
            this.numericEditBox_Service.ValueChanged += new System.EventHandler(this.numericEditBox_Service_ValueChanged);
            this.numericEditBox_Service.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_ServiceDarsad_KeyPress);
            this.numericEditBox_Service.Enter += new System.EventHandler(this.numericEditBox_Service_Enter);
            this.numericEditBox_Service.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Service_KeyDown);
            //  
            // numericEditBox_GhabelePardakht
            //  
            this.numericEditBox_GhabelePardakht.BackColor = System.Drawing.Color.Black;
            this.numericEditBox_GhabelePardakht.DecimalDigits = 0;
            this.numericEditBox_GhabelePardakht.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_GhabelePardakht.ForeColor = System.Drawing.Color.White;
            this.numericEditBox_GhabelePardakht.Location = new System.Drawing.Point(12, 175);
            this.numericEditBox_GhabelePardakht.Name = "numericEditBox_GhabelePardakht";
            this.numericEditBox_GhabelePardakht.ReadOnly = true;
            this.numericEditBox_GhabelePardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_GhabelePardakht.Size = new System.Drawing.Size(176, 43);
            this.numericEditBox_GhabelePardakht.TabIndex = 10;
            this.numericEditBox_GhabelePardakht.Text = "0";
            this.numericEditBox_GhabelePardakht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_GhabelePardakht.UseCompatibleTextRendering = true;
            this.numericEditBox_GhabelePardakht.Validating += new System.ComponentModel.CancelEventHandler(this.numericEditBox_GhabelePardakht_Validating);
            //  
            // label5
            //  
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(127, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "جمع ناخالص";
            this.label5.UseCompatibleTextRendering = true;
            //  
            // label12
            //  
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(194, 199);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 21);
            this.label12.TabIndex = 9;
            this.label12.Text = "جمع";
            this.label12.UseCompatibleTextRendering = true;
            //  
            // numericEditBox_TotalPrice
            //  
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.DisabledBackColor = System.Drawing.Color.Blue;
            this.numericEditBox_TotalPrice.DisabledForeColor = System.Drawing.Color.Yellow;
            this.numericEditBox_TotalPrice.Enabled = false;
            this.numericEditBox_TotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(13, 10);
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(111, 33);
            this.numericEditBox_TotalPrice.TabIndex = 1;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
        }
    }
}

/*
 * Wires the menus, print-count shortcuts, timers, dialogs and form properties, then resumes layout
 * and ends initialization of the form's containers.
 */
using System;
using System.Collections.Generic;
using System.Printing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Media;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Runs as the last setup step, since it resumes layout of the containers whose
        /// initialization it ends.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.button3.Size = new System.Drawing.Size(89, 35);
            this.button3.TabIndex = 1;
            this.button3.Text = "انصراف ESC";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // checkBox_PrintHavaleh
            // 
            this.checkBox_PrintHavaleh.AutoSize = true;
            this.checkBox_PrintHavaleh.Location = new System.Drawing.Point(209, 23);
            this.checkBox_PrintHavaleh.Name = "checkBox_PrintHavaleh";
            this.checkBox_PrintHavaleh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox_PrintHavaleh.Size = new System.Drawing.Size(72, 19);
            this.checkBox_PrintHavaleh.TabIndex = 4;
            this.checkBox_PrintHavaleh.Text = "چاپ حواله";
            this.checkBox_PrintHavaleh.UseCompatibleTextRendering = true;
            this.checkBox_PrintHavaleh.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تنظيماتToolStripMenuItem,
            this.Report,
            this.عملياتفاكتورToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1276, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // تنظيماتToolStripMenuItem
            // 
            this.تنظيماتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TanzimePrinter,
            this.FewOfPrint});
            this.تنظيماتToolStripMenuItem.Name = "تنظيماتToolStripMenuItem";
            this.تنظيماتToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.تنظيماتToolStripMenuItem.Text = "تنظيمات";
            // 
            // TanzimePrinter
            // 
            this.TanzimePrinter.Name = "TanzimePrinter";
            this.TanzimePrinter.Size = new System.Drawing.Size(157, 22);
            this.TanzimePrinter.Text = "تنظيمات چاپگر";
            this.TanzimePrinter.Click += new System.EventHandler(this.تنظيماتچاپگرToolStripMenuItem_Click);
            // 
            // FewOfPrint
            // 
            this.FewOfPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZeroPrint,
            this.OnePrint,
            this.TwoPrint,
            this.ThreePrint,
            this.FourPrint,
            this.FivePrint,
            this.SixPrint});
            this.FewOfPrint.Name = "FewOfPrint";
            this.FewOfPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FewOfPrint.Size = new System.Drawing.Size(157, 22);
            this.FewOfPrint.Text = "تعداد چاپ فاكتور";
            // 
            // ZeroPrint
            // 
            this.ZeroPrint.Name = "ZeroPrint";
            this.ZeroPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ZeroPrint.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.ZeroPrint.Size = new System.Drawing.Size(121, 22);
            this.ZeroPrint.Text = "0";
            this.ZeroPrint.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // OnePrint
            // 
            this.OnePrint.Checked = true;
            this.OnePrint.CheckOnClick = true;
            this.OnePrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OnePrint.Name = "OnePrint";
            this.OnePrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OnePrint.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.OnePrint.Size = new System.Drawing.Size(121, 22);
            this.OnePrint.Text = "1";
            this.OnePrint.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // TwoPrint
            // 
            this.TwoPrint.Name = "TwoPrint";
            this.TwoPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TwoPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.TwoPrint.Size = new System.Drawing.Size(121, 22);
            this.TwoPrint.Text = "2";
            this.TwoPrint.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // ThreePrint
            // 
            this.ThreePrint.Name = "ThreePrint";
            this.ThreePrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThreePrint.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.ThreePrint.Size = new System.Drawing.Size(121, 22);
            this.ThreePrint.Text = "3";
            this.ThreePrint.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // FourPrint
            // 
            this.FourPrint.Name = "FourPrint";
            this.FourPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FourPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.FourPrint.Size = new System.Drawing.Size(121, 22);
            this.FourPrint.Text = "4";
            this.FourPrint.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // FivePrint
            // 
            this.FivePrint.Name = "FivePrint";
            this.FivePrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FivePrint.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.FivePrint.Size = new System.Drawing.Size(121, 22);
            this.FivePrint.Text = "5";
            this.FivePrint.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // SixPrint
            // 
            this.SixPrint.Name = "SixPrint";
            this.SixPrint.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.SixPrint.Size = new System.Drawing.Size(121, 22);
            this.SixPrint.Text = "6";
            this.SixPrint.Click += new System.EventHandler(this.SixPrint_Click);
            // 
            // Report
            // 
            this.Report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CallerIdReport,
            this.UnknownMobileReport});
            this.Report.Name = "Report";
            this.Report.Size = new System.Drawing.Size(63, 20);
            this.Report.Text = "گزارشات";
            // 
            // CallerIdReport
            // 
            this.CallerIdReport.Name = "CallerIdReport";
            this.CallerIdReport.Size = new System.Drawing.Size(237, 22);
            this.CallerIdReport.Text = "گزارش تماس تلفنی";
            this.CallerIdReport.Click += new System.EventHandler(this.CallerIdReport_Click);
            // 
            // UnknownMobileReport
            // 
            this.UnknownMobileReport.Name = "UnknownMobileReport";
            this.UnknownMobileReport.Size = new System.Drawing.Size(237, 22);
            this.UnknownMobileReport.Text = "گزارش تلفنهای متفرقه ثبت شده";
            this.UnknownMobileReport.Click += new System.EventHandler(this.UnknownMobileReport_Click);
            // 
            // عملياتفاكتورToolStripMenuItem
            // 
            this.عملياتفاكتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZakhirehFori,
            this.ZakhirehMali,
            this.toolStripMenuItem5,
            this.ZakhireMovaghat,
            this.FarakhaniAghlam,
            this.toolStripMenuItem6,
            this.RefreshInvoice,
            this.myCalculator,
            this.toolStripMenuItem7,
            this.Khoroj});
            this.عملياتفاكتورToolStripMenuItem.Enabled = false;
            this.عملياتفاكتورToolStripMenuItem.Name = "عملياتفاكتورToolStripMenuItem";
            this.عملياتفاكتورToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.عملياتفاكتورToolStripMenuItem.Text = "عمليات فاكتور";
            this.عملياتفاكتورToolStripMenuItem.Visible = false;
            this.عملياتفاكتورToolStripMenuItem.Click += new System.EventHandler(this.عملياتفاكتورToolStripMenuItem_Click);
            // 
            // ZakhirehFori
            // 
            this.ZakhirehFori.Enabled = false;
            this.ZakhirehFori.Name = "ZakhirehFori";
            this.ZakhirehFori.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.ZakhirehFori.Size = new System.Drawing.Size(221, 22);
            this.ZakhirehFori.Text = "ذخيره فوري";
            this.ZakhirehFori.Click += new System.EventHandler(this.ذخيرهفوريToolStripMenuItem_Click);
            // 
            // ZakhirehMali
            // 
            this.ZakhirehMali.Enabled = false;
            this.ZakhirehMali.Name = "ZakhirehMali";
            this.ZakhirehMali.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.ZakhirehMali.Size = new System.Drawing.Size(221, 22);
            this.ZakhirehMali.Text = "ذخيره با امور مالي";
            this.ZakhirehMali.Click += new System.EventHandler(this.ذخيرهباامورماليToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(218, 6);
            // 
            // ZakhireMovaghat
            // 
            this.ZakhireMovaghat.Enabled = false;
            this.ZakhireMovaghat.Name = "ZakhireMovaghat";
            this.ZakhireMovaghat.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.ZakhireMovaghat.Size = new System.Drawing.Size(221, 22);
            this.ZakhireMovaghat.Text = "ذخيره موقت";
            this.ZakhireMovaghat.Click += new System.EventHandler(this.ذخيرهموقتToolStripMenuItem_Click);
            // 
            // FarakhaniAghlam
            // 
            this.FarakhaniAghlam.Enabled = false;
            this.FarakhaniAghlam.Name = "FarakhaniAghlam";
            this.FarakhaniAghlam.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt)));
            this.FarakhaniAghlam.Size = new System.Drawing.Size(221, 22);
            this.FarakhaniAghlam.Text = "فراخواني اقلام فاكتور";
            this.FarakhaniAghlam.Click += new System.EventHandler(this.فراخوانياقلامفاكتورموقتToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(218, 6);
            // 
            // RefreshInvoice
            // 
            this.RefreshInvoice.Enabled = false;
            this.RefreshInvoice.Name = "RefreshInvoice";
            this.RefreshInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.RefreshInvoice.Size = new System.Drawing.Size(221, 22);
            this.RefreshInvoice.Text = "نوسازی فاکتور";
            this.RefreshInvoice.Click += new System.EventHandler(this.RefreshInvoice_Click);
            // 
            // myCalculator
            // 
            this.myCalculator.Enabled = false;
            this.myCalculator.Name = "myCalculator";
            this.myCalculator.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.myCalculator.Size = new System.Drawing.Size(221, 22);
            this.myCalculator.Text = "ماشین حساب";
            this.myCalculator.Click += new System.EventHandler(this.myCalculator_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(218, 6);
            // 
            // Khoroj
            // 
            this.Khoroj.Enabled = false;
            this.Khoroj.Name = "Khoroj";
            this.Khoroj.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.Khoroj.Size = new System.Drawing.Size(221, 22);
            this.Khoroj.Text = "خروج";
            this.Khoroj.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // timer_PrinterQueue
            // 
            this.timer_PrinterQueue.Interval = 1000;
            this.timer_PrinterQueue.Tick += new System.EventHandler(this.timer_PrinterQueue_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer_Maifer
            // 
            this.timer_Maifer.Tick += new System.EventHandler(this.timer_Maifer_Tick);
            // 
            // printDialog2
            // 
            this.printDialog2.UseEXDialog = true;
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // InvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 742);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.Name = "InvoiceForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InvoiceForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InvoiceForm_Load);
            this.Enter += new System.EventHandler(this.label5_Click);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_ProductImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ProductImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_LastSpeedInvoice)).EndInit();
            this.uiGroupBox_LastSpeedInvoice.ResumeLayout(false);
            this.uiGroupBox_LastSpeedInvoice.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel_Tel.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel_SpeedInvoiceMovaghat.ResumeLayout(false);
            this.panel_SpeedInvoiceMovaghat.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Defines a list form on BaseList1 that only sets the size and position of the inherited panel,
 * split container, tab page and search controls, and sets its caption. It loads no data of its
 * own, and its Load handler does nothing.
 */
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.Tab;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using System.ComponentModel;
namespace Telbelor.WinUI.Lists
{
    public class KharidSefareshList : BaseList1
    {
        private IContainer components;

        public KharidSefareshList()
        {
            // All layout values are applied while the inherited controls have layout suspended, so
            // they take effect together when layout resumes.
            this.InitializeComponent();
        }
        private void KharidSefareshList_Load(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Size = new System.Drawing.Size(825, 48);
            // splitContainer1
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(825, 438);
            this.splitContainer1.SplitterDistance = 312;
            // tabPage1
            this.tabPage1.Size = new System.Drawing.Size(496, 402);
            // tabControl1
            this.tabControl1.Size = new System.Drawing.Size(504, 434);
            // textBox_Contain
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // radioButton_StartWith
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // KharidSefareshList
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 567);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "KharidSefareshList";
            this.Text = "لیست سفارشات خرید";
            this.Load += new System.EventHandler(this.KharidSefareshList_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

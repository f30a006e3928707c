using System;
using System.Windows.Forms;
namespace Telbelor.WinUI.Lists.HoghoghList
{
    partial class HoghoghDastmozdRizList : BaseList1
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private Button button_ColSetting;
        private Button button_PrintFisheHoghoghi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.button_ColSetting = new System.Windows.Forms.Button();
            this.button_PrintFisheHoghoghi = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 549);
            this.panel1.Size = new System.Drawing.Size(761, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.button_PrintFisheHoghoghi);
            this.splitContainer1.Panel1.Controls.Add(this.button_ColSetting);
            this.splitContainer1.Size = new System.Drawing.Size(761, 490);
            this.splitContainer1.SplitterDistance = 288;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(456, 454);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(464, 486);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // button_ColSetting
            // 
            this.button_ColSetting.Location = new System.Drawing.Point(20, 201);
            this.button_ColSetting.Name = "button_ColSetting";
            this.button_ColSetting.Size = new System.Drawing.Size(250, 66);
            this.button_ColSetting.TabIndex = 9;
            this.button_ColSetting.Text = "تنظیم ستونهای لیست حقوق و دستمزد";
            this.button_ColSetting.UseCompatibleTextRendering = true;
            this.button_ColSetting.UseVisualStyleBackColor = true;
            this.button_ColSetting.Click += new System.EventHandler(this.button_ColSetting_Click);
            // 
            // button_PrintFisheHoghoghi
            // 
            this.button_PrintFisheHoghoghi.Location = new System.Drawing.Point(20, 273);
            this.button_PrintFisheHoghoghi.Name = "button_PrintFisheHoghoghi";
            this.button_PrintFisheHoghoghi.Size = new System.Drawing.Size(250, 66);
            this.button_PrintFisheHoghoghi.TabIndex = 10;
            this.button_PrintFisheHoghoghi.Text = "چاپ فیش حقوقی";
            this.button_PrintFisheHoghoghi.UseCompatibleTextRendering = true;
            this.button_PrintFisheHoghoghi.UseVisualStyleBackColor = true;
            this.button_PrintFisheHoghoghi.Click += new System.EventHandler(this.button_PrintFisheHoghoghi_Click);
            // 
            // HoghoghDastmozdRizList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 630);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "HoghoghDastmozdRizList";
            this.Text = "لیست حقوق و دستمزد کارمندان  ";
            this.Load += new System.EventHandler(this.HoghoghDastmozdRizList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HoghoghDastmozdRizList_FormClosed);
            this.Resize += new System.EventHandler(this.HoghoghDastmozdRizList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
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

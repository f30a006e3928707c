using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms
{
    partial class AndroidDevicesPermisionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            TreeNode treeNode_NewInvoice = new TreeNode("فاکتور فروش جدید");
            TreeNode treeNode_EditInvoice = new TreeNode("اصلاح فاکتور فروش");
            TreeNode treeNode_DeleteInvoice = new TreeNode("حذف فاکتور فروش");

            TreeNode treeNode_NewInvoiceY = new TreeNode("فاکتور برگشت از فروش جدید");
            TreeNode treeNode_EditInvoiceY = new TreeNode("اصلاح فاکتور برگشت از فروش");
            TreeNode treeNode_DeleteInvoiceY = new TreeNode("حذف فاکتور برگشت از فروش");


            TreeNode treeNode_NewPreInvoice = new TreeNode("پیش فاکتور جدید");
            TreeNode treeNode_EditPreInvoice = new TreeNode("اصلاح پیش فاکتور");
            TreeNode treeNode_DeletePreInvoice = new TreeNode("حذف پیش فاکتور");



            TreeNode treeNode_NewGetFromCustomer = new TreeNode("دریافت از طرف حساب جدید");
            TreeNode treeNode_EditGetFromCustomer = new TreeNode("اصلاح دریافت از طرف حساب");
            TreeNode treeNode_DeleteGetFromCustomer= new TreeNode("حذف دریافت از طرف حساب");

            this.label1 = new System.Windows.Forms.Label();
            this.textBox_AndroidDeviceId = new System.Windows.Forms.TextBox();
            this.textBox_VasetehName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Nothing = new System.Windows.Forms.Button();
            this.button_AccessToAllNode = new System.Windows.Forms.Button();
            this.checkBox_ChangeSalePrice = new System.Windows.Forms.CheckBox();
            this.checkBox_MojodiAnbar = new System.Windows.Forms.CheckBox();
            this.checkBox_MoavvaghCustomer = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintMandehOnPrint = new System.Windows.Forms.CheckBox();
            this.checkBox_HavalehAnbar = new System.Windows.Forms.CheckBox();
            this.checkBox_ManualEshantion = new System.Windows.Forms.CheckBox();



            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_ManualEshantion);
            this.uiGroupBox1.Controls.Add(this.checkBox_HavalehAnbar);
            this.uiGroupBox1.Controls.Add(this.checkBox_PrintMandehOnPrint);
            this.uiGroupBox1.Controls.Add(this.checkBox_MoavvaghCustomer);
            this.uiGroupBox1.Controls.Add(this.checkBox_MojodiAnbar);
            this.uiGroupBox1.Controls.Add(this.checkBox_ChangeSalePrice);
            this.uiGroupBox1.Controls.Add(this.treeView1);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(687, 318);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 377);
            this.uiGroupBox2.Size = new System.Drawing.Size(687, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(580, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "شناسه تبلت ";
            // 
            // textBox_AndroidDeviceId
            // 
            this.textBox_AndroidDeviceId.Location = new System.Drawing.Point(197, 5);
            this.textBox_AndroidDeviceId.Name = "textBox_AndroidDeviceId";
            this.textBox_AndroidDeviceId.ReadOnly = true;
            this.textBox_AndroidDeviceId.Size = new System.Drawing.Size(377, 23);
            this.textBox_AndroidDeviceId.TabIndex = 1;
            // 
            // textBox_VasetehName
            // 
            this.textBox_VasetehName.Location = new System.Drawing.Point(197, 34);
            this.textBox_VasetehName.Name = "textBox_VasetehName";
            this.textBox_VasetehName.ReadOnly = true;
            this.textBox_VasetehName.Size = new System.Drawing.Size(377, 23);
            this.textBox_VasetehName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(580, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "نام واسطه";
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(3, 77);
            this.treeView1.Name = "treeView1";
            treeNode_NewInvoice.Name = "NewInvoice";
            treeNode_NewInvoice.Text = "فاکتور فروش جدید";
            treeNode_EditInvoice.Name = "EditInvoice";
            treeNode_EditInvoice.Text = "اصلاح فاکتور فروش";
            treeNode_DeleteInvoice.Name = "DeleteInvoice";
            treeNode_DeleteInvoice.Text = "حذف فاکتور فروش";

            treeNode_NewInvoiceY.Name = "NewInvoiceY";
            treeNode_NewInvoiceY.Text = "فاکتور برگشت از فروش جدید";
            treeNode_EditInvoiceY.Name = "EditInvoiceY";
            treeNode_EditInvoiceY.Text = "اصلاح فاکتور برگشت از فروش";
            treeNode_DeleteInvoiceY.Name = "DeleteInvoiceY";
            treeNode_DeleteInvoiceY.Text = "حذف فاکتور برگشت از فروش";


            treeNode_NewPreInvoice.Name = "NewPreInvoice";
            treeNode_NewPreInvoice.Text = "پیش فاکتور جدید";
            treeNode_EditPreInvoice.Name = "EditPreInvoice";
            treeNode_EditPreInvoice.Text = "اصلاح پیش فاکتور";
            treeNode_DeletePreInvoice.Name = "DeletePreInvoice";
            treeNode_DeletePreInvoice.Text = "حذف پیش فاکتور";



            treeNode_NewGetFromCustomer.Name = "NewGetFromCustomer";
            treeNode_NewGetFromCustomer.Text = "دریافت از طرف حساب جدید";
            treeNode_EditGetFromCustomer.Name = "EditGetFromCustomer";
            treeNode_EditGetFromCustomer.Text = "اصلاح دریافت از طرف حساب";
            treeNode_DeleteGetFromCustomer.Name = "DeleteGetFromCustomer";
            treeNode_DeleteGetFromCustomer.Text = "حذف دریافت از طرف حساب";

            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode_NewInvoice,
            treeNode_EditInvoice,
            treeNode_DeleteInvoice,


            treeNode_NewInvoiceY,
            treeNode_EditInvoiceY,
            treeNode_DeleteInvoiceY,


            treeNode_NewPreInvoice,
            treeNode_EditPreInvoice,
            treeNode_DeletePreInvoice,


            treeNode_NewGetFromCustomer,
            treeNode_EditGetFromCustomer,
            treeNode_DeleteGetFromCustomer});
            this.treeView1.Size = new System.Drawing.Size(254, 238);
            this.treeView1.TabIndex = 5;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_Nothing);
            this.panel1.Controls.Add(this.textBox_VasetehName);
            this.panel1.Controls.Add(this.button_AccessToAllNode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox_AndroidDeviceId);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(681, 75);
            this.panel1.TabIndex = 6;
            // 
            // button_Nothing
            // 
            this.button_Nothing.Location = new System.Drawing.Point(7, 37);
            this.button_Nothing.Name = "button_Nothing";
            this.button_Nothing.Size = new System.Drawing.Size(149, 26);
            this.button_Nothing.TabIndex = 16;
            this.button_Nothing.Text = "دسترسی به هیچکدام";
            this.button_Nothing.UseCompatibleTextRendering = true;
            this.button_Nothing.UseVisualStyleBackColor = true;
            this.button_Nothing.Click += new System.EventHandler(this.button_Nothing_Click);
            // 
            // button_AccessToAllNode
            // 
            this.button_AccessToAllNode.Location = new System.Drawing.Point(7, 5);
            this.button_AccessToAllNode.Name = "button_AccessToAllNode";
            this.button_AccessToAllNode.Size = new System.Drawing.Size(149, 26);
            this.button_AccessToAllNode.TabIndex = 15;
            this.button_AccessToAllNode.Text = "دسترسی به همه";
            this.button_AccessToAllNode.UseCompatibleTextRendering = true;
            this.button_AccessToAllNode.UseVisualStyleBackColor = true;
            this.button_AccessToAllNode.Click += new System.EventHandler(this.button_AccessToAllNode_Click);
            // 
            // checkBox_ChangeSalePrice
            // 
            this.checkBox_ChangeSalePrice.AutoSize = true;
            this.checkBox_ChangeSalePrice.Location = new System.Drawing.Point(510, 93);
            this.checkBox_ChangeSalePrice.Name = "checkBox_ChangeSalePrice";
            this.checkBox_ChangeSalePrice.Size = new System.Drawing.Size(152, 22);
            this.checkBox_ChangeSalePrice.TabIndex = 7;
            this.checkBox_ChangeSalePrice.Text = "اجازه تغییر قیمت فروش";
            this.checkBox_ChangeSalePrice.UseCompatibleTextRendering = true;
            this.checkBox_ChangeSalePrice.UseVisualStyleBackColor = true;
            // 
            // checkBox_MojodiAnbar
            // 
            this.checkBox_MojodiAnbar.AutoSize = true;
            this.checkBox_MojodiAnbar.Location = new System.Drawing.Point(568, 149);
            this.checkBox_MojodiAnbar.Name = "checkBox_MojodiAnbar";
            this.checkBox_MojodiAnbar.Size = new System.Drawing.Size(94, 22);
            this.checkBox_MojodiAnbar.TabIndex = 8;
            this.checkBox_MojodiAnbar.Text = "موجودی انبار";
            this.checkBox_MojodiAnbar.UseCompatibleTextRendering = true;
            this.checkBox_MojodiAnbar.UseVisualStyleBackColor = true;
            // 
            // checkBox_MoavvaghCustomer
            // 
            this.checkBox_MoavvaghCustomer.AutoSize = true;
            this.checkBox_MoavvaghCustomer.Location = new System.Drawing.Point(515, 121);
            this.checkBox_MoavvaghCustomer.Name = "checkBox_MoavvaghCustomer";
            this.checkBox_MoavvaghCustomer.Size = new System.Drawing.Size(147, 22);
            this.checkBox_MoavvaghCustomer.TabIndex = 9;
            this.checkBox_MoavvaghCustomer.Text = "گزارش مشتریان معوق";
            this.checkBox_MoavvaghCustomer.UseCompatibleTextRendering = true;
            this.checkBox_MoavvaghCustomer.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintMandehOnPrint
            // 
            this.checkBox_PrintMandehOnPrint.AutoSize = true;
            this.checkBox_PrintMandehOnPrint.Location = new System.Drawing.Point(484, 205);
            this.checkBox_PrintMandehOnPrint.Name = "checkBox_PrintMandehOnPrint";
            this.checkBox_PrintMandehOnPrint.Size = new System.Drawing.Size(178, 22);
            this.checkBox_PrintMandehOnPrint.TabIndex = 10;
            this.checkBox_PrintMandehOnPrint.Text = "چاپ مانده مشتری در فاکتور";
            this.checkBox_PrintMandehOnPrint.UseCompatibleTextRendering = true;
            this.checkBox_PrintMandehOnPrint.UseVisualStyleBackColor = true;
            // 
            // checkBox_HavalehAnbar
            // 
            this.checkBox_HavalehAnbar.AutoSize = true;
            this.checkBox_HavalehAnbar.Location = new System.Drawing.Point(584, 177);
            this.checkBox_HavalehAnbar.Name = "checkBox_HavalehAnbar";
            this.checkBox_HavalehAnbar.Size = new System.Drawing.Size(78, 22);
            this.checkBox_HavalehAnbar.TabIndex = 11;
            this.checkBox_HavalehAnbar.Text = "حواله انبار";
            this.checkBox_HavalehAnbar.UseCompatibleTextRendering = true;
            this.checkBox_HavalehAnbar.UseVisualStyleBackColor = true;
            // 
            // checkBox_ManualEshantion
            // 
            this.checkBox_ManualEshantion.AutoSize = true;
            this.checkBox_ManualEshantion.Location = new System.Drawing.Point(517, 233);
            this.checkBox_ManualEshantion.Name = "checkBox_ManualEshantion";
            this.checkBox_ManualEshantion.Size = new System.Drawing.Size(145, 22);
            this.checkBox_ManualEshantion.TabIndex = 12;
            this.checkBox_ManualEshantion.Text = "مجوز اشانتیون دستی";
            this.checkBox_ManualEshantion.UseCompatibleTextRendering = true;
            this.checkBox_ManualEshantion.UseVisualStyleBackColor = true;
            // 
            // AndroidDevicesPermisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 444);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AndroidDevicesPermisionForm";
            this.Text = "اعمال محدودیتهای تبلت ویزیتور";
            this.Load += new System.EventHandler(this.AndroidDevicesPermisionForm_Load);
          
            
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_VasetehName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_AndroidDeviceId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox_ChangeSalePrice;
        private System.Windows.Forms.Button button_Nothing;
        private System.Windows.Forms.Button button_AccessToAllNode;
        private System.Windows.Forms.CheckBox checkBox_MojodiAnbar;
        private System.Windows.Forms.CheckBox checkBox_MoavvaghCustomer;
        private System.Windows.Forms.CheckBox checkBox_HavalehAnbar;
        private System.Windows.Forms.CheckBox checkBox_PrintMandehOnPrint;
        private System.Windows.Forms.CheckBox checkBox_ManualEshantion;
    }
}

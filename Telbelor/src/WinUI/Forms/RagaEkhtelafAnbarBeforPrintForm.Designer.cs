using System;

namespace Telbelor.WinUI.Forms
{
    partial class RagaEkhtelafAnbarBeforPrintForm : BaseForm1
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
            this.components = new System.ComponentModel.Container();
            this.radioButton_HasFirstExist = new System.Windows.Forms.RadioButton();
            this.radioButton_NoFirstExist = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_HasFirstExist);
            this.uiGroupBox1.Controls.Add(this.radioButton_NoFirstExist);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 90);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 149);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // radioButton_HasFirstExist
            // 
            this.radioButton_HasFirstExist.AutoSize = true;
            this.radioButton_HasFirstExist.Location = new System.Drawing.Point(60, 20);
            this.radioButton_HasFirstExist.Name = "radioButton_HasFirstExist";
            this.radioButton_HasFirstExist.TabIndex = 0;
            this.radioButton_HasFirstExist.Text = "کالاهای دارای موجودی اول دوره";
            this.radioButton_HasFirstExist.UseCompatibleTextRendering = true;
            this.radioButton_HasFirstExist.UseVisualStyleBackColor = true;
            // 
            // radioButton_NoFirstExist
            // 
            this.radioButton_NoFirstExist.AutoSize = true;
            this.radioButton_NoFirstExist.Location = new System.Drawing.Point(60, 50);
            this.radioButton_NoFirstExist.Name = "radioButton_NoFirstExist";
            this.radioButton_NoFirstExist.TabIndex = 1;
            this.radioButton_NoFirstExist.Text = "کالاهای بدون موجودی اول دوره";
            this.radioButton_NoFirstExist.UseCompatibleTextRendering = true;
            this.radioButton_NoFirstExist.UseVisualStyleBackColor = true;
            // 
            // RagaEkhtelafAnbarBeforPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 216);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RagaEkhtelafAnbarBeforPrintForm";
            this.Text = "RagaEkhtelafAnbarBeforPrintForm";
            this.Load += new System.EventHandler(this.RagaEkhtelafAnbarBeforPrintForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RagaEkhtelafAnbarBeforPrintForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.RadioButton radioButton_HasFirstExist;
        private System.Windows.Forms.RadioButton radioButton_NoFirstExist;
    }
}

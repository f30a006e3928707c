namespace Telbelor.WinUI.Forms
{
    partial class EventViewerList_Form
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label_EventName = new System.Windows.Forms.Label();
            this.textBox_EventName = new System.Windows.Forms.TextBox();
            this.label_EventPlace = new System.Windows.Forms.Label();
            this.textBox_EventPlace = new System.Windows.Forms.TextBox();
            this.label_FromHour = new System.Windows.Forms.Label();
            this.maskedEditBox_FromHour = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_ToHour = new System.Windows.Forms.Label();
            this.maskedEditBox_ToHour = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Comment = new System.Windows.Forms.Label();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.button_New = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.label_EventName);
            this.uiGroupBox1.Controls.Add(this.textBox_EventName);
            this.uiGroupBox1.Controls.Add(this.label_EventPlace);
            this.uiGroupBox1.Controls.Add(this.textBox_EventPlace);
            this.uiGroupBox1.Controls.Add(this.label_FromHour);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromHour);
            this.uiGroupBox1.Controls.Add(this.label_ToHour);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToHour);
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment);
            this.uiGroupBox1.Controls.Add(this.button_New);
            this.uiGroupBox1.Controls.Add(this.button_Delete);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(700, 345);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 404);
            this.uiGroupBox2.Size = new System.Drawing.Size(700, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ثبت  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 15);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(680, 220);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // label_EventName
            // 
            this.label_EventName.Location = new System.Drawing.Point(600, 248);
            this.label_EventName.Name = "label_EventName";
            this.label_EventName.AutoSize = true;
            this.label_EventName.TabIndex = 2;
            this.label_EventName.Text = "عنوان :";
            this.label_EventName.UseCompatibleTextRendering = true;
            // 
            // textBox_EventName
            // 
            this.textBox_EventName.Location = new System.Drawing.Point(330, 245);
            this.textBox_EventName.Name = "textBox_EventName";
            this.textBox_EventName.Size = new System.Drawing.Size(265, 23);
            this.textBox_EventName.MaxLength = 250;
            this.textBox_EventName.TabIndex = 3;
            this.textBox_EventName.TextChanged += new System.EventHandler(this.textBox_EventName_TextChanged);
            // 
            // label_EventPlace
            // 
            this.label_EventPlace.Location = new System.Drawing.Point(270, 248);
            this.label_EventPlace.Name = "label_EventPlace";
            this.label_EventPlace.AutoSize = true;
            this.label_EventPlace.TabIndex = 4;
            this.label_EventPlace.Text = "محل :";
            this.label_EventPlace.UseCompatibleTextRendering = true;
            // 
            // textBox_EventPlace
            // 
            this.textBox_EventPlace.Location = new System.Drawing.Point(10, 245);
            this.textBox_EventPlace.Name = "textBox_EventPlace";
            this.textBox_EventPlace.Size = new System.Drawing.Size(255, 23);
            this.textBox_EventPlace.MaxLength = 250;
            this.textBox_EventPlace.TabIndex = 5;
            // 
            // label_FromHour
            // 
            this.label_FromHour.Location = new System.Drawing.Point(600, 278);
            this.label_FromHour.Name = "label_FromHour";
            this.label_FromHour.AutoSize = true;
            this.label_FromHour.TabIndex = 6;
            this.label_FromHour.Text = "از ساعت :";
            this.label_FromHour.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_FromHour
            // 
            this.maskedEditBox_FromHour.Location = new System.Drawing.Point(535, 275);
            this.maskedEditBox_FromHour.Name = "maskedEditBox_FromHour";
            this.maskedEditBox_FromHour.Size = new System.Drawing.Size(60, 23);
            this.maskedEditBox_FromHour.Mask = "00:00";
            this.maskedEditBox_FromHour.MaxLength = 5;
            this.maskedEditBox_FromHour.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromHour.TabIndex = 7;
            // 
            // label_ToHour
            // 
            this.label_ToHour.Location = new System.Drawing.Point(470, 278);
            this.label_ToHour.Name = "label_ToHour";
            this.label_ToHour.AutoSize = true;
            this.label_ToHour.TabIndex = 8;
            this.label_ToHour.Text = "تا ساعت :";
            this.label_ToHour.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToHour
            // 
            this.maskedEditBox_ToHour.Location = new System.Drawing.Point(405, 275);
            this.maskedEditBox_ToHour.Name = "maskedEditBox_ToHour";
            this.maskedEditBox_ToHour.Size = new System.Drawing.Size(60, 23);
            this.maskedEditBox_ToHour.Mask = "00:00";
            this.maskedEditBox_ToHour.MaxLength = 5;
            this.maskedEditBox_ToHour.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToHour.TabIndex = 9;
            // 
            // label_Comment
            // 
            this.label_Comment.Location = new System.Drawing.Point(600, 308);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.AutoSize = true;
            this.label_Comment.TabIndex = 10;
            this.label_Comment.Text = "توضیحات :";
            this.label_Comment.UseCompatibleTextRendering = true;
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Location = new System.Drawing.Point(10, 305);
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(585, 23);
            this.textBox_Comment.MaxLength = 500;
            this.textBox_Comment.TabIndex = 11;
            // 
            // button_New
            // 
            this.button_New.Location = new System.Drawing.Point(160, 273);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(100, 27);
            this.button_New.TabIndex = 12;
            this.button_New.Text = "جدید";
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(50, 273);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(100, 27);
            this.button_Delete.TabIndex = 13;
            this.button_Delete.Text = "حذف";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EventViewerList_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 471);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EventViewerList_Form";
            this.CancelButton = this.uiButton2;
            this.Text = "EventViewerList_Form";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_EventName;
        private System.Windows.Forms.TextBox textBox_EventName;
        private System.Windows.Forms.Label label_EventPlace;
        private System.Windows.Forms.TextBox textBox_EventPlace;
        private System.Windows.Forms.Label label_FromHour;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromHour;
        private System.Windows.Forms.Label label_ToHour;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToHour;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

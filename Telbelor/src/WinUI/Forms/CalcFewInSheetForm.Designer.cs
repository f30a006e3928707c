namespace Telbelor.WinUI.Forms
{
    partial class CalcFewInSheetForm : BaseForm1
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
            this.label_Sheet = new System.Windows.Forms.Label();
            this.label_SheetValue = new System.Windows.Forms.Label();
            this.label_Piece = new System.Windows.Forms.Label();
            this.label_PieceValue = new System.Windows.Forms.Label();
            this.label_Straight = new System.Windows.Forms.Label();
            this.label_StraightValue = new System.Windows.Forms.Label();
            this.label_Turned = new System.Windows.Forms.Label();
            this.label_TurnedValue = new System.Windows.Forms.Label();
            this.label_FewInSheet = new System.Windows.Forms.Label();
            this.numericEditBox_FewInSheet = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewInSheet);
            this.uiGroupBox1.Controls.Add(this.label_FewInSheet);
            this.uiGroupBox1.Controls.Add(this.label_TurnedValue);
            this.uiGroupBox1.Controls.Add(this.label_Turned);
            this.uiGroupBox1.Controls.Add(this.label_StraightValue);
            this.uiGroupBox1.Controls.Add(this.label_Straight);
            this.uiGroupBox1.Controls.Add(this.label_PieceValue);
            this.uiGroupBox1.Controls.Add(this.label_Piece);
            this.uiGroupBox1.Controls.Add(this.label_SheetValue);
            this.uiGroupBox1.Controls.Add(this.label_Sheet);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 180);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 239);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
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
            // label_Sheet
            // 
            this.label_Sheet.AutoSize = true;
            this.label_Sheet.Location = new System.Drawing.Point(290, 15);
            this.label_Sheet.Name = "label_Sheet";
            this.label_Sheet.Size = new System.Drawing.Size(60, 21);
            this.label_Sheet.TabIndex = 0;
            this.label_Sheet.Text = "ابعاد شیت :";
            this.label_Sheet.UseCompatibleTextRendering = true;
            // 
            // label_SheetValue
            // 
            this.label_SheetValue.AutoSize = true;
            this.label_SheetValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_SheetValue.Location = new System.Drawing.Point(150, 10);
            this.label_SheetValue.Name = "label_SheetValue";
            this.label_SheetValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SheetValue.Size = new System.Drawing.Size(14, 24);
            this.label_SheetValue.TabIndex = 1;
            this.label_SheetValue.Text = "";
            this.label_SheetValue.UseCompatibleTextRendering = true;
            // 
            // label_Piece
            // 
            this.label_Piece.AutoSize = true;
            this.label_Piece.Location = new System.Drawing.Point(290, 45);
            this.label_Piece.Name = "label_Piece";
            this.label_Piece.Size = new System.Drawing.Size(60, 21);
            this.label_Piece.TabIndex = 2;
            this.label_Piece.Text = "ابعاد قطعه :";
            this.label_Piece.UseCompatibleTextRendering = true;
            // 
            // label_PieceValue
            // 
            this.label_PieceValue.AutoSize = true;
            this.label_PieceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_PieceValue.Location = new System.Drawing.Point(150, 40);
            this.label_PieceValue.Name = "label_PieceValue";
            this.label_PieceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_PieceValue.Size = new System.Drawing.Size(14, 24);
            this.label_PieceValue.TabIndex = 3;
            this.label_PieceValue.Text = "";
            this.label_PieceValue.UseCompatibleTextRendering = true;
            // 
            // label_Straight
            // 
            this.label_Straight.AutoSize = true;
            this.label_Straight.Location = new System.Drawing.Point(290, 75);
            this.label_Straight.Name = "label_Straight";
            this.label_Straight.Size = new System.Drawing.Size(60, 21);
            this.label_Straight.TabIndex = 4;
            this.label_Straight.Text = "تعداد در حالت مستقیم :";
            this.label_Straight.UseCompatibleTextRendering = true;
            // 
            // label_StraightValue
            // 
            this.label_StraightValue.AutoSize = true;
            this.label_StraightValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_StraightValue.Location = new System.Drawing.Point(150, 70);
            this.label_StraightValue.Name = "label_StraightValue";
            this.label_StraightValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_StraightValue.Size = new System.Drawing.Size(14, 24);
            this.label_StraightValue.TabIndex = 5;
            this.label_StraightValue.Text = "0";
            this.label_StraightValue.UseCompatibleTextRendering = true;
            // 
            // label_Turned
            // 
            this.label_Turned.AutoSize = true;
            this.label_Turned.Location = new System.Drawing.Point(290, 105);
            this.label_Turned.Name = "label_Turned";
            this.label_Turned.Size = new System.Drawing.Size(60, 21);
            this.label_Turned.TabIndex = 6;
            this.label_Turned.Text = "تعداد در حالت چرخیده :";
            this.label_Turned.UseCompatibleTextRendering = true;
            // 
            // label_TurnedValue
            // 
            this.label_TurnedValue.AutoSize = true;
            this.label_TurnedValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_TurnedValue.Location = new System.Drawing.Point(150, 100);
            this.label_TurnedValue.Name = "label_TurnedValue";
            this.label_TurnedValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TurnedValue.Size = new System.Drawing.Size(14, 24);
            this.label_TurnedValue.TabIndex = 7;
            this.label_TurnedValue.Text = "0";
            this.label_TurnedValue.UseCompatibleTextRendering = true;
            // 
            // label_FewInSheet
            // 
            this.label_FewInSheet.AutoSize = true;
            this.label_FewInSheet.Location = new System.Drawing.Point(290, 140);
            this.label_FewInSheet.Name = "label_FewInSheet";
            this.label_FewInSheet.Size = new System.Drawing.Size(60, 21);
            this.label_FewInSheet.TabIndex = 8;
            this.label_FewInSheet.Text = "تعداد در شیت :";
            this.label_FewInSheet.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewInSheet
            // 
            this.numericEditBox_FewInSheet.DecimalDigits = 0;
            this.numericEditBox_FewInSheet.Location = new System.Drawing.Point(150, 138);
            this.numericEditBox_FewInSheet.MaxLength = 13;
            this.numericEditBox_FewInSheet.Name = "numericEditBox_FewInSheet";
            this.numericEditBox_FewInSheet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_FewInSheet.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_FewInSheet.TabIndex = 9;
            this.numericEditBox_FewInSheet.Text = "0";
            this.numericEditBox_FewInSheet.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_FewInSheet.UseCompatibleTextRendering = true;
            // 
            // CalcFewInSheetForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 306);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CalcFewInSheetForm";
            this.Text = "محاسبه تعداد در شیت";
            this.Load += new System.EventHandler(this.CalcFewInSheetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Sheet;
        private System.Windows.Forms.Label label_SheetValue;
        private System.Windows.Forms.Label label_Piece;
        private System.Windows.Forms.Label label_PieceValue;
        private System.Windows.Forms.Label label_Straight;
        private System.Windows.Forms.Label label_StraightValue;
        private System.Windows.Forms.Label label_Turned;
        private System.Windows.Forms.Label label_TurnedValue;
        private System.Windows.Forms.Label label_FewInSheet;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewInSheet;
    }
}

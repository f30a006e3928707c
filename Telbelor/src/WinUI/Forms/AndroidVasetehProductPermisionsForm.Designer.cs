namespace Telbelor.WinUI.Forms
{
    partial class AndroidVasetehProductPermisionsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AndroidVasetehProductPermisionsForm));
            this.textBox_VasetehName = new System.Windows.Forms.TextBox();
            this.label_VasetehName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DelOneRow = new System.Windows.Forms.ToolStripMenuItem();
            this.DelAllRow = new System.Windows.Forms.ToolStripMenuItem();
            this.uiGroupBox_Pemision = new Janus.Windows.EditControls.UIGroupBox();
            this.button_GoMultiProduct = new System.Windows.Forms.Button();
            this.radioButton_MultiProduct = new System.Windows.Forms.RadioButton();
            this.button_AddToList = new System.Windows.Forms.Button();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductSubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductMainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.radioButton_OneProduct = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductSubGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_ProductMainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_Anbar = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Pemision)).BeginInit();
            this.uiGroupBox_Pemision.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Pemision);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.textBox_VasetehName);
            this.uiGroupBox1.Controls.Add(this.label_VasetehName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(778, 532);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 591);
            this.uiGroupBox2.Size = new System.Drawing.Size(778, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_VasetehName
            // 
            this.textBox_VasetehName.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VasetehName.Location = new System.Drawing.Point(188, 18);
            this.textBox_VasetehName.Name = "textBox_VasetehName";
            this.textBox_VasetehName.ReadOnly = true;
            this.textBox_VasetehName.Size = new System.Drawing.Size(380, 38);
            this.textBox_VasetehName.TabIndex = 3;
            // 
            // label_VasetehName
            // 
            this.label_VasetehName.AutoSize = true;
            this.label_VasetehName.Location = new System.Drawing.Point(574, 28);
            this.label_VasetehName.Name = "label_VasetehName";
            this.label_VasetehName.Size = new System.Drawing.Size(64, 21);
            this.label_VasetehName.TabIndex = 2;
            this.label_VasetehName.Text = "نام بازاریاب";
            this.label_VasetehName.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.gridEX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 224);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 305);
            this.panel1.TabIndex = 4;
            // 
            // gridEX1
            // 
            this.gridEX1.AllowColumnDrag = false;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.gridEX1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.Size = new System.Drawing.Size(768, 301);
            this.gridEX1.TabIndex = 3;
            this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEX1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnButtonClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DelOneRow,
            this.DelAllRow});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 70);
            // 
            // DelOneRow
            // 
            this.DelOneRow.Name = "DelOneRow";
            this.DelOneRow.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.DelOneRow.Size = new System.Drawing.Size(186, 22);
            this.DelOneRow.Text = "حذف یک سطر";
            this.DelOneRow.Click += new System.EventHandler(this.DelOneRow_Click);
            // 
            // DelAllRow
            // 
            this.DelAllRow.Name = "DelAllRow";
            this.DelAllRow.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.DelAllRow.Size = new System.Drawing.Size(186, 22);
            this.DelAllRow.Text = "حذف همه سطرها";
            this.DelAllRow.Click += new System.EventHandler(this.DelAllRow_Click);
            // 
            // uiGroupBox_Pemision
            // 
            this.uiGroupBox_Pemision.Controls.Add(this.button_GoMultiProduct);
            this.uiGroupBox_Pemision.Controls.Add(this.radioButton_MultiProduct);
            this.uiGroupBox_Pemision.Controls.Add(this.button_AddToList);
            this.uiGroupBox_Pemision.Controls.Add(this.comboBox_Product);
            this.uiGroupBox_Pemision.Controls.Add(this.comboBox_ProductSubGroup);
            this.uiGroupBox_Pemision.Controls.Add(this.comboBox_ProductMainGroup);
            this.uiGroupBox_Pemision.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox_Pemision.Controls.Add(this.radioButton_OneProduct);
            this.uiGroupBox_Pemision.Controls.Add(this.radioButton_ProductSubGroup);
            this.uiGroupBox_Pemision.Controls.Add(this.radioButton_ProductMainGroup);
            this.uiGroupBox_Pemision.Controls.Add(this.radioButton_Anbar);
            this.uiGroupBox_Pemision.Location = new System.Drawing.Point(12, 74);
            this.uiGroupBox_Pemision.Name = "uiGroupBox_Pemision";
            this.uiGroupBox_Pemision.Size = new System.Drawing.Size(760, 144);
            this.uiGroupBox_Pemision.TabIndex = 5;
            this.uiGroupBox_Pemision.Text = "انتخاب محدودیت ";
            this.uiGroupBox_Pemision.UseCompatibleTextRendering = true;
            // 
            // button_GoMultiProduct
            // 
            this.button_GoMultiProduct.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_GoMultiProduct.Location = new System.Drawing.Point(242, 62);
            this.button_GoMultiProduct.Name = "button_GoMultiProduct";
            this.button_GoMultiProduct.Size = new System.Drawing.Size(39, 23);
            this.button_GoMultiProduct.TabIndex = 10;
            this.button_GoMultiProduct.Text = "...";
            this.button_GoMultiProduct.UseCompatibleTextRendering = true;
            this.button_GoMultiProduct.UseVisualStyleBackColor = true;
            this.button_GoMultiProduct.Click += new System.EventHandler(this.button_GoMultiProduct_Click);
            // 
            // radioButton_MultiProduct
            // 
            this.radioButton_MultiProduct.AutoSize = true;
            this.radioButton_MultiProduct.Location = new System.Drawing.Point(283, 63);
            this.radioButton_MultiProduct.Name = "radioButton_MultiProduct";
            this.radioButton_MultiProduct.Size = new System.Drawing.Size(133, 22);
            this.radioButton_MultiProduct.TabIndex = 9;
            this.radioButton_MultiProduct.Text = "انتخاب کالا از لیست";
            this.radioButton_MultiProduct.UseCompatibleTextRendering = true;
            this.radioButton_MultiProduct.UseVisualStyleBackColor = true;
            this.radioButton_MultiProduct.CheckedChanged += new System.EventHandler(this.radioButton_MultiProduct_CheckedChanged);
            // 
            // button_AddToList
            // 
            this.button_AddToList.Location = new System.Drawing.Point(6, 86);
            this.button_AddToList.Name = "button_AddToList";
            this.button_AddToList.Size = new System.Drawing.Size(185, 47);
            this.button_AddToList.TabIndex = 8;
            this.button_AddToList.Text = "افزودن به لیست";
            this.button_AddToList.UseVisualStyleBackColor = true;
            this.button_AddToList.Click += new System.EventHandler(this.button_AddToList_Click);
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.DropDownWidth = 350;
            this.comboBox_Product.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.Location = new System.Drawing.Point(6, 19);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(319, 34);
            this.comboBox_Product.TabIndex = 7;
            // 
            // comboBox_ProductSubGroup
            // 
            this.comboBox_ProductSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductSubGroup.DropDownWidth = 250;
            this.comboBox_ProductSubGroup.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_ProductSubGroup.FormattingEnabled = true;
            this.comboBox_ProductSubGroup.Location = new System.Drawing.Point(434, 99);
            this.comboBox_ProductSubGroup.Name = "comboBox_ProductSubGroup";
            this.comboBox_ProductSubGroup.Size = new System.Drawing.Size(198, 34);
            this.comboBox_ProductSubGroup.TabIndex = 6;
            // 
            // comboBox_ProductMainGroup
            // 
            this.comboBox_ProductMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ProductMainGroup.DropDownWidth = 250;
            this.comboBox_ProductMainGroup.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_ProductMainGroup.FormattingEnabled = true;
            this.comboBox_ProductMainGroup.Location = new System.Drawing.Point(434, 59);
            this.comboBox_ProductMainGroup.Name = "comboBox_ProductMainGroup";
            this.comboBox_ProductMainGroup.Size = new System.Drawing.Size(198, 34);
            this.comboBox_ProductMainGroup.TabIndex = 5;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.DropDownWidth = 250;
            this.comboBox_Anbar.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(434, 19);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(198, 34);
            this.comboBox_Anbar.TabIndex = 4;
            // 
            // radioButton_OneProduct
            // 
            this.radioButton_OneProduct.AutoSize = true;
            this.radioButton_OneProduct.Location = new System.Drawing.Point(331, 31);
            this.radioButton_OneProduct.Name = "radioButton_OneProduct";
            this.radioButton_OneProduct.Size = new System.Drawing.Size(85, 22);
            this.radioButton_OneProduct.TabIndex = 3;
            this.radioButton_OneProduct.Text = "کالای خاص";
            this.radioButton_OneProduct.UseCompatibleTextRendering = true;
            this.radioButton_OneProduct.UseVisualStyleBackColor = true;
            this.radioButton_OneProduct.CheckedChanged += new System.EventHandler(this.radioButton_OneProduct_CheckedChanged);
            // 
            // radioButton_ProductSubGroup
            // 
            this.radioButton_ProductSubGroup.AutoSize = true;
            this.radioButton_ProductSubGroup.Location = new System.Drawing.Point(638, 103);
            this.radioButton_ProductSubGroup.Name = "radioButton_ProductSubGroup";
            this.radioButton_ProductSubGroup.Size = new System.Drawing.Size(116, 22);
            this.radioButton_ProductSubGroup.TabIndex = 2;
            this.radioButton_ProductSubGroup.Text = "گروه فرعی خاص";
            this.radioButton_ProductSubGroup.UseCompatibleTextRendering = true;
            this.radioButton_ProductSubGroup.UseVisualStyleBackColor = true;
            this.radioButton_ProductSubGroup.CheckedChanged += new System.EventHandler(this.radioButton_ProductSubGroup_CheckedChanged);
            // 
            // radioButton_ProductMainGroup
            // 
            this.radioButton_ProductMainGroup.AutoSize = true;
            this.radioButton_ProductMainGroup.Location = new System.Drawing.Point(636, 63);
            this.radioButton_ProductMainGroup.Name = "radioButton_ProductMainGroup";
            this.radioButton_ProductMainGroup.Size = new System.Drawing.Size(115, 22);
            this.radioButton_ProductMainGroup.TabIndex = 1;
            this.radioButton_ProductMainGroup.Text = "گروه اصلی خاص";
            this.radioButton_ProductMainGroup.UseCompatibleTextRendering = true;
            this.radioButton_ProductMainGroup.UseVisualStyleBackColor = true;
            this.radioButton_ProductMainGroup.CheckedChanged += new System.EventHandler(this.radioButton_ProductMainGroup_CheckedChanged);
            // 
            // radioButton_Anbar
            // 
            this.radioButton_Anbar.AutoSize = true;
            this.radioButton_Anbar.Checked = true;
            this.radioButton_Anbar.Location = new System.Drawing.Point(675, 31);
            this.radioButton_Anbar.Name = "radioButton_Anbar";
            this.radioButton_Anbar.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Anbar.TabIndex = 0;
            this.radioButton_Anbar.TabStop = true;
            this.radioButton_Anbar.Text = "انبار خاص";
            this.radioButton_Anbar.UseCompatibleTextRendering = true;
            this.radioButton_Anbar.UseVisualStyleBackColor = true;
            this.radioButton_Anbar.CheckedChanged += new System.EventHandler(this.radioButton_Anbar_CheckedChanged);
            // 
            // AndroidVasetehProductPermisionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 658);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AndroidVasetehProductPermisionsForm";
            this.Text = "محدودیت گروه کالا برای بازاریاب";
            this.Load += new System.EventHandler(this.AndroidVasetehProductPermisionsForm_Load);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Pemision)).EndInit();
            this.uiGroupBox_Pemision.ResumeLayout(false);
            this.uiGroupBox_Pemision.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_VasetehName;
        private System.Windows.Forms.Label label_VasetehName;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Pemision;
        private System.Windows.Forms.RadioButton radioButton_ProductMainGroup;
        private System.Windows.Forms.RadioButton radioButton_Anbar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton_MultiProduct;
        private System.Windows.Forms.Button button_AddToList;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.ComboBox comboBox_ProductSubGroup;
        private System.Windows.Forms.ComboBox comboBox_ProductMainGroup;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.RadioButton radioButton_OneProduct;
        private System.Windows.Forms.RadioButton radioButton_ProductSubGroup;
        private System.Windows.Forms.Button button_GoMultiProduct;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DelOneRow;
        private System.Windows.Forms.ToolStripMenuItem DelAllRow;
    }
}

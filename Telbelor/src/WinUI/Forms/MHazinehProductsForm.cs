/*
 * Gathers filter choices for a cost-centre materials report and opens MHazinehProductReportList
 * with them as a modal list. The constructor sets both date bounds to today and fills the
 * cost-centre list and the main group, subgroup and product cascade. The SelectionChangeCommitted
 * handlers refill the lists further down the cascade when the user changes one. The Validating
 * handlers hold focus in a date box until its text is full length and accepted by
 * ShamsiDateIsTrue. The confirm handler copies the checkboxes, lists and radio options into the
 * underscore fields, which persist between clicks while the form stays open, and passes them all
 * to the report list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using System.Data;

namespace Telbelor.WinUI.Forms
{
    public class MHazinehProductsForm : BaseForm1
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// End bound of the date range, with the same 0000/00/00 mask as the start box.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox2;
        /// <summary>
        /// Start bound of the date range. Its text is passed to the report as the from-date when
        /// the date box is checked.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        /// <summary>
        /// Bound to the ExpenseCenter table. SelectedValue gives the ExpenseCenterId column.
        /// </summary>
        private ComboBox comboBox_MHazineh;
        private ComboBox comboBox_Product;
        private ComboBox comboBox_SubGroup;
        private ComboBox comboBox_MainGroup;
        private RadioButton radioButton_Product;
        private RadioButton radioButton_Sub;
        /// <summary>
        /// The four scope options share one group box, so exactly one is checked at a time. This
        /// one starts checked, which yields scope 0.
        /// </summary>
        private RadioButton radioButton_Main;
        private CheckBox checkBox_Date;
        private CheckBox checkBox_Tjammoei;
        private RadioButton radioButton_AllProduct;
        private CheckBox checkBox_MHazineh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private RadioButton radioButton_HavalehOut;
        /// <summary>
        /// Starts checked. Its sibling's Checked value is the first report argument, so the default
        /// run passes false.
        /// </summary>
        private RadioButton radioButton_HavalehIn;

        /// <summary>
        /// All five data-access objects are created in the constructor, after InitializeComponent.
        /// </summary>
        Telbelor.DA.ExpenseCenterDA m_ExpenseCenterDA;
        Telbelor.DA.ProductMainGroupDA m_MainDA;
        Telbelor.DA.ProductSubGroupDA m_SubDA;
        ProductDA m_ProductDA;
        Telbelor.DA.CommonDA m_CommonDA;
        #region Params

        /// <summary>
        /// Filter values handed to the report list. The ids stay 0 until something is assigned.
        /// </summary>
        int _MainId;
        int _SubId;
        int _ProductId;
        int _ExpenseCenterId;
        /// <summary>
        /// Holds the masked start-date text, or an empty string when the date filter is off.
        /// </summary>
        string _FromDate;
        string _ToDate;
        /// <summary>
        /// Copied from the cumulative-display checkbox on each confirm.
        /// </summary>
        bool _Tajammoei;
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_MHazineh = new System.Windows.Forms.ComboBox();
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Main = new System.Windows.Forms.RadioButton();
            this.radioButton_Sub = new System.Windows.Forms.RadioButton();
            this.radioButton_Product = new System.Windows.Forms.RadioButton();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.checkBox_Date = new System.Windows.Forms.CheckBox();
            this.checkBox_Tjammoei = new System.Windows.Forms.CheckBox();
            this.radioButton_AllProduct = new System.Windows.Forms.RadioButton();
            this.checkBox_MHazineh = new System.Windows.Forms.CheckBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_HavalehIn = new System.Windows.Forms.RadioButton();
            this.radioButton_HavalehOut = new System.Windows.Forms.RadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.checkBox_MHazineh);
            this.uiGroupBox1.Controls.Add(this.checkBox_Tjammoei);
            this.uiGroupBox1.Controls.Add(this.checkBox_Date);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox1);
            this.uiGroupBox1.Controls.Add(this.comboBox_MHazineh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(413, 422);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 481);
            this.uiGroupBox2.Size = new System.Drawing.Size(413, 70);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(143, 17);
            this.uiButton2.Size = new System.Drawing.Size(132, 42);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 16);
            this.uiButton1.Size = new System.Drawing.Size(132, 43);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // comboBox_MHazineh
            // 
            this.comboBox_MHazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MHazineh.FormattingEnabled = true;
            this.comboBox_MHazineh.Location = new System.Drawing.Point(85, 117);
            this.comboBox_MHazineh.Name = "comboBox_MHazineh";
            this.comboBox_MHazineh.Size = new System.Drawing.Size(190, 24);
            this.comboBox_MHazineh.TabIndex = 1;
            this.comboBox_MHazineh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MHazineh_SelectionChangeCommitted);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Location = new System.Drawing.Point(156, 147);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(119, 23);
            this.maskedEditBox1.TabIndex = 3;

            this.maskedEditBox1.UseCompatibleTextRendering = true;
            this.maskedEditBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            // 
            // maskedEditBox2
            // 
            this.maskedEditBox2.Location = new System.Drawing.Point(156, 176);
            this.maskedEditBox2.Mask = "0000/00/00";
            this.maskedEditBox2.Name = "maskedEditBox2";
            this.maskedEditBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox2.Size = new System.Drawing.Size(119, 23);
            this.maskedEditBox2.TabIndex = 4;

            this.maskedEditBox2.UseCompatibleTextRendering = true;
            this.maskedEditBox2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox2_Validating);
            // 
            // radioButton_Main
            // 
            this.radioButton_Main.AutoSize = true;
            this.radioButton_Main.Checked = true;
            this.radioButton_Main.Location = new System.Drawing.Point(215, 31);
            this.radioButton_Main.Name = "radioButton_Main";
            this.radioButton_Main.Size = new System.Drawing.Size(82, 22);
            this.radioButton_Main.TabIndex = 5;
            this.radioButton_Main.TabStop = true;
            this.radioButton_Main.Text = "گروه اصلی";
            this.radioButton_Main.UseVisualStyleBackColor = true;
            this.radioButton_Main.UseCompatibleTextRendering = true;
            // 
            // radioButton_Sub
            // 
            this.radioButton_Sub.AutoSize = true;
            this.radioButton_Sub.Location = new System.Drawing.Point(214, 61);
            this.radioButton_Sub.Name = "radioButton_Sub";
            this.radioButton_Sub.Size = new System.Drawing.Size(83, 22);
            this.radioButton_Sub.TabIndex = 6;
            this.radioButton_Sub.TabStop = true;
            this.radioButton_Sub.Text = "گروه فرعی";
            this.radioButton_Sub.UseVisualStyleBackColor = true;
            this.radioButton_Sub.UseCompatibleTextRendering = true;
            // 
            // radioButton_Product
            // 
            this.radioButton_Product.AutoSize = true;
            this.radioButton_Product.Location = new System.Drawing.Point(236, 91);
            this.radioButton_Product.Name = "radioButton_Product";
            this.radioButton_Product.Size = new System.Drawing.Size(61, 22);
            this.radioButton_Product.TabIndex = 7;
            this.radioButton_Product.TabStop = true;
            this.radioButton_Product.Text = "نام کالا";
            this.radioButton_Product.UseVisualStyleBackColor = true;
            this.radioButton_Product.UseCompatibleTextRendering = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(13, 31);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(190, 24);
            this.comboBox_MainGroup.TabIndex = 8;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(13, 61);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(190, 24);
            this.comboBox_SubGroup.TabIndex = 9;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.Location = new System.Drawing.Point(13, 91);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(190, 24);
            this.comboBox_Product.TabIndex = 10;
            // 
            // checkBox_Date
            // 
            this.checkBox_Date.AutoSize = true;
            this.checkBox_Date.Checked = true;
            this.checkBox_Date.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Date.Location = new System.Drawing.Point(293, 162);
            this.checkBox_Date.Name = "checkBox_Date";
            this.checkBox_Date.Size = new System.Drawing.Size(83, 22);
            this.checkBox_Date.TabIndex = 11;
            this.checkBox_Date.Text = "تاریخ مابین";
            this.checkBox_Date.UseVisualStyleBackColor = true;
            this.checkBox_Date.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox_Date.UseCompatibleTextRendering = true;
            // 
            // checkBox_Tjammoei
            // 
            this.checkBox_Tjammoei.AutoSize = true;
            this.checkBox_Tjammoei.Location = new System.Drawing.Point(230, 376);
            this.checkBox_Tjammoei.Name = "checkBox_Tjammoei";
            this.checkBox_Tjammoei.Size = new System.Drawing.Size(146, 22);
            this.checkBox_Tjammoei.TabIndex = 12;
            this.checkBox_Tjammoei.Text = "نمایش بصورت تجمعی";
            this.checkBox_Tjammoei.UseVisualStyleBackColor = true;
            this.checkBox_Tjammoei.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllProduct
            // 
            this.radioButton_AllProduct.AutoSize = true;
            this.radioButton_AllProduct.Location = new System.Drawing.Point(214, 119);
            this.radioButton_AllProduct.Name = "radioButton_AllProduct";
            this.radioButton_AllProduct.Size = new System.Drawing.Size(83, 22);
            this.radioButton_AllProduct.TabIndex = 13;
            this.radioButton_AllProduct.TabStop = true;
            this.radioButton_AllProduct.Text = "همه کالاها";
            this.radioButton_AllProduct.UseVisualStyleBackColor = true;
            this.radioButton_AllProduct.UseCompatibleTextRendering = true;
            // 
            // checkBox_MHazineh
            // 
            this.checkBox_MHazineh.AutoSize = true;
            this.checkBox_MHazineh.Location = new System.Drawing.Point(293, 118);
            this.checkBox_MHazineh.Name = "checkBox_MHazineh";
            this.checkBox_MHazineh.Size = new System.Drawing.Size(83, 22);
            this.checkBox_MHazineh.TabIndex = 14;
            this.checkBox_MHazineh.Text = "مرکز هزینه";
            this.checkBox_MHazineh.UseVisualStyleBackColor = true;
            this.checkBox_MHazineh.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_HavalehOut);
            this.uiGroupBox3.Controls.Add(this.radioButton_HavalehIn);
            this.uiGroupBox3.Location = new System.Drawing.Point(43, 17);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(333, 94);
            this.uiGroupBox3.TabIndex = 15;
            this.uiGroupBox3.Text = "نوع حواله   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_HavalehIn
            // 
            this.radioButton_HavalehIn.AutoSize = true;
            this.radioButton_HavalehIn.Checked = true;
            this.radioButton_HavalehIn.Location = new System.Drawing.Point(110, 22);
            this.radioButton_HavalehIn.Name = "radioButton_HavalehIn";
            this.radioButton_HavalehIn.Size = new System.Drawing.Size(187, 22);
            this.radioButton_HavalehIn.TabIndex = 0;
            this.radioButton_HavalehIn.TabStop = true;
            this.radioButton_HavalehIn.Text = "حواله های ورود به مرکز هزینه";
            this.radioButton_HavalehIn.UseVisualStyleBackColor = true;
            this.radioButton_HavalehIn.UseCompatibleTextRendering = true;
            // 
            // radioButton_HavalehOut
            // 
            this.radioButton_HavalehOut.AutoSize = true;
            this.radioButton_HavalehOut.Location = new System.Drawing.Point(88, 50);
            this.radioButton_HavalehOut.Name = "radioButton_HavalehOut";
            this.radioButton_HavalehOut.Size = new System.Drawing.Size(209, 22);
            this.radioButton_HavalehOut.TabIndex = 1;
            this.radioButton_HavalehOut.Text = "حواله های برگشتی از مرکز هزینه";
            this.radioButton_HavalehOut.UseVisualStyleBackColor = true;
            this.radioButton_HavalehOut.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.radioButton_AllProduct);
            this.uiGroupBox4.Controls.Add(this.comboBox_Product);
            this.uiGroupBox4.Controls.Add(this.radioButton_Product);
            this.uiGroupBox4.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox4.Controls.Add(this.radioButton_Main);
            this.uiGroupBox4.Controls.Add(this.radioButton_Sub);
            this.uiGroupBox4.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox4.Location = new System.Drawing.Point(43, 205);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(333, 147);
            this.uiGroupBox4.TabIndex = 16;
            this.uiGroupBox4.Text = "گروه کالا  ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // MHazinehProductsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 551);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MHazinehProductsForm";
            this.Text = "گزارش مواد و مصالح برای مدیر پیمان";
            this.Load += new System.EventHandler(this.MHazinehProductsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Controls are created first, then the data-access objects, then the default dates and the
        /// bound lists.
        /// </summary>
        public MHazinehProductsForm()
            :base()
        {
            InitializeComponent();
            m_ExpenseCenterDA = new Telbelor.DA.ExpenseCenterDA();
            m_MainDA = new Telbelor.DA.ProductMainGroupDA();
            m_SubDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_CommonDA = new  Telbelor.DA.CommonDA();

            // Both bounds start at today's date converted by MiladiToShamsi, so the default range
            // is a single day.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            // The returned set must hold a table named ExpenseCenter. Tables["..."] gives null for
            // a missing name, which leaves the combo with no data source.
            myDataSet = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
            comboBox_MHazineh.DataSource = myDataSet.Tables["ExpenseCenter"];
            comboBox_MHazineh.DisplayMember = "ExpenseCenterName";
            // DisplayMember and ValueMember name columns of the bound table. Later code reads
            // SelectedValue as the id and converts it with Convert.ToInt32.
            comboBox_MHazineh.ValueMember = "ExpenseCenterId";
            myDataSet = null;

            System.Data.DataSet myDataSet1 = new System.Data.DataSet();
            myDataSet1 = m_MainDA.FindAllMain();
            comboBox_MainGroup.DataSource = myDataSet1.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            myDataSet1 = null;
            // Lists are filled in order main group, then subgroup, then product, because each one
            // is keyed on the value selected in the list before it. An empty list leaves the lists
            // after it unbound.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet myDataSet2 = new System.Data.DataSet();
                // The selected main group id is converted to int before the subgroup lookup, so a
                // boxed 5 becomes 5.
                myDataSet2 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myDataSet2.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myDataSet2 = null;
                
                // SelectedValue is null when the subgroup table is empty, and then the product
                // list stays unbound.
                if (comboBox_SubGroup.SelectedValue !=null)
                {
                    System.Data.DataSet myDataSet3 = new System.Data.DataSet();

                    // Products are filtered by both the selected subgroup id and its main group
                    // id. Both values go through Convert.ToInt32 before being joined into the
                    // clause.
                    myDataSet3 = m_ProductDA.FindAllProductWithoutAnbar
                        (" Where (dbo.Product.ProductSubGroupId =" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " ) AND ( dbo.ProductSubGroup.ProductMainGroupId= " + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ")");
                  
                  
                    // The product table must be named Product for this binding to find it.
                    comboBox_Product.DataSource = myDataSet3.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    myDataSet3 = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Hides the inherited tool strip and shrinks the form by its height so no empty band is
        /// left.
        /// </summary>
        private void MHazinehProductsForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        /// <summary>
        /// The mask 0000/00/00 is 10 characters long, so any other length means the entry is
        /// incomplete. The length test runs first, so ShamsiDateIsTrue only sees full-length text.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                // Select puts the caret back in the box so the user can correct the entry at once.
                this.maskedEditBox1.Select();
                // Cancelling keeps focus in the box until a valid date is entered.
                e.Cancel = true;
                return;
            }
            // The length test has passed, so this decides whether the text is an acceptable date.
            // If it is not, focus stays here.
            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs the same two checks on the end bound. While the date box is unchecked this box is
        /// disabled, so it cannot take focus and the check does not run.
        /// </summary>
        private void maskedEditBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox2.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when DataSource is assigned in
        /// code. Changing the main group therefore reloads the subgroups here and then the products
        /// for the new first subgroup.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet myDataSet2 = new System.Data.DataSet();
                myDataSet2 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myDataSet2.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myDataSet2 = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    System.Data.DataSet myDataSet3 = new System.Data.DataSet();
                    // Uses the same subgroup and main group filter as the constructor, now built
                    // from the new selections.
                    myDataSet3 = m_ProductDA.FindAllProductWithoutAnbar
                        (" Where (dbo.Product.ProductSubGroupId =" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " ) AND ( dbo.ProductSubGroup.ProductMainGroupId= " + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ")");
                    comboBox_Product.DataSource = myDataSet3.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    myDataSet3 = null;
                }
            }
        }

        /// <summary>
        /// Reloads only the product list. The main group id is read again because the product
        /// filter needs both ids.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.SelectedValue != null)
            {
                System.Data.DataSet myDataSet3 = new System.Data.DataSet();
                // For example, subgroup 4 under main group 2 gives " Where
                // (dbo.Product.ProductSubGroupId =4 ) AND (
                // dbo.ProductSubGroup.ProductMainGroupId= 2)".
                myDataSet3 = m_ProductDA.FindAllProductWithoutAnbar
                    (" Where (dbo.Product.ProductSubGroupId =" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + " ) AND ( dbo.ProductSubGroup.ProductMainGroupId= " + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ")");
                comboBox_Product.DataSource = myDataSet3.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                myDataSet3 = null;
            }
        }

        /// <summary>
        /// Keeps the chosen id. The confirm button reads the combo again before opening the report.
        /// </summary>
        private void comboBox_MHazineh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With an empty list SelectedValue is null, and the field keeps its earlier value.
            if (comboBox_MHazineh.SelectedValue != null)
            {
                _ExpenseCenterId = Convert.ToInt32(comboBox_MHazineh.SelectedValue);
            }
        }

        /// <summary>
        /// Copies the filter choices into the fields and opens the report list modally. A missing
        /// group, subgroup or product only shows a message; the matching field keeps its earlier
        /// value, 0 on first use.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {


            // 0 is sent as the cost-centre id when the cost-centre box is unchecked.
            if (this.checkBox_MHazineh.Checked)
            {
                // With the box checked but no cost centre in the list, only the message is shown.
                // The run goes on, and _ExpenseCenterId keeps whatever it held before.
                if (this.comboBox_MHazineh.SelectedValue == null)
                {
                    MessageBox.Show("مرکز هزینه تعریف نشده است");
                    
                }

                else
                {
                    _ExpenseCenterId = Convert.ToInt32(this.comboBox_MHazineh.SelectedValue);
                    
                }

            }

            else
                _ExpenseCenterId = 0;

            // All three ids are collected whatever scope is chosen, so with the all-products
            // option the list still receives the current selections.
            if (this.comboBox_MainGroup.SelectedValue == null)
            {
                MessageBox.Show("گروه اصلی تعریف نشده است");
                
            }
            else
            {
                _MainId = Convert.ToInt32(this.comboBox_MainGroup.SelectedValue);
            }
            if (this.comboBox_SubGroup.SelectedValue == null)
            {
                MessageBox.Show("گروه فرعی تعریف نشده است");
               
            }
            else
            {
                _SubId = Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
            }
            if (this.comboBox_Product.SelectedValue == null)
            {
                MessageBox.Show("کالا تعریف نشده است");
               
            }
            else
            {
                _ProductId = Convert.ToInt32(this.comboBox_Product.SelectedValue);
            }

            // Only the checkbox state decides the dates. The boxes' Validating handlers have
            // already run when focus left them.
            if (checkBox_Date.Checked == true)
            {
                _FromDate = maskedEditBox1.Text;
                _ToDate = maskedEditBox2.Text;
            }
            else
            {
                // With the date filter off, both bounds go to the report as empty strings rather
                // than as the boxes' text.
                _FromDate = "";
                _ToDate = "";
            }

            _Tajammoei = checkBox_Tjammoei.Checked;

            // 0 means main group, 1 subgroup, 2 single product and 3 all products. For example,
            // with the subgroup option picked the list gets 1 together with the main, sub and
            // product ids.
            int ProductType = 0;
            // With the main group option checked, neither branch runs and ProductType stays 0.
            if (this.radioButton_Sub.Checked)
            {

                ProductType = 1;
            }
            else if (this.radioButton_Product.Checked)
            {

                ProductType = 2;
            }
            // This is a separate if rather than another else-if, so the all-products option sets 3
            // whatever the earlier branches chose.
            if (this.radioButton_AllProduct.Checked)
            {
                ProductType = 3;
            }


            // The arguments are, in order: the return flag, the cost centre, the main, sub and
            // product ids, the two dates, the cumulative flag and the scope.
            Telbelor.WinUI.Lists.MHazinehProductReportList myList;

            // The first argument is true for returns from the cost centre and false for issues to
            // it, following the two options in the transfer-type box.
            myList = new Telbelor.WinUI.Lists.MHazinehProductReportList(this.radioButton_HavalehOut.Checked, _ExpenseCenterId, _MainId,
                _SubId, _ProductId, _FromDate, _ToDate, _Tajammoei, ProductType);
            // ShowDialog blocks until the list closes. This form stays open, and the fields keep
            // their values for the next run.
            myList.ShowDialog();

        }

        /// <summary>
        /// Turns both date boxes on or off together with the date-range box.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The date box starts checked, so both boxes start enabled. The handler runs only when
            // the box is toggled.
            this.maskedEditBox1.Enabled = this.checkBox_Date.Checked;
            this.maskedEditBox2.Enabled = this.checkBox_Date.Checked;
        }

        /// <summary>
        /// Closes the form without opening the report. None of the filter fields is used after
        /// this.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}

/*
 * Lets the user view and edit the product restrictions of one marketer, held in an unbound grid,
 * and collects them into a list when the OK button is clicked. The constructor loads the choice
 * lists and the marketer's saved restrictions into the grid. Each row stores a permission type (1
 * warehouse, 2 main group, 3 sub group, 4 product), the chosen record id and two display names.
 * The radio buttons choose which combo feeds "Add to list", and the delete handlers remove grid
 * rows, behind an optional password check. On OK the grid is read back row by row into MyList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class AndroidVasetehProductPermisionsForm : BaseForm1
    {
        /// <summary>
        /// Customer id of the marketer, taken from the CustomerData passed to the constructor;
        /// every row built on OK is stamped with it.
        /// </summary>
        int _VasetehId = 0;

        AndroidVasetehProductPermisionsDA m_AndroidVasetehProductPermisionsDA;
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        ProductDA m_ProductDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Holds the saved restrictions after the constructor runs, and is replaced by a fresh list
        /// built from the grid when OK is clicked. Nothing in this form writes it to the data
        /// layer.
        /// </summary>
        public IList<AndroidVasetehProductPermisionsDATA> MyList;

        public AndroidVasetehProductPermisionsForm(CustomerData myCust)
        {
            InitializeComponent();

            m_AndroidVasetehProductPermisionsDA = new AndroidVasetehProductPermisionsDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();


            textBox_VasetehName.Text = myCust.FullName;
            _VasetehId = myCust.CustomerId;


            // Only the warehouse combo stays enabled at first, which matches the warehouse radio
            // button being checked by default. The radio handlers keep exactly one input enabled
            // after this.
            comboBox_ProductMainGroup.Enabled = false;
            comboBox_ProductSubGroup.Enabled = false;
            comboBox_Product.Enabled = false;
            button_GoMultiProduct.Enabled = false;

            System.Data.DataSet ds1 = new System.Data.DataSet();
            ds1 = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = ds1.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds1 = null;

            System.Data.DataSet ds2 = new System.Data.DataSet();
            ds2 = m_ProductMainGroupDA.FindAllMain();
            comboBox_ProductMainGroup.DataSource = ds2.Tables["ProductMainGroup"];
            comboBox_ProductMainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_ProductMainGroup.ValueMember = "ProductMainGroupId";
            ds2 = null;

            System.Data.DataSet ds3 = new System.Data.DataSet();
            // The sub group list is sorted by main group name, then sub group name, and shows the
            // combined "MainSub" column so that sub groups with the same name under different main
            // groups can be told apart.
            ds3 = m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
            comboBox_ProductSubGroup.DataSource = ds3.Tables["ProductSubGroup"];
            comboBox_ProductSubGroup.DisplayMember = "MainSub";
            comboBox_ProductSubGroup.ValueMember = "ProductSubGroupId";
            ds3 = null;

            System.Data.DataSet ds4 = new System.Data.DataSet();
            // Only active products are offered.
            ds4 = m_ProductDA.FindAllProduct(" where (IsActive=1) ");
            comboBox_Product.DataSource = ds4.Tables["Product"];
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            ds4 = null;

            MyList = m_AndroidVasetehProductPermisionsDA.FindAllAndroidVasetehProductPermisionsForVaseteh(_VasetehId);

            // Clears existing records. Each pass selects row 0 and deletes it if it is a record.
            // The count is RowCount minus one, fixed before any deletion: with RowCount 4, count
            // is 3 and row 0 is deleted three times.
            for (int i = 0, count = gridEX1.RowCount - 1; i < count; i++)
            {
                gridEX1.Row = 0;
                if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                }
            }

            // Rebuilds one grid row per saved restriction, in list order. Row i holds MyList[i],
            // so RowNumber is i + 1: the third item gets 3.
            for (int i = 0; i < MyList.Count; i++)
            {
                gridEX1.AddItem();
                gridEX1.Row = i;
                gridEX1.SetValue("PermisionType", MyList[i].PermisionType);
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                gridEX1.SetValue("PermisionId", MyList[i].PermisionId);

                // The type code chooses which data access object resolves PermisionId to a display
                // name. A type outside 1 to 4 leaves both name columns unset.
                switch (MyList[i].PermisionType)
                {
                    case 1:    // Anbar
                        gridEX1.SetValue("PermisionGroupName", "انبار");
                        gridEX1.SetValue("PermisionName", m_AnbarDA.GetById(MyList[i].PermisionId).AnbarName);
                        break;
                    case 2:    // ProductMainGroup
                        gridEX1.SetValue("PermisionGroupName", "گروه اصلی");
                        gridEX1.SetValue("PermisionName", m_ProductMainGroupDA.GetById(MyList[i].PermisionId).ProductMainGroupName);
                        break;
                    case 3:    // ProductSubGroup
                        gridEX1.SetValue("PermisionGroupName", "گروه فرعی");
                        gridEX1.SetValue("PermisionName", m_ProductSubGroupDA.GetById(MyList[i].PermisionId).ProductSubGroupName);
                        break;
                    case 4:    // Product
                        gridEX1.SetValue("PermisionGroupName", "کالا");
                        gridEX1.SetValue("PermisionName", m_ProductDA.GetById(MyList[i].PermisionId).ProductName);
                        break;
                }
            }

            // Appends a blank item, moves to it and deletes it straight away, so the records added
            // above are the rows that remain. button_AddToList_Click ends with the same three
            // steps.
            gridEX1.AddItem();
            gridEX1.Row = gridEX1.RowCount - 1;
            gridEX1.CurrentRow.Delete();
        }

        /// <summary>
        /// Hides the toolbar and shrinks the form by its height, so the client area keeps its
        /// layout. Hiding the single-product and multi-product options leaves warehouse, main group
        /// and sub group as the only choices shown.
        /// </summary>
        private void AndroidVasetehProductPermisionsForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            radioButton_OneProduct.Visible = false;
            comboBox_Product.Visible = false;
            radioButton_MultiProduct.Visible = false;
            button_GoMultiProduct.Visible = false;
            // When "PakhsheSard" is found past the first character of the kit string, the
            // warehouse option is hidden too. Checking the main group radio fires its
            // CheckedChanged handler, which enables the main group combo and disables the
            // warehouse combo.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                radioButton_Anbar.Visible = false;
                comboBox_Anbar.Visible = false;
                radioButton_ProductMainGroup.Checked = true;
            }
        }

        /// <summary>
        /// Opens the product list as a modal dialog. No selection from it is read back here.
        /// </summary>
        private void button_GoMultiProduct_Click(object sender, EventArgs e)
        {
            ProductsList frm = new ProductsList("ProductName", ' ', 'F', false, false);
            frm.ShowDialog();
        }

        /// <summary>
        /// Each radio handler acts only when its own button becomes checked. The one being
        /// unchecked also fires CheckedChanged, but its Checked test fails, so only the new choice
        /// sets the Enabled states.
        /// </summary>
        private void radioButton_ProductMainGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductMainGroup.Checked)
            {
                comboBox_ProductMainGroup.Enabled = true;
                comboBox_Anbar.Enabled = false;
                comboBox_ProductSubGroup.Enabled = false;
                comboBox_Product.Enabled = false;
                button_GoMultiProduct.Enabled = false;
            }
        }

        private void radioButton_ProductSubGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductSubGroup.Checked)
            {
                comboBox_ProductMainGroup.Enabled = false;
                comboBox_Anbar.Enabled = false;
                comboBox_ProductSubGroup.Enabled = true;
                comboBox_Product.Enabled = false;
                button_GoMultiProduct.Enabled = false;
            }
        }

        private void radioButton_OneProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_OneProduct.Checked)
            {
                comboBox_ProductMainGroup.Enabled = false;
                comboBox_Anbar.Enabled = false;
                comboBox_ProductSubGroup.Enabled = false;
                comboBox_Product.Enabled = true;
                button_GoMultiProduct.Enabled = false;
            }
        }

        private void radioButton_MultiProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_MultiProduct.Checked)
            {
                comboBox_ProductMainGroup.Enabled = false;
                comboBox_Anbar.Enabled = false;
                comboBox_ProductSubGroup.Enabled = false;
                comboBox_Product.Enabled = false;
                button_GoMultiProduct.Enabled = true;
            }
        }

        private void radioButton_Anbar_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Anbar.Checked)
            {
                comboBox_ProductMainGroup.Enabled = false;
                comboBox_Anbar.Enabled = true;
                comboBox_ProductSubGroup.Enabled = false;
                comboBox_Product.Enabled = false;
                button_GoMultiProduct.Enabled = false;
            }
        }

        /// <summary>
        /// Works out the type from the checked radio button. Later tests override earlier ones, and
        /// 1 stays as the fallback if none matches. Both product options give 4.
        /// </summary>
        private void button_AddToList_Click(object sender, EventArgs e)
        {
            int _Mode = 1;
            if (radioButton_Anbar.Checked) _Mode = 1;
            if (radioButton_ProductMainGroup.Checked) _Mode = 2;
            if (radioButton_ProductSubGroup.Checked) _Mode = 3;
            if (radioButton_OneProduct.Checked || radioButton_MultiProduct.Checked) _Mode = 4;

            // Each case appends a row at the bottom and fills it from the matching combo.
            // SelectedValue is passed through Convert.ToInt32, which turns a null value into 0.
            // The display text is the combo's visible text.
            switch (_Mode)
            {
                case 1:
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.SetValue("PermisionType", _Mode);
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("PermisionId", Convert.ToInt32(comboBox_Anbar.SelectedValue));
                    gridEX1.SetValue("PermisionGroupName", "انبار");
                    gridEX1.SetValue("PermisionName", comboBox_Anbar.Text);
                    break;

                case 2:
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.SetValue("PermisionType", _Mode);
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("PermisionId", Convert.ToInt32(comboBox_ProductMainGroup.SelectedValue));
                    gridEX1.SetValue("PermisionGroupName", "گروه اصلی");
                    gridEX1.SetValue("PermisionName", comboBox_ProductMainGroup.Text);
                    break;

                case 3:
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.SetValue("PermisionType", _Mode);
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("PermisionId", Convert.ToInt32(comboBox_ProductSubGroup.SelectedValue));
                    gridEX1.SetValue("PermisionGroupName", "گروه فرعی");
                    gridEX1.SetValue("PermisionName", comboBox_ProductSubGroup.Text);
                    break;

                // Case 4 reads comboBox_Product whether it was reached from the single-product or
                // the multi-product option.
                case 4:
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.SetValue("PermisionType", _Mode);
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("PermisionId", Convert.ToInt32(comboBox_Product.SelectedValue));
                    gridEX1.SetValue("PermisionGroupName", "کالا");
                    gridEX1.SetValue("PermisionName", comboBox_Product.Text);
                    break;
            }

            gridEX1.AddItem();
            gridEX1.Row = gridEX1.RowCount - 1;
            gridEX1.CurrentRow.Delete();
        }

        /// <summary>
        /// Column buttons act only on a row whose PermisionId is not null. Only the "DelRow"
        /// column's button deletes.
        /// </summary>
        private void gridEX1_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (gridEX1.GetValue("PermisionId") != null)
            {
                switch (e.Column.Key)
                {
                    case "DelRow":
                        DelOneRowInList();
                        return;
                }
            }
        }

        /// <summary>
        /// Deletes the current grid row, after up to two gates. Non-supervisors must pass a
        /// password check when the "NotAlowForDelRow" setting is on. Then a per-machine setting
        /// decides whether to ask for confirmation.
        /// </summary>
        private void DelOneRowInList()
        {
            bool result = false;
            // Supervisors, and everyone when the setting is off, skip the password dialog and get
            // result = true. Cancelling the dialog or entering a wrong password leaves result
            // false, and the method returns below.
            if (!HomePage.CurrentUser_Data.SuperVisor && (m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow")))
            {
                SecurityForDelRowForm frm = new SecurityForDelRowForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string _Ramz = frm._Ramz;
                    string _MainPass = m_SoftwareSettingDA.GetStringByName("SecurityForDelRow");

                    // The stored "SecurityForDelRow" setting is kept encrypted, so it is decrypted
                    // before the exact, case-sensitive comparison with the text entered in the
                    // dialog.
                    _MainPass = Telbelor.DA.EncryptionDA.Decrypt(_MainPass, "ENCRYPTION_KEY_PLACEHOLDER");
                    if (_Ramz == _MainPass)
                    {
                        result = true;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                result = true;
            }
            if (!result) return;

            // Only record rows are deleted, so the new-row or total row at the bottom is left
            // alone.
            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
            {
                // The "QuestionBeforDel" setting is looked up under this computer's host name,
                // trimmed and lowercased, so each machine can choose whether deletion asks for
                // confirmation first.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Moves the current column to RowNumber before deleting, then refreshes so
                        // the grid repaints without the row.
                        gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                        gridEX1.CurrentRow.Delete();
                        gridEX1.Refresh();
                    }
                }
                else
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                    gridEX1.CurrentRow.Delete();
                    gridEX1.Refresh();
                }
            }
        }

        /// <summary>
        /// Same password gate as DelOneRowInList, then one confirmation that is always shown. After
        /// that it clears the grid with the same row-0 loop as the constructor.
        /// </summary>
        private void DellAllRowInvoice()
        {
            bool result = false;
            if (!HomePage.CurrentUser_Data.SuperVisor && (m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow")))
            {
                SecurityForDelRowForm frm = new SecurityForDelRowForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string _Ramz = frm._Ramz;
                    string _MainPass = m_SoftwareSettingDA.GetStringByName("SecurityForDelRow");

                    _MainPass = Telbelor.DA.EncryptionDA.Decrypt(_MainPass, "ENCRYPTION_KEY_PLACEHOLDER");
                    if (_Ramz == _MainPass)
                    {
                        result = true;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                result = true;
            }
            if (!result) return;

            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
            {
                gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                for (int i = 0, count = gridEX1.RowCount - 1; i < count; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
                // Returns focus to the grid at its first row, in the group name column, ready for
                // further editing.
                gridEX1.Select();
                gridEX1.Row = 0;
                gridEX1.Col = gridEX1.RootTable.Columns["PermisionGroupName"].Index;
            }
        }

        /// <summary>
        /// Reached from the context menu or F4. After the deletion it focuses the grid and sends an
        /// Enter key press to it.
        /// </summary>
        private void DelOneRow_Click(object sender, EventArgs e)
        {
            DelOneRowInList();
            gridEX1.Select();
            SendKeys.Send("{ENTER}");
        }

        /// <summary>
        /// Reached from the context menu or F8.
        /// </summary>
        private void DelAllRow_Click(object sender, EventArgs e)
        {
            DellAllRowInvoice();
            gridEX1.Select();
        }

        /// <summary>
        /// This button's DialogResult is OK, so the form closes after this handler runs. MyList
        /// then holds one entry per grid row, with the marketer id, type and record id; the display
        /// names are not carried over.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            MyList = new List<AndroidVasetehProductPermisionsDATA>();

            // Loops over every row that RowCount reports. Each value is converted through
            // ToString, so a row with an empty PermisionType or PermisionId cell would throw here.
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                AndroidVasetehProductPermisionsDATA m_AndroidVasetehProductPermisions = new AndroidVasetehProductPermisionsDATA();
                gridEX1.Row = i;

                m_AndroidVasetehProductPermisions.VasetehId = _VasetehId;
                m_AndroidVasetehProductPermisions.PermisionType = Convert.ToInt32(gridEX1.GetValue("PermisionType").ToString());
                m_AndroidVasetehProductPermisions.PermisionId = Convert.ToInt32(gridEX1.GetValue("PermisionId").ToString());
                this.MyList.Add(m_AndroidVasetehProductPermisions);

            }
        }
    }
}

/*
 * Shows a list of companion records in a grid, lets the user edit, add or remove them through
 * dialogs, and turns the grid back into a list of data objects. The constructor takes the caller's
 * list and copies it into grid rows. Most columns are hidden and only carry values for the edit
 * dialog and for rebuilding. The edit handler and uiButton1_Click turn cells back into
 * Room_Customer_HamrahDATA, so column names and value conversions must match in all three places.
 * Window position and size are saved per user on close and restored on load under the same four
 * setting keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class HotelHamrahanList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Starts as the list passed to the constructor. uiButton1_Click replaces it with a new
        /// list built from the grid, so a caller holding the old reference does not see the rebuilt
        /// contents.
        /// </summary>
        public IList<Room_Customer_HamrahDATA> Customer_HamrahList;
        private Room_Customer_HamrahDA m_Room_Customer_HamrahDA;
        private CommonDA m_CommonDA;
        private NesbatDA m_NesbatDA;
        private CountryDA m_CountryDA;
        /// <summary>
        /// A static field shared by every instance, holding this form's grid. It is reassigned at
        /// the end of each constructor, so it points at the grid of the most recently created list
        /// form.
        /// </summary>
        public static DataGridView dv;
        private SetupNetDA m_SetupNetDA;

        /// <summary>
        /// The list must not be null, because its Count drives the row loop. Each item must also
        /// have TheNesbat and TheCountry set, since their name properties are read directly while
        /// the rows are filled.
        /// </summary>
        public HotelHamrahanList(IList<Room_Customer_HamrahDATA> _Customer_HamrahList)
        {

            InitializeComponent();
            m_Room_Customer_HamrahDA = new Room_Customer_HamrahDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_NesbatDA = new NesbatDA();
            m_CountryDA = new CountryDA();
            Text = "همراه ها";
            tabControl1.TabPages[0].Text = "ليست همراه ها";
            // Collapsing Panel1 hides the search side of the split container, so only the grid tab
            // is shown.
            splitContainer1.Panel1Collapsed = true;
            Customer_HamrahList = _Customer_HamrahList;

            #region Grid
            // Column names here are the keys used in every Cells lookup in this class. Renaming
            // one means changing the fill loop, the edit handler and uiButton1_Click together.
            // Columns with an empty header are the ones hidden below.
            dataGridView1.Columns.Add("Room_Customer_HamrahId", "");
            dataGridView1.Columns.Add("CustomerName", "نام همراه");
            dataGridView1.Columns.Add("NesbatId", "");
            dataGridView1.Columns.Add("NesbatName", "نسبت فامیلی");
            dataGridView1.Columns.Add("MelliCode", "کد ملی");
            dataGridView1.Columns.Add("Tel", "");
            dataGridView1.Columns.Add("Mobile", "");
            dataGridView1.Columns.Add("FatherName", "");
            dataGridView1.Columns.Add("Sex", "");
            dataGridView1.Columns.Add("SodoorLocation", "");
            dataGridView1.Columns.Add("MosaferType", "");
            dataGridView1.Columns.Add("BirthDay", "");
            dataGridView1.Columns.Add("CountryId", "");
            dataGridView1.Columns.Add("CountryName", "تابعیت");
            dataGridView1.Columns.Add("GozarNameh", "");
            dataGridView1.Columns.Add("Shenasnameh", "");
            dataGridView1.Columns.Add("Govahinameh", "");
            dataGridView1.Columns.Add("CarteMelli", "");
            dataGridView1.Columns.Add("Sayer", "");
            dataGridView1.Columns.Add("SayerText", "");
            dataGridView1.Columns.Add("KhodroType", "");
            dataGridView1.Columns.Add("KhodroColor", "");
            dataGridView1.Columns.Add("KhodroPelak", "");
            dataGridView1.Columns.Add("GozarnamehNumber", "شماره گذرنامه");
            dataGridView1.Columns.Add("GozarnamehType", "");
            dataGridView1.Columns.Add("GozarnamehExpireDate", "");
            dataGridView1.Columns.Add("VisaNumber", "شماره ویزا");
            dataGridView1.Columns.Add("VisaType", "");
            dataGridView1.Columns.Add("VisaExpireDate", "");
            dataGridView1.Columns.Add("Description", "");

            // Hidden columns still hold their values, so the edit dialog and the rebuild in
            // uiButton1_Click can read fields the user never sees, such as ids, flags and dates.
            dataGridView1.Columns["Room_Customer_HamrahId"].Visible = false;
            dataGridView1.Columns["NesbatId"].Visible = false;
            dataGridView1.Columns["Tel"].Visible = false;
            dataGridView1.Columns["Mobile"].Visible = false;
            dataGridView1.Columns["FatherName"].Visible = false;
            dataGridView1.Columns["Sex"].Visible = false;
            dataGridView1.Columns["SodoorLocation"].Visible = false;
            dataGridView1.Columns["MosaferType"].Visible = false;
            dataGridView1.Columns["BirthDay"].Visible = false;
            dataGridView1.Columns["CountryId"].Visible = false;
            dataGridView1.Columns["GozarNameh"].Visible = false;
            dataGridView1.Columns["Shenasnameh"].Visible = false;
            dataGridView1.Columns["Govahinameh"].Visible = false;
            dataGridView1.Columns["CarteMelli"].Visible = false;
            dataGridView1.Columns["Sayer"].Visible = false;
            dataGridView1.Columns["SayerText"].Visible = false;
            dataGridView1.Columns["KhodroType"].Visible = false;
            dataGridView1.Columns["KhodroColor"].Visible = false;
            dataGridView1.Columns["KhodroPelak"].Visible = false;
            dataGridView1.Columns["GozarnamehType"].Visible = false;
            dataGridView1.Columns["GozarnamehExpireDate"].Visible = false;
            dataGridView1.Columns["VisaType"].Visible = false;
            dataGridView1.Columns["VisaExpireDate"].Visible = false;
            dataGridView1.Columns["Description"].Visible = false;

            // One grid row per list item, in list order. With an empty list no rows are added and
            // the grid stays empty.
            for (int i = 0; i < Customer_HamrahList.Count; i++)
            {
                dataGridView1.Rows.Add();
                // Making row i's CustomerName cell current moves CurrentRow onto the new row, so
                // the CurrentRow writes below fill that row. CustomerName is used because it is
                // visible, and the grid does not accept a hidden column's cell as CurrentCell.
                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["CustomerName"];
                dataGridView1.CurrentRow.Cells["Room_Customer_HamrahId"].Value = Customer_HamrahList[i].Room_Customer_HamrahId;
                dataGridView1.CurrentRow.Cells["CustomerName"].Value = Customer_HamrahList[i].CustomerName;
                dataGridView1.CurrentRow.Cells["NesbatId"].Value = Customer_HamrahList[i].NesbatId;
                // Only the display names of the relation and the country are shown. Their ids go
                // into the hidden NesbatId and CountryId columns, which are used later to look the
                // objects up again.
                dataGridView1.CurrentRow.Cells["NesbatName"].Value = Customer_HamrahList[i].TheNesbat.NesbatName;
                dataGridView1.CurrentRow.Cells["MelliCode"].Value = Customer_HamrahList[i].MelliCode;
                dataGridView1.CurrentRow.Cells["Tel"].Value = Customer_HamrahList[i].Tel;
                dataGridView1.CurrentRow.Cells["Mobile"].Value = Customer_HamrahList[i].Mobile;
                dataGridView1.CurrentRow.Cells["FatherName"].Value = Customer_HamrahList[i].FatherName;
                dataGridView1.CurrentRow.Cells["Sex"].Value = Customer_HamrahList[i].Sex;
                dataGridView1.CurrentRow.Cells["SodoorLocation"].Value = Customer_HamrahList[i].SodoorLocation;
                dataGridView1.CurrentRow.Cells["MosaferType"].Value = Customer_HamrahList[i].MosaferType;
                // Dates are stored in the grid as the strings returned by MiladiToShamsi. Later
                // they are turned back with ShamsiToMiladi, so both conversions must accept each
                // other's output.
                dataGridView1.CurrentRow.Cells["BirthDay"].Value = m_CommonDA.MiladiToShamsi(Customer_HamrahList[i].BirthDay);
                dataGridView1.CurrentRow.Cells["CountryId"].Value = Customer_HamrahList[i].CountryId;
                dataGridView1.CurrentRow.Cells["CountryName"].Value = Customer_HamrahList[i].TheCountry.CountryName;
                dataGridView1.CurrentRow.Cells["GozarNameh"].Value = Customer_HamrahList[i].GozarNameh;
                dataGridView1.CurrentRow.Cells["Shenasnameh"].Value = Customer_HamrahList[i].Shenasnameh;
                dataGridView1.CurrentRow.Cells["Govahinameh"].Value = Customer_HamrahList[i].Govahinameh;
                dataGridView1.CurrentRow.Cells["CarteMelli"].Value = Customer_HamrahList[i].CarteMelli;
                dataGridView1.CurrentRow.Cells["Sayer"].Value = Customer_HamrahList[i].Sayer;
                dataGridView1.CurrentRow.Cells["SayerText"].Value = Customer_HamrahList[i].SayerText;
                dataGridView1.CurrentRow.Cells["KhodroType"].Value = Customer_HamrahList[i].KhodroType;
                dataGridView1.CurrentRow.Cells["KhodroColor"].Value = Customer_HamrahList[i].KhodroColor;
                dataGridView1.CurrentRow.Cells["KhodroPelak"].Value = Customer_HamrahList[i].KhodroPelak;
                dataGridView1.CurrentRow.Cells["GozarnamehNumber"].Value = Customer_HamrahList[i].GozarnamehNumber;
                dataGridView1.CurrentRow.Cells["GozarnamehType"].Value = Customer_HamrahList[i].GozarnamehType;
                dataGridView1.CurrentRow.Cells["GozarnamehExpireDate"].Value = m_CommonDA.MiladiToShamsi(Customer_HamrahList[i].GozarnamehExpireDate);
                dataGridView1.CurrentRow.Cells["VisaNumber"].Value = Customer_HamrahList[i].VisaNumber;
                dataGridView1.CurrentRow.Cells["VisaType"].Value = Customer_HamrahList[i].VisaType;
                dataGridView1.CurrentRow.Cells["VisaExpireDate"].Value = m_CommonDA.MiladiToShamsi(Customer_HamrahList[i].VisaExpireDate);
                dataGridView1.CurrentRow.Cells["Description"].Value = Customer_HamrahList[i].Description;
            }
            #endregion

            // Publishes this grid through the static field only after all rows are filled.
            dv = dataGridView1;
        }

        /// <summary>
        /// Hides toolbar items and controls that the base list provides but this form does not use,
        /// and puts focus in the search box.
        /// </summary>
        private void HotelHamrahanList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "شماره پذیرش";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            // The locals named Left, Top, Height and Width hide the form properties of the same
            // names. The assignment below therefore has to go through this. to reach the form.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormWidth");

            // Saved geometry is applied only when both height and width are positive. On a first
            // run with nothing stored, this keeps the designer size. Left and Top are applied
            // together with them, even when they are zero.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left; this.Top = Top; this.Height = Height; this.Width = Width;
            }

        }

        /// <summary>
        /// Row index -1 is the header row, so double-clicking a header does nothing.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex >= 0)
            {
                // The button gets focus, then an Enter keystroke is queued. The focused button
                // handles Enter as a click, so a double-click on a row ends up running
                // uiButton1_Click.
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Opens the companion dialog with no record. Any row it produces is not added by this
        /// method.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            HotelHamrahForm frm1 = new HotelHamrahForm();
            frm1.ShowDialog();

        }

        /// <summary>
        /// Rebuilds the selected row as a data object and hands it, with the row index, to the
        /// dialog for editing. Text columns are read with Value.ToString(), so each cell in the row
        /// must hold a value.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Moves the current cell back to the visible name column of the same row, the same
                // column the fill and rebuild loops use.
                dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["CustomerName"];
                Room_Customer_HamrahDATA Room_Customer_HamrahData_ = new Room_Customer_HamrahDATA();
                // Convert.ToInt32 gives 0 for a null cell. A row without an id therefore reads as
                // a record that has not been saved yet.
                Room_Customer_HamrahData_.Room_Customer_HamrahId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Room_Customer_HamrahId"].Value);
                Room_Customer_HamrahData_.CustomerName = dataGridView1.CurrentRow.Cells["CustomerName"].Value.ToString();
                Room_Customer_HamrahData_.NesbatId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["NesbatId"].Value);
                // The relation and country objects are fetched again by id rather than taken from
                // the grid, because the grid only holds their names.
                Room_Customer_HamrahData_.TheNesbat = m_NesbatDA.GetById(Room_Customer_HamrahData_.NesbatId);
                Room_Customer_HamrahData_.MelliCode = dataGridView1.CurrentRow.Cells["MelliCode"].Value.ToString();
                Room_Customer_HamrahData_.Tel = dataGridView1.CurrentRow.Cells["Tel"].Value.ToString();
                Room_Customer_HamrahData_.Mobile = dataGridView1.CurrentRow.Cells["Mobile"].Value.ToString();
                Room_Customer_HamrahData_.FatherName = dataGridView1.CurrentRow.Cells["FatherName"].Value.ToString();
                Room_Customer_HamrahData_.Sex = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Sex"].Value);
                Room_Customer_HamrahData_.SodoorLocation = dataGridView1.CurrentRow.Cells["SodoorLocation"].Value.ToString();
                Room_Customer_HamrahData_.MosaferType = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MosaferType"].Value);
                // Reverses the MiladiToShamsi conversion made when the row was filled.
                Room_Customer_HamrahData_.BirthDay = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["BirthDay"].Value.ToString());
                Room_Customer_HamrahData_.CountryId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CountryId"].Value);
                Room_Customer_HamrahData_.TheCountry = m_CountryDA.GetById(Room_Customer_HamrahData_.CountryId);
                Room_Customer_HamrahData_.GozarNameh = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["GozarNameh"].Value);
                Room_Customer_HamrahData_.Shenasnameh = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["Shenasnameh"].Value);
                Room_Customer_HamrahData_.Govahinameh = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["Govahinameh"].Value);
                Room_Customer_HamrahData_.CarteMelli = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["CarteMelli"].Value);
                Room_Customer_HamrahData_.Sayer = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["Sayer"].Value);
                Room_Customer_HamrahData_.SayerText = dataGridView1.CurrentRow.Cells["SayerText"].Value.ToString();
                Room_Customer_HamrahData_.KhodroType = dataGridView1.CurrentRow.Cells["KhodroType"].Value.ToString();
                Room_Customer_HamrahData_.KhodroColor = dataGridView1.CurrentRow.Cells["KhodroColor"].Value.ToString();
                Room_Customer_HamrahData_.KhodroPelak = dataGridView1.CurrentRow.Cells["KhodroPelak"].Value.ToString();
                Room_Customer_HamrahData_.GozarnamehNumber = dataGridView1.CurrentRow.Cells["GozarnamehNumber"].Value.ToString();
                Room_Customer_HamrahData_.GozarnamehType = dataGridView1.CurrentRow.Cells["GozarnamehType"].Value.ToString();
                Room_Customer_HamrahData_.GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["GozarnamehExpireDate"].Value.ToString());
                Room_Customer_HamrahData_.VisaNumber = dataGridView1.CurrentRow.Cells["VisaNumber"].Value.ToString();
                Room_Customer_HamrahData_.VisaType = dataGridView1.CurrentRow.Cells["VisaType"].Value.ToString();
                Room_Customer_HamrahData_.VisaExpireDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["VisaExpireDate"].Value.ToString());
                Room_Customer_HamrahData_.Description = dataGridView1.CurrentRow.Cells["Description"].Value.ToString();
                // The row index lets the dialog know which grid row the record came from.
                HotelHamrahForm frm1 = new HotelHamrahForm(Room_Customer_HamrahData_, dataGridView1.CurrentRow.Index);
                frm1.ShowDialog();
            }

        }
        /// <summary>
        /// Removal needs an OK answer in the confirmation box. Only the grid row is removed; no
        /// data-access call is made here.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Customer_HamrahList is not changed here. A deleted row drops out of the list
                    // only when uiButton1_Click rebuilds it from the remaining rows.
                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                }

            }
        }

        /// <summary>
        /// Every resize resets the splitter to 291 pixels, overriding the 287 set in the designer.
        /// Dragging the splitter does not survive the next resize.
        /// </summary>
        private void HotelHamrahanList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Stores the final position and size under the four keys read in HotelHamrahanList_Load,
        /// so the next opening by the same user restores them.
        /// </summary>
        private void HotelHamrahanList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HotelHamrahanListFormWidth", this.Width);
        }
        /// <summary>
        /// These static fields are shared by all instances of this form, so a change made through
        /// one form is seen by every other.
        /// </summary>
        public static string ColumnSearch = "PazireshNumber";
        public static string _SortMode = " ASC ";
        /// <summary>
        /// (1=1) is always true, so this WHERE clause matches every row as it stands.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Rebuilds Customer_HamrahList from the current grid rows, after any edits, additions or
        /// deletions, in grid order. Example: rows with ids 12, 0 and 7 give three objects. Objects
        /// 12 and 7 are loaded through GetById and then overwritten from the cells; the object for
        /// id 0 starts empty.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A new list replaces the field instead of the old one being cleared, so the list
            // passed to the constructor is left unchanged.
            Customer_HamrahList = new List<Room_Customer_HamrahDATA>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Setting the current cell moves CurrentRow onto row i. All the CurrentRow reads
                // in this iteration then come from that row.
                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["CustomerName"];
                Room_Customer_HamrahDATA Room_Customer_HamrahData_ = new Room_Customer_HamrahDATA();
                Room_Customer_HamrahData_.Room_Customer_HamrahId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Room_Customer_HamrahId"].Value);
                // A non-zero id marks a stored record. Loading it first keeps any properties that
                // have no grid column; every property that does have a column is then overwritten
                // from the grid.
                if (Room_Customer_HamrahData_.Room_Customer_HamrahId != 0)
                {
                    // For id 0 this call is skipped and the fresh object from above is kept, so
                    // its properties without columns keep their default values.
                    Room_Customer_HamrahData_ = m_Room_Customer_HamrahDA.GetById(Room_Customer_HamrahData_.Room_Customer_HamrahId);
                }
                Room_Customer_HamrahData_.CustomerName = dataGridView1.CurrentRow.Cells["CustomerName"].Value.ToString();
                Room_Customer_HamrahData_.NesbatId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["NesbatId"].Value);
                Room_Customer_HamrahData_.TheNesbat = m_NesbatDA.GetById(Room_Customer_HamrahData_.NesbatId);
                Room_Customer_HamrahData_.MelliCode = dataGridView1.CurrentRow.Cells["MelliCode"].Value.ToString();
                Room_Customer_HamrahData_.Tel = dataGridView1.CurrentRow.Cells["Tel"].Value.ToString();
                Room_Customer_HamrahData_.Mobile = dataGridView1.CurrentRow.Cells["Mobile"].Value.ToString();
                Room_Customer_HamrahData_.FatherName = dataGridView1.CurrentRow.Cells["FatherName"].Value.ToString();
                Room_Customer_HamrahData_.Sex = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Sex"].Value);
                Room_Customer_HamrahData_.SodoorLocation = dataGridView1.CurrentRow.Cells["SodoorLocation"].Value.ToString();
                Room_Customer_HamrahData_.MosaferType = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MosaferType"].Value);
                Room_Customer_HamrahData_.BirthDay = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["BirthDay"].Value.ToString());
                Room_Customer_HamrahData_.CountryId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CountryId"].Value);
                Room_Customer_HamrahData_.TheCountry = m_CountryDA.GetById(Room_Customer_HamrahData_.CountryId);
                Room_Customer_HamrahData_.GozarNameh = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["GozarNameh"].Value);
                Room_Customer_HamrahData_.Shenasnameh = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["Shenasnameh"].Value);
                Room_Customer_HamrahData_.Govahinameh = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["Govahinameh"].Value);
                Room_Customer_HamrahData_.CarteMelli = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["CarteMelli"].Value);
                Room_Customer_HamrahData_.Sayer = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["Sayer"].Value);
                Room_Customer_HamrahData_.SayerText = dataGridView1.CurrentRow.Cells["SayerText"].Value.ToString();
                Room_Customer_HamrahData_.KhodroType = dataGridView1.CurrentRow.Cells["KhodroType"].Value.ToString();
                Room_Customer_HamrahData_.KhodroColor = dataGridView1.CurrentRow.Cells["KhodroColor"].Value.ToString();
                Room_Customer_HamrahData_.KhodroPelak = dataGridView1.CurrentRow.Cells["KhodroPelak"].Value.ToString();
                Room_Customer_HamrahData_.GozarnamehNumber = dataGridView1.CurrentRow.Cells["GozarnamehNumber"].Value.ToString();
                Room_Customer_HamrahData_.GozarnamehType = dataGridView1.CurrentRow.Cells["GozarnamehType"].Value.ToString();
                Room_Customer_HamrahData_.GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["GozarnamehExpireDate"].Value.ToString());
                Room_Customer_HamrahData_.VisaNumber = dataGridView1.CurrentRow.Cells["VisaNumber"].Value.ToString();
                Room_Customer_HamrahData_.VisaType = dataGridView1.CurrentRow.Cells["VisaType"].Value.ToString();
                Room_Customer_HamrahData_.VisaExpireDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["VisaExpireDate"].Value.ToString());
                Room_Customer_HamrahData_.Description = dataGridView1.CurrentRow.Cells["Description"].Value.ToString();
                // One object is added per grid row, so the list length always equals
                // dataGridView1.RowCount when the loop ends.
                Customer_HamrahList.Add(Room_Customer_HamrahData_);
            }
        }
    }
}

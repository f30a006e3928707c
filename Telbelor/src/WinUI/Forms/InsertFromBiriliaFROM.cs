using Telbelor.DA;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms {
    /// <summary>
    /// کلاس انتقال اطلاعات کالای نرم افزار برلیان
    /// </summary>
    public partial class InsertFromBiriliaFROM : Telbelor.WinUI.Forms.BaseForm1 {

        #region Fields
        Telbelor.DA.TableToProduct_AnbarANDProductInsertDA m_TableToProduct_AnbarANDProductInsertDA;

        #endregion

        #region Constructor
        /// <summary>
        /// کلاس سازنده
        /// </summary>
        public InsertFromBiriliaFROM() {
            InitializeComponent();
            m_TableToProduct_AnbarANDProductInsertDA = new TableToProduct_AnbarANDProductInsertDA();
        }//public 
        #endregion

        #region Event Handler

        #region Event Handler InsertFromBiriliaFROM_Load
        /// <summary>
        /// رویداد لود فرم
        /// پنهان کردن قسمت نوار ابزار
        /// </summary>
        /// <param name="sender">فرم جاری</param>
        /// <param name="e">رویداد لود</param>
        private void InsertFromBiriliaFROM_Load(object sender, EventArgs e) {
            this.toolStrip1.Visible = false;
            // Shrinks the form by the toolbar's height so hiding it leaves no empty band.
            this.Height -= this.toolStrip1.Height;
            textBox_BirilianDBName.Select();
        }//private void 
        #endregion      

        #region Event Handler uiButton1_Click
        /// <summary>
        /// رویداد کلیک بر روی دکمه تایید
        /// فراخوانی متد های واکشی کالا 
        /// بستن فرم 
        /// جهت انتقال اطلاعات کالا
        /// </summary>
        /// <param name="sender">دکمه کلیک شده</param>
        /// <param name="e">رویداد کلیک</param>
        private void uiButton1_Click(object sender, EventArgs e) {
            // A name of only spaces counts as empty.
            if (this.textBox_BirilianDBName.Text.Trim() != "") {
                try {
                    // Both checkboxes start checked, so by default existing product data is
                    // deleted and stock quantities are moved too.
                    m_TableToProduct_AnbarANDProductInsertDA.InserFromBirilianToAvvaleDoreh(this.textBox_BirilianDBName.Text.Trim(),
                                                    this.checkBox_AddMojodi.Checked,
                                                    this.checkBox_DelPreviuosData.Checked);
                    MessageBox.Show("پایان عملیات");
                }
                catch (Exception exp) {
                    // Any failure is shown only by its message text.
                    MessageBox.Show(exp.Message);
                }
                // Runs after both success and a caught failure, so the dialog closes either way;
                // only an empty name keeps it open.
                this.Close();
            }
            else {
                MessageBox.Show("لطفا نام بانک اطلاعاتی برلیان را وارد نمایید");
                this.textBox_BirilianDBName.Select();
            }
        }//private void 
        #endregion  
        #endregion

    }//public partial class 
}//namespace

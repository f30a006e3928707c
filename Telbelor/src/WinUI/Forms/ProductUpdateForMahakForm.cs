/*
 * Lists the products that can go to the scales in a grid with a selection check box, then sends
 * the chosen ones to every registered scale. The constructor binds and labels the grid. The send
 * handler runs from F3 or its button: it commits any pending grid edit, loads the scales, re-reads
 * each selected product by id and drops those whose memory number cannot fit a short. It then
 * opens one connection per scale and writes every product through the SolriVel driver. Failures
 * are caught per scale, and one closing message shows how many products each scale accepted.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Sends the chosen scale products (Tarazoee, active: ProductDA.FindProductForDibalDTO) to every SolriVel
    /// scale of SolriVelList (the "Mahak" kit) through the SolriVel driver: over the network (ConnectionType 1,
    /// address and port) or a serial port (ComPort, BaudRate); each product goes to the scale's memory under its
    /// PLU number with its name, barcode, kind and sale price.
    /// </summary>
    public partial class ProductUpdateForMahakForm : BaseForm1
    {
        private ProductDA m_ProductDA;
        private SolriVelDA m_SolriVelDA;
        private CommonDA m_CommonDA;

        public ProductUpdateForMahakForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_SolriVelDA = new SolriVelDA();
            m_CommonDA = new CommonDA();
            this.Text = "معرفی و یا اصلاح کالا در حافظه ترازوی محک";

            dataGridView1.DataSource = m_ProductDA.FindProductForDibalDTO("");
            dataGridView1.Columns["AnbarId"].Visible = false;
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["PLUKey"].Visible = false;
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["PluNo"].HeaderText = "شماره حافظه";
            dataGridView1.Columns["BarcodeForScale"].HeaderText = "بارکد کالا";
            dataGridView1.Columns["ProductType"].HeaderText = "نوع كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش";
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            // The loop stops one short of ColumnCount, so the last column is left out of the
            // read-only marking.
            for (int i = 0; i < dataGridView1.ColumnCount - 1; i++) dataGridView1.Columns[i].ReadOnly = true;
        }

        private void ProductUpdateForMahakForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
        }

        /// <summary>
        /// Writes the check box state into every row, replacing any selections made one by one.
        /// </summary>
        private void checkBox_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                r.Cells["IsSelect"].Value = checkBox_SelectAll.Checked;
            }
        }

        private void ProductUpdateForMahakForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Commits a check box the user is still editing, so its new value is seen when the
            // rows are read below.
            dataGridView1.EndEdit();
            IList<SolriVelDTO> scales = m_SolriVelDA.FindDTO("");
            // With no scales defined, nothing is sent and no product is read.
            if (scales.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ ترازوی محکی در سیستم تعریف نشده است\n از طریق منوی پرونده / ترازوی محک ، اقدام به تعریف ترازوهای خود نمایید", " ", "تایید",
                    "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            List<ProductData> products = new List<ProductData>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // A null selection cell converts to false, so rows that were never ticked are
                // skipped.
                if (!Convert.ToBoolean(r.Cells["IsSelect"].Value)) continue;
                // The product is reloaded by id, so the values sent come from the stored record
                // and not from the grid cells.
                ProductData p = m_ProductDA.GetById(Convert.ToInt32(r.Cells["ProductId"].Value));
                if (p == null) continue;
                // PluNo is later cast to short, so only 1 to 32767 is accepted. For example, 40000
                // is reported and skipped, and the other selected products are still sent.
                if (p.PluNo <= 0 || p.PluNo > short.MaxValue)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره حافظه ترازو برای این کالا تعریف نشده است" + "\n" + "نام کالا = " + p.ProductName + "\n" + " لطفا ایراد مربوطه را بر طرف نموده و دوباره اقدام به تعریف در ترازو نمایید", " ", "تایید",
                        "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    continue;
                }
                products.Add(p);
            }
            if (products.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            // The Shamsi date text is split on '/', and its first three parts are taken as year,
            // month and day for both date arguments of each product.
            string[] today = m_CommonDA.MiladiToShamsi(DateTime.Now).Split('/');
            int year = Convert.ToInt32(today[0]);
            byte month = Convert.ToByte(today[1]), day = Convert.ToByte(today[2]);
            string report = "";
            foreach (SolriVelDTO s in scales)
            {
                SolriVelDATA scaleData = m_SolriVelDA.GetById(s.MahakId);
                if (scaleData == null) continue;
                int sent = 0;
                TcpClient client = null;
                SolriVel.SolriVel scale = new SolriVel.SolriVel();
                try
                {
                    // ConnectionType 1 means network. The TcpClient constructor connects at once,
                    // so an unreachable scale throws into the catch below. Any other type uses the
                    // serial port and baud rate.
                    bool network = scaleData.ConnectionType == 1;
                    if (network)
                    {
                        client = new TcpClient(scaleData.MahakScalIp, scaleData.SolriVelPort);
                    }
                    scale.SolriVelFunction(network, network ? "" : scaleData.ComPort, network ? scaleData.MahakScalIp : "", ref client, scaleData.BaudRate, true, false);
                    scale.ActiveSerialPort();
                    foreach (ProductData p in products)
                    {
                        // A missing or blank scale barcode falls back to the product code. The
                        // result is cut to 13 characters, so a 15-character code keeps its first
                        // 13 and its length byte is 13.
                        string barcode = (p.BarcodeForScale ?? "").Trim() != "" ? p.BarcodeForScale.Trim() : p.ProductCode.Trim();
                        if (barcode.Length > 13) barcode = barcode.Substring(0, 13);
                        string name = p.ProductName.Trim();
                        if (name.Length > 30) name = name.Substring(0, 30);
                        // WeightUnit 1 is sent as kind 1 and every other unit as 0. Only calls
                        // that return true add to the sent count.
                        if (scale._SetKala((short)p.PluNo, true, name, (byte)barcode.Length, barcode, (byte)(p.WeightUnit == 1 ? 1 : 0),
                            Convert.ToInt64(p.SalePrice), 1, year, month, day, (short)year, month, day, 0, ""))
                        {
                            sent++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error ends sending to this scale only; the loop goes on to the next
                    // scale.
                    report += s.ShopName + " : " + ex.Message + "\n";
                }
                finally
                {
                    // The driver is disposed and the socket is closed whether or not sending
                    // failed.
                    scale.Dispose();
                    if (client != null) client.Close();
                }
                // This count line is added even after an error, so a failed scale shows its error
                // and also the number of products sent before the error.
                report += s.ShopName + " : " + sent + " / " + products.Count + "\n";
            }
            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد کالاهای ارسال شده به ترازوها :\n" + report, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Shows a borderless start-up screen whose timer-driven progress bar runs the program's start-up
 * work: choosing the database and, on the database server machine itself, creating or attaching
 * the company databases, then building the shared connection string ConStr and preloading a
 * report. The constructor sets static settings and, when _ShowShobeSelect is true, reads
 * RemoteConfig.bin and lets the user pick a branch entry. SplashForm_Load then starts the Golha
 * timer unless that step failed or was cancelled. Golha_Tick calls SELDB once at bar value 0 and
 * FirstCrystalReport at value 10, so the report query runs only after SELDB has set ConStr.
 * Results reach the caller through _Error, _Enseraf and the public static fields.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Collections.Generic;
using Telbelor.Model.PrintDATA;
using System.Collections;
using Telbelor.DA;
using Telbelor.Model.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms
{
    public partial class SplashForm : Form
    {
        /// <summary>
        /// Connection string that SELDB builds from the chosen database and that FirstCrystalReport
        /// opens; it stays empty until a database is chosen.
        /// </summary>
        public static string ConStr = "";
        /// <summary>
        /// Set when the user cancels a selection dialog or the branch configuration cannot be read;
        /// SplashForm_Load closes the form at once when it is already true.
        /// </summary>
        public bool _Enseraf;
        public static string myDataBase;
        string mServerName;
        string myLockPath;
        /// <summary>
        /// Set when database preparation or the report preload fails; SELDB clears it on the client
        /// path when the dialog returns a non-empty database name.
        /// </summary>
        public  bool _Error;
        /// <summary>
        /// Number of company databases SELDB loops over and passes to DatabaseSelectForm; replaced
        /// by the branch entry's count when _ShowShobeSelect is true.
        /// </summary>
        int FewWelvevik = 1;
        /// <summary>
        /// When true, the constructor reads RemoteConfig.bin and shows SelectRemoteShobehForm
        /// before anything else runs.
        /// </summary>
        public static bool _ShowShobeSelect = false;
        public static bool _Network = false;
        public static string _Serial = "";
        public static string _Kit = "";
        public static int _FewTablet = 1 ;
        /// <summary>
        /// Step counter for Dot_Tick, cycling through 1, 2 and 3.
        /// </summary>
        int myfalg = 1;
        public static string _RemoteIp = "";
        public static string _RemotePort = "";
        public static string _RemoteSQLUser = "";
        public static string _RemoteSQLPass = "";
        public static string _RemoteSerial = "";
        public static string _SecurityEmailId = "info@vendor.example";
        public static string _SecurityEmailPassword = "<EMAIL_PASSWORD>";
        public static string[] _SecurityEmailIdGirandehList = { "recipient@mail.example"};
        public static string[] _SecurityAdminMobileList;
        /// <summary>
        /// Guards Golha_Tick so SELDB is entered at most once.
        /// </summary>
        private bool IsSellDB;
        public static string _SingleCode = "";
        public static string _NetworkCode = "";
        public static string _TolidDate = "";
        /// <summary>
        /// Company-database count taken from column 4 of the chosen branch entry.
        /// </summary>
        int _remoteFewWelvevik = 1;
        /// <summary>
        /// Report created by FirstCrystalReport and released in SplashForm_FormClosed.
        /// </summary>
        FirstCrystalReport rpt;
        int _FewShobeh = 1;
        /// <summary>
        /// Rows read from RemoteConfig.bin, eight string columns each; the constructor takes the IP
        /// from column 1, the port from 2, the count from 4, the SQL user from 5, the password from
        /// 6 and the serial from 7, and column 0 of the first row must match _Serial.
        /// </summary>
        string[,] _remoteIpList;
        /// <summary>
        /// Table filled by Create_Serial_UserIdForDaraee_DarsadForoshList: 50 rows of three
        /// strings, of which only the first 22 are set while the rest stay null.
        /// </summary>
        public static string [,] _Serial_UserIdForDaraee_DarsadForoshList;
        public static int _MaxCountOfSanadInAmozeshgahi=50;
        public static int _MaxCountOfSpeedInvoiceInAmozeshgahi=50;
        public static int _MaxCountOfTolidAmozeshgahi = 50;
        /// <summary>
        /// Appended to every server name or branch IP when SELDB builds ConStr, so a server named
        /// pc1 becomes pc1\SQLEXPRESS.
        /// </summary>
        public static string _SQLInstance = "\\SQLEXPRESS";
        //---------------------
        public SplashForm()
        {
            // Designer setup must run first because the rest of the constructor uses the controls
            // and timers it creates.
            InitializeComponent();

            crystalReportViewer1.Visible = false;
            // Builds the static table before any other code on this form can read it.
            Create_Serial_UserIdForDaraee_DarsadForoshList();

            //---------
            _Network = false;
            // Both branches give FewWelvevik the same value, so with _Network forced to false just
            // above, the count stays 1.
            if (!_Network)
                FewWelvevik = 1;//tedada welvevikha
            else
                FewWelvevik = 1;//tedada welvevikha

            // _Serial must be set before the branch step below, since CreateRemoteIpList checks
            // the file's first row against it.
            _SingleCode = "21";
            _NetworkCode = "19";
            _Serial = "102367";
            _TolidDate = "1401/06/28"; //تاریخ تولید
            //---------
            if (_ShowShobeSelect)
            {
                // Any failure to open, read or validate the file ends the constructor with
                // _Enseraf set, so Load closes the form without starting Golha.
                bool Seccessfulread = CreateRemoteIpList();
                if (!Seccessfulread)
                {
                    _Enseraf = true;
                    return;
                }

                // The dialog reports the chosen row through _IndexSelector, which indexes the rows
                // of _remoteIpList.
                var myForm = new SelectRemoteShobehForm(_remoteIpList);
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    _RemoteIp = _remoteIpList[myForm._IndexSelector, 1];
                    _RemotePort = _remoteIpList[myForm._IndexSelector, 2];
                    // Convert.ToInt32 throws FormatException on a non-numeric count column, and
                    // that exception leaves the constructor.
                    _remoteFewWelvevik = Convert.ToInt32(_remoteIpList[myForm._IndexSelector, 4]);
                    _RemoteSQLUser = _remoteIpList[myForm._IndexSelector, 5];
                    _RemoteSQLPass = _remoteIpList[myForm._IndexSelector, 6];
                    _RemoteSerial = _remoteIpList[myForm._IndexSelector, 7];
                }
                else
                {
                    // Cancelling the branch dialog is handled like a failed read: _Enseraf is set
                    // and the constructor stops.
                    _Enseraf = true;
                    return;
                }
            }

            // _Kit is a string of feature tokens, each prefixed with %; the longer token list is
            // appended only when the text Amoozeshgahi occurs past index 0.
            _Kit = "";
            _Kit += "%RestAndroid";
            if (_Kit.IndexOf("Amoozeshgahi") > 0)
                _Kit += "%tolid%ProductFanniCode%merge%Ghabz%Aghsat%Lottery%CallerId%ResidVaseteh%InvoiceTahvil";
            // Starts the one-second dot animation; Golha, which drives the actual work, is started
            // later in SplashForm_Load.
            Dot.Enabled = true;
        }
        /// <summary>
        /// Fills a 50-by-3 string table row by row, with i as the running row index; each line sets
        /// columns 0, 1 and 2 of one row and then advances i. The last line does not advance i, so
        /// i ends at 21 and rows 22 to 49 remain null.
        /// </summary>
        void Create_Serial_UserIdForDaraee_DarsadForoshList()
        {
            _Serial_UserIdForDaraee_DarsadForoshList = new string[50, 3];
            int i = 0;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100948"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "7"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "20"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100950"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "3"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "20"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100939"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "2"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "20"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100940"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "3"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "20"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101029"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "18"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "20"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101054"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "2"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "20"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100935"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "7"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "10"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100000"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "8"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "15"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100949"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "6"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "13"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101167"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "4"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "25"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100795"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "8"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "8"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100034"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "13"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "20"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "100992"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "2"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "50"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101731"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "7"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "40"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101167"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "6"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "10"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101384"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "6"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "46"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101734"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "4"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "40"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101751"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "4"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "40"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101517"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "3"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "40"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101735"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "4"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "40"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101726"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "4"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "40"; i++;
            _Serial_UserIdForDaraee_DarsadForoshList[i, 0] = "101570"; _Serial_UserIdForDaraee_DarsadForoshList[i, 1] = "11"; _Serial_UserIdForDaraee_DarsadForoshList[i, 2] = "30";
        }
        /// <summary>
        /// Reads RemoteConfig.bin as an Int32 row count followed, per row, by eight length-prefixed
        /// strings in the form BinaryReader.ReadString expects, so a count of 2 means 16 strings.
        /// Returns false after showing a message when the file cannot be opened, runs short, or its
        /// first row's column 0 differs from _Serial.
        /// </summary>
        bool CreateRemoteIpList()
        {
            bool Seccessfulread = true;
            BinaryReader br;
            try
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // a missing file lands in this catch.
                br = new BinaryReader(new FileStream("RemoteConfig.bin", FileMode.Open));
            }
            catch (IOException e)
            {
                 MessageBox.Show(e.Message + "\n خطا در باز کردن فایل پیکربندی");
                 Seccessfulread = false;
                return false;
            }

            if (!Seccessfulread)
            {
                return false;
            }

            int i, n;
            try
            {
                i = 0;
                // ReadInt32 and ReadString throw EndOfStreamException, also an IOException, when
                // the file is shorter than the count promises.
                n = br.ReadInt32();
                _FewShobeh = n;
                // The count read from the file sets the array size directly, and with it how many
                // rows the selection dialog receives.
                _remoteIpList = new string[_FewShobeh, 8];
                for (; i < n; ++i)
                {
                    _remoteIpList[i, 0] = br.ReadString();
                    _remoteIpList[i, 1] = br.ReadString();
                    _remoteIpList[i, 2] = br.ReadString();
                    _remoteIpList[i, 3] = br.ReadString();
                    _remoteIpList[i, 4] = br.ReadString();
                    _remoteIpList[i, 5] = br.ReadString();
                    _remoteIpList[i, 6] = br.ReadString();
                    _remoteIpList[i, 7] = br.ReadString();
                }

            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message + "\n خطا در خواندن فایل");
                Seccessfulread = false;
                return false;
            }
            br.Close();

            // Validation happens only after the whole file is read and closed; the first row's
            // column 0 must equal _Serial exactly.
            if (_remoteIpList[0, 0] != _Serial)
            {
                MessageBox.Show(" اطلاعات فایل پیکربندی اشتباه می باشد ");
                Seccessfulread = false;
                return false;
            }

            return Seccessfulread;
        }
        /// <summary>
        /// Walks the installed printers, pointing printDialog1 at each in turn and copying that
        /// printer's paper size names into a PrinterDATA object; when the loop ends, printDialog1
        /// is left on the last printer enumerated.
        /// </summary>
        private void collectPrinters()
        {
            IEnumerator ListPrinters = PrinterSettings.InstalledPrinters.GetEnumerator();
            while (ListPrinters.MoveNext())
            {
                PrinterDATA v = new PrinterDATA();
                v.myPrinter = Convert.ToString(ListPrinters.Current);

                printDialog1.PrinterSettings.PrinterName = v.myPrinter;

                for (int i = 0; i < printDialog1.PrinterSettings.PaperSizes.Count; i++)
                {
                    v.AllPaper.Add(printDialog1.PrinterSettings.PaperSizes[i].PaperName);
                }
            }
        }

        /// <summary>
        /// Preloads the report: fills DataTable1 of a typed dataset using ConStr, binds it to a new
        /// report and assigns that report to the hidden viewer. A failure in binding, or an empty
        /// printer name, sets _Error; a failed query only shows a message and the method goes on.
        /// </summary>
        private void FirstCrystalReport()
        {
            rpt = new FirstCrystalReport();
            DataSet.FirstCrystalReport_DataSet dsGrid1 = new DataSet.FirstCrystalReport_DataSet();
            string myConnectionString = SplashForm.ConStr;
            using (SqlConnection myCon = new SqlConnection(myConnectionString))
            {
                using (SqlCommand myQuery = new SqlCommand())
                {
                    myQuery.Connection = myCon;
                    myQuery.CommandType = System.Data.CommandType.Text;
                    // Returns only rows whose CustomerId is 0; when there are none, the fill still
                    // creates the table's columns with no rows.
                    myQuery.CommandText = "SELECT CustomerId from Customer  where CustomerId =0 ";
                    myQuery.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da1 = new SqlDataAdapter(myQuery))
                        {
                            da1.SelectCommand = myQuery;
                            // A CommandTimeout of 0 lets the query wait without any time limit.
                            da1.SelectCommand.CommandTimeout = 0;
                            da1.Fill(dsGrid1, "DataTable1");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                               "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            try
            {
                // Takes whatever printer printDialog1 currently names; an empty name stops the
                // preload and sets _Error before the data is bound.
                rpt.PrintOptions.PrinterName = printDialog1.PrinterSettings.PrinterName;
                if (rpt.PrintOptions.PrinterName == "")
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n" +
                        "هیچ چاپگری در کامپیوتر شما، معرفی نشده است", "خطا  ", "تائید",
                       "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    _Error = true;
                    return;
                }
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                rpt.SetDataSource(dsGrid1);
                crystalReportViewer1.ReportSource = rpt;
                dsGrid1 = null;
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                               "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                _Error = true;
            }
        }

        /// <summary>
        /// Decides which database the program uses and builds ConStr. When the configured server
        /// name matches neither this computer's name nor the address picked below, it only shows
        /// DatabaseSelectForm; otherwise it first makes sure each company database folder exists,
        /// is attached and has an alias row, then shows the same form. Cancelling a dialog sets
        /// _Enseraf and closes the form.
        /// </summary>
        private void SELDB()
        {
            // The selection dialogs are modal and a Windows Forms timer keeps ticking while they
            // are open, so Golha is stopped here and restarted only after OK; otherwise the bar
            // could run to its end and close the form underneath the dialog.
            Golha.Enabled = false;
            DataBaseDA d = new DataBaseDA();

            string hostName = Dns.GetHostName();
            // Names are compared trimmed and in lower case, so "PC1 " and "pc1" count as the same
            // machine.
            string _local = d.myServerName.Trim().ToLower();
            string _computer = hostName.Trim().ToLower();


            IPHostEntry IPEntry;
            IPAddress[] IPAddresses;
            String[] Aliases;

            IPEntry = Dns.GetHostEntry(_computer);
            IPAddresses = IPEntry.AddressList;
            Aliases = IPEntry.Aliases;
            string myip = "";
            // Picks one address: the second when there are exactly two, the second to last when
            // there are four or more, and none for one or three; with four addresses, index 2 is
            // used.
            if (IPAddresses.Length == 2)
                myip = IPAddresses[1].ToString();
            if (IPAddresses.Length >= 4)
                myip = IPAddresses[IPAddresses.Length - 2].ToString();

            mServerName = d.myServerName;
            myLockPath = d.myLockPath;
            // When InitTrue is false, start-up ends with _Error set before any dialog appears.
            if (!d.InitTrue)
            {
                _Error = true;
                Close();
                return;
            }
            // With branch selection on, the count comes from the chosen RemoteConfig.bin row.
            if (_ShowShobeSelect)
                FewWelvevik = _remoteFewWelvevik;
            // Taken when this computer is not the configured server, so no database files are
            // created or attached here.
            if ((_local != _computer) && (_local != myip))
            {
                var myForm = new DatabaseSelectForm(FewWelvevik);
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    Golha.Enabled = true;
                    myDataBase = myForm.myDataBase;
                    if (!_Network)
                    {
                        // A database on the configured server uses Windows authentication; one on
                        // a computer chosen in the dialog uses the SQL login held by DataBaseDA.
                        if (!myForm.IsFromRemoteComputer)
                           ConStr = "Data Source=" + mServerName + _SQLInstance +
                           ";Initial Catalog=" + myDataBase + ";Integrated Security=SSPI;";
                        else
                        {
                            // A non-empty port is added after a comma, giving a source such as
                            // host\SQLEXPRESS,1433.
                            if (myForm.ShobePortNumber != "")
                                ConStr = "Data Source=" + myForm.ShobehIP +  _SQLInstance + "," + myForm.ShobePortNumber + ";Initial Catalog=" + myDataBase +
                               ";Integrated Security=False;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                            else
                                ConStr = "Data Source=" + myForm.ShobehIP + _SQLInstance + ";Initial Catalog=" + myDataBase +
                               ";Integrated Security=False;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                        }
                    }
                    else
                    {
                        // In network mode, the login kind depends on whether mServerName equals
                        // this host's lower-cased name; mServerName itself is compared exactly as
                        // read.
                        if (mServerName == Dns.GetHostName().Trim().ToLower()) //local server
                            ConStr = "Data Source=" + mServerName + _SQLInstance + ";Initial Catalog=" + myDataBase + ";Integrated Security=True;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                        else
                            ConStr = "Data Source=" + mServerName + _SQLInstance + ";Initial Catalog=" + myDataBase + ";Integrated Security=False;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                    }

                    // An empty name from the dialog counts as an error even after OK.
                    if (myDataBase == "")
                        _Error = true;
                    else
                        _Error = false;
                }
                else
                {
                    // Filling the bar makes any later Golha_Tick close the form at once.
                    progressBar1.Value = progressBar1.Maximum;
                    _Enseraf = true;
                    Close();
                }
                // Runs after both OK and cancel, so a missing alias database closes the form with
                // _Error set.
                if (!d.IsMYAliasDatabaseInSQL()) // bara e reload 1402_08_06
                {
                    _Error = true;
                    Close();
                }//
                return;
            }
            try
            {
                // Company k uses database "Welvevik" + k in folder DATASQL\DATAk. With FewWelvevik
                // = 2 this handles Welvevik1 in DATA1 and Welvevik2 in DATA2.
                for (int k = 1; k < FewWelvevik + 1; k++)
                {
                    string welvevikID = k.ToString();
                    myDataBase = "Welvevik" + welvevikID;
                    // A missing folder is handled as a new company: the empty template files from
                    // DataSql.NULL are copied in and attached.
                    if (!Directory.Exists(Application.StartupPath + "\\DATASQL\\DATA" + welvevikID))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\DATASQL\\DATA" + welvevikID);
                        // The final true argument overwrites files of the same name already in the
                        // new folder.
                        File.Copy(Application.StartupPath + "\\DataSql.NULL\\Welvevik.MDF",
                        Application.StartupPath + "\\DATASQL\\DATA" + welvevikID + "\\Welvevik.MDF", true);
                        File.Copy(Application.StartupPath + "\\DataSql.NULL\\Welvevik_Log.LDF",
                        Application.StartupPath + "\\DATASQL\\DATA" + welvevikID + "\\Welvevik_Log.LDF", true);

                        // sp_attach_db attaches the MDF and LDF under the name in @DbName; the
                        // name and paths are passed as parameters rather than spliced into the
                        // text.
                        string cmdTextStringLog = "exec sp_attach_db @dbName=@DbName"
                            + ",@filename1=@FileName1"
                            + ",@filename2=@FileName2";
                        // Uses the DataBaseDA instance's own connection string, separate from this
                        // form's static ConStr, which is built only after the dialog below.
                        SqlConnection Connection = new SqlConnection(d.ConStr);
                        SqlCommand Cmd = new SqlCommand(cmdTextStringLog, Connection);
                        Cmd.Parameters.AddWithValue("@DbName", myDataBase);
                        Cmd.Parameters.AddWithValue("@FileName1", Application.StartupPath + "\\DataSQL\\Data" + welvevikID + "\\Welvevik.MDF");
                        Cmd.Parameters.AddWithValue("@FileName2", Application.StartupPath + "\\DataSQL\\Data" + welvevikID + "\\Welvevik_Log.LDF");
                        Connection.Open();
                        Cmd.ExecuteNonQuery();
                        Connection.Close();

                        var Alias = new Alias_PracticeDATA();
                        Alias.DatabaseName = myDataBase;
                        Alias.DatabaseDesc = "شركت " + welvevikID;
                        Alias.DatabasePath = "Data" + welvevikID;
                        // The alias row is written only when the alias database exists; otherwise
                        // two messages are shown and the loop moves on to the next company.
                        if (d.IsMYAliasDatabaseInSQL())
                            d.Insert(Alias);
                        else
                        {
                            MsgBox.ShowMessage(0, "خطا در اجراي اتصال بانك شماره  " + welvevikID, "خطا  ", "تائید",
                               "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            MsgBox.ShowMessage(0, "كاربر گرامي : در ارتباط با SQLSERVER مشكلي ايجاد شده است ، لطفا با واحد پشتيباني تماس بگيريد .", "خطا  ", "تائید",
                               "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                    else if (File.Exists(Application.StartupPath + "\\DATASQL\\DATA" + welvevikID + "\\Welvevik.MDF")
                        && File.Exists(Application.StartupPath + "\\DATASQL\\DATA" + welvevikID + "\\Welvevik_Log.LDF"))
                    {
                        // Folder and both files present: if SQL Server already lists the database,
                        // its alias row is checked; if not, the files are attached as in the
                        // new-folder case.
                        if (d.IsMYDatabaseInSQL(myDataBase))
                        {
                            if (d.IsMYAliasDatabaseInSQL())
                            {
                                var j = new Alias_PracticeDATA();
                                // When the returned DatabaseName differs from myDataBase, its
                                // fields are overwritten and inserted as an alias row.
                                j = d.GetByDbName(myDataBase);//bara e reload 1402_08_06
                                if (j.DatabaseName != myDataBase)//bara e reload 1402_08_06
                                {                                //bara e reload 1402_08_06
                                    j.DatabaseName = myDataBase;
                                    j.DatabaseDesc = "شركت " + welvevikID;
                                    j.DatabasePath = "Data" + welvevikID;
                                    d.Insert(j);
                                }
                                else //bara e reload 1402_08_06
                                {
                                    // When the alias row already matches, GetRestoreDatabase
                                    // supplies a backup name, and only a name ending in BAK, in
                                    // any letter case, leads to a restore.
                                    string backup = d.GetRestoreDatabase(myDataBase);
                                    if (backup.ToUpper().EndsWith("BAK"))
                                    {
                                        //----------
                                        string cmdDetach = "EXEC sp_detach_db @DbName, 'true'";
                                        // Detaching happens before GetRestore; the second argument
                                        // of sp_detach_db, 'true', skips updating statistics.
                                        SqlConnection detachConnection = new SqlConnection(d.ConStr);
                                        SqlCommand CmdDetach = new SqlCommand(cmdDetach, detachConnection);
                                        CmdDetach.Parameters.AddWithValue("@DbName", myDataBase);
                                        detachConnection.Open();
                                        CmdDetach.ExecuteNonQuery();
                                        detachConnection.Close();
                                        //----------
                                        if (d.GetRestore(myDataBase, backup, Application.StartupPath + "\\DATASQL\\DATA" + welvevikID))
                                        {
                                            var Alias = new Alias_PracticeDATA();
                                            Alias.DatabaseName = myDataBase;
                                            Alias.DatabaseDesc = "شركت " + welvevikID;
                                            Alias.DatabasePath = "Data" + welvevikID;
                                            if (d.IsMYAliasDatabaseInSQL())
                                                d.Insert(Alias);
                                            else
                                            {
                                                MsgBox.ShowMessage(0, "خطا در اجراي اتصال بانك شماره  " + welvevikID, "خطا  ", "تائید",
                                                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                MsgBox.ShowMessage(0, "كاربر گرامي : در ارتباط با SQLSERVER مشكلي ايجاد شده است ، لطفا با واحد پشتيباني تماس بگيريد .", "خطا  ", "تائید",
                                                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MsgBox.ShowMessage(0, "خطا در اجراي اتصال بانك شماره  " + welvevikID, "خطا  ", "تائید",
                                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                MsgBox.ShowMessage(0, "كاربر گرامي : در ارتباط با SQLSERVER مشكلي ايجاد شده است ، لطفا با واحد پشتيباني تماس بگيريد .", "خطا  ", "تائید",
                                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            string cmdTextStringLog = "exec sp_attach_db @dbName=@DbName"
                                + ",@filename1=@FileName1"
                                + ",@filename2=@FileName2";
                            SqlConnection Connection = new SqlConnection(d.ConStr);
                            SqlCommand Cmd = new SqlCommand(cmdTextStringLog, Connection);
                            Cmd.Parameters.AddWithValue("@DbName", myDataBase);
                            Cmd.Parameters.AddWithValue("@FileName1", Application.StartupPath + "\\DataSQL\\Data" + welvevikID + "\\Welvevik.MDF");
                            Cmd.Parameters.AddWithValue("@FileName2", Application.StartupPath + "\\DataSQL\\Data" + welvevikID + "\\Welvevik_Log.LDF");
                            Connection.Open();
                            Cmd.ExecuteNonQuery();
                            Connection.Close();

                            var Alias = new Alias_PracticeDATA();
                            Alias.DatabaseName = myDataBase;
                            Alias.DatabaseDesc = "شركت " + welvevikID;
                            Alias.DatabasePath = "Data" + welvevikID;
                            if (d.IsMYAliasDatabaseInSQL())
                                d.Insert(Alias);
                            else
                            {
                                MsgBox.ShowMessage(0, "خطا در اجراي اتصال بانك شماره  " + welvevikID, "خطا  ", "تائید",
                                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                MsgBox.ShowMessage(0, "كاربر گرامي : در ارتباط با SQLSERVER مشكلي ايجاد شده است ، لطفا با واحد پشتيباني تماس بگيريد .", "خطا  ", "تائید",
                                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    else
                    {
                        // Folder present but one of the two files missing: the user is told and
                        // advised to delete the folder, which the next run then recreates from the
                        // template.
                        MsgBox.ShowMessage(0, "خطا در اجراي اتصال بانك شماره  " + welvevikID, "خطا  ", "تائید",
                           "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        MsgBox.ShowMessage(0, "پيشنهاد ميشود پوشه DATA" + welvevikID + " را با محتوياتش حذف نماييد", "خطا  ", "تائید",
                           "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the loop skips the remaining companies, sets _Error and
                // requests Close; the method still goes on to the selection dialog below, because
                // Close does not return from it.
                MsgBox.ShowMessage(0, ex.Message + "  خطا در اجراي اتصال بانك ", "خطا  ", "تائید",
                              "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                _Error = true;
                Close();
            }
            // The same selection and connection-string rules as on the client path apply here.
            var form = new DatabaseSelectForm(FewWelvevik);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Golha.Enabled = true;
                myDataBase = form.myDataBase;
                if (!_Network)
                {
                    if (!form.IsFromRemoteComputer)
                        ConStr = "Data Source=" + mServerName + _SQLInstance + ";Initial Catalog=" + myDataBase + ";Integrated Security=SSPI;";
                    else
                    {
                        if (form.ShobePortNumber != "")
                            ConStr = "Data Source=" + form.ShobehIP + _SQLInstance + "," + form.ShobePortNumber + ";Initial Catalog=" + myDataBase +
                           ";Integrated Security=False;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                        else
                            ConStr = "Data Source=" + form.ShobehIP + _SQLInstance + ";Initial Catalog=" + myDataBase +
                           ";Integrated Security=False;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                    }
                }
                else
                {
                    if (mServerName == Dns.GetHostName().Trim().ToLower()) //local server
                        ConStr = "Data Source=" + mServerName + _SQLInstance + ";Initial Catalog=" + myDataBase + ";Integrated Security=True;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                    else
                        ConStr = "Data Source=" + mServerName + _SQLInstance + ";Initial Catalog=" + myDataBase + ";Integrated Security=False;User Id=" + d.myUserId + ";Password=" + d.myPassword + ";";
                }
            }
            else
            {
                // Cancel fills the bar and marks the start-up as abandoned before closing.
                progressBar1.Value = progressBar1.Maximum;
                _Enseraf = true;
                Close();
            }
        }

        /// <summary>
        /// Load fires when the form is first shown, after the constructor, so an early exit there
        /// is honoured here by closing before Golha starts.
        /// </summary>
        private void SplashForm_Load(object sender, EventArgs e)
        {
            if (_Enseraf)
            {
                Close();
                return;
            }
            Golha.Enabled = true;
        }
        /// <summary>
        /// Maps a numeric error code from 0 to 10 to a message string that begins with that number,
        /// some with added Persian text; any other code, negative ones included, gives "Unknown
        /// Error".
        /// </summary>
        internal static string GET_SUITABLE_PM(int iErrorNbr)
        {
            string stResult = "";
            switch (iErrorNbr)
            {
                case 0: stResult = "0- ErrorNone"; break;
                case 1: stResult = "1- LockNotFound \nقفل سخت افزاری به سیستم متصل نمی باشد \nدرایور قفل چک شود و در صورت نصب نبودن ، آنرا نصب کنید  \nنسخه اکتیوایکس قدیمی است "; break;
                case 2: stResult = "2- ErrorMissingKeyUser"; break;
                case 3: stResult = "3- LockChange"; break;
                case 4: stResult = "4- ErrorWriting"; break;
                case 5: stResult = "5- ErrorNetworkInit"; break;
                case 6: stResult = "6- ErrorSendRecieve"; break;
                case 7: stResult = "7- ErrorLoginPermission\nتعداد کاربر تحت شبکه بیشتر از حد مجاز است یا قفل تحت شبکه نمی باشد"; break;
                case 8: stResult = "8- ErrorActiveXListening"; break;
                case 9: stResult = "9- ErrorInvalidData"; break;
                case 10: stResult = "10- ErrorInvalidLock"; break;
                default: stResult = "Unknown  Error"; break;
            }
            return stResult;
        }

        private Label label_Wait;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PrintDialog printDialog1;        
  
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

 
        /// <summary>
        /// Golha has no Interval set in the designer, so it ticks every 100 ms by the Timer
        /// default, and the bar keeps its default range of 0 to 100. Value 0 runs SELDB, value 10
        /// runs FirstCrystalReport and jumps to 98, other values step by one, and the form closes
        /// on the tick where value + 1 would reach Maximum: from 98 the bar goes to 99, then the
        /// next tick closes it.
        /// </summary>
        private void Golha_Tick(object sender, EventArgs e)
        {
            // Checked first, so a bar set to Maximum by a cancel closes on the next tick.
            if (progressBar1.Value + 1 >= progressBar1.Maximum)
            {
                Close();
                return;
            }
            // Value is raised to 1 before SELDB runs, so no later tick sees 0 again.
            if (progressBar1.Value == 0)
            { progressBar1.Value++; if (!IsSellDB) { IsSellDB = true; SELDB();} }
            else if (progressBar1.Value == 10)
            {
                progressBar1.Value++;
                FirstCrystalReport();
                // Skips from 11 straight to 98, leaving two ticks before the form closes.
                progressBar1.Value = 98;
            }
            else
                progressBar1.Value++;
        }

        /// <summary>
        /// Shows one, two, then three dots and starts over: a remainder of 1 gives "." and moves
        /// myfalg to 2, a remainder of 2 gives ".." and moves it to 3, and a remainder of 0 gives
        /// "..." and resets it to 1; with a 1000 ms Interval, the cycle takes three seconds.
        /// </summary>
        private void Dot_Tick(object sender, EventArgs e)
        {
            int remainder;
            Math.DivRem(myfalg, 3, out remainder);
            if (remainder == 1)
            {
                myfalg = myfalg + 1;
                label_Dot.Text = ".";
            }
            else if (remainder == 2)
            {
                myfalg = myfalg + 1;
                label_Dot.Text = "..";
            }
            else if (remainder == 0)
            {
                myfalg = 1;
                label_Dot.Text = "...";
            }
            // Update repaints the label at once instead of waiting for the next paint message.
            label_Dot.Update();
        }

        /// <summary>
        /// Runs only when a report was created: closes and disposes it, detaches and disposes the
        /// viewer, then runs two collections around WaitForPendingFinalizers so objects released by
        /// finalizers are collected as well.
        /// </summary>
        private void SplashForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
                crystalReportViewer1.ReportSource = null;
                crystalReportViewer1.Dispose();
                crystalReportViewer1 = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        /// <summary>
        /// Empty handler wired to pictureBox1's Click in the designer; clicking the picture does
        /// nothing.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
        //-----------------------------------------------
    }
}

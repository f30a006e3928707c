/*
 * Connects a host program to a set of weighing scales over TCP or serial ports and passes their
 * sales back to it. Each scale lives in one slot of the 256-entry solriVels array. FoundScales
 * accepts network sockets and startFounder places them in a slot, while PrefillScaleForm builds a
 * serial scale; both then identify the scale through repeated Initialize calls before
 * FindScaleEvent reports it. In sale mode, getSaleResponseForAllScales polls every slot once a
 * second. AppendKala unpacks each received packet, drops duplicates through Repeted or SelectSale,
 * hands new rows to ReceiveSalePacketEvent and tells the scale whether to move its sale pointer.
 * With the parameterless constructor, IsDLLWithSale and the log flags must be set before
 * StartCommunication, and Dispose aborts the threads and empties the slots.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SolriVel;

namespace NewDLL
{
    public class NewSolriVel
    {

        /// <summary>
        /// Database state shared by the SQL helpers. CreateConectionString replaces con,
        /// CreateTextCommand builds cmd on whatever con holds at that moment, and AddParametr,
        /// ExecuteDataSet and CmdExeNonQuery work on that last pair. They must run in the order
        /// connection, command, parameters, execute; ExecuteDataSet and CmdExeNonQuery throw while
        /// either field is still null.
        /// </summary>
        private SqlConnection con;
        private SqlCommand cmd;
        private string conString;
        /// <summary>
        /// Slot table of all scales with 256 entries, where a null entry means a free slot. A
        /// network scale is stored at the last byte of its IPv4 address and a serial scale at the
        /// digit read from its port name. The accept thread, the sale thread and host calls all
        /// read and write this same array, and FindScaleEvent gives the host a reference to it.
        /// </summary>
        public SolriVel.SolriVel[] solriVels;
        /// <summary>
        /// Runs FoundScales, the TCP accept loop; ActiveFoundScale starts it and Dispose aborts it.
        /// </summary>
        private Thread threadFoundScales;
        Thread threadFillGridDailySale;
        /// <summary>
        /// Created inside FoundScales on the accept thread; Dispose stops it, which ends any accept
        /// that is still waiting.
        /// </summary>
        TcpListener tcpListener;
        /// <summary>
        /// Runs ActiveFoundScale, which starts threadFoundScales and then reports IPs after a three
        /// second wait.
        /// </summary>
        Thread threadActiveFoundScales;
        /// <summary>
        /// Both start paths first set this false and set it true only after a serial scale was
        /// identified.
        /// </summary>
        public bool AddScaleBySerialPort;
        Thread threadInitialize;

        public string[] IPs;
        public bool isActiveEventIP;
        /// <summary>
        /// Runs getSaleResponseForAllScales; the watchdog replaces it with a new thread when its
        /// state is neither Running nor WaitSleepJoin.
        /// </summary>
        Thread threadOnlineSale;
        /// <summary>
        /// Background thread running RestartGetSaleResponseForAllScales; only StartCommunication
        /// starts it.
        /// </summary>
        Thread threadRestartOnlineSale;
        /// <summary>
        /// Only the last value assigned counts, so this returns desc and ver as they stand after
        /// the final block.
        /// </summary>
        public string GetDllVersion()
        {
            string ver = "";
            string desc = "";
            string comment = "";
            {
                ver = "6.01";
                desc = "MN-1399/06/25";
                comment = "اولین نسخه دی ال ال که برای کلیه نسخه های محک نت ، دی ال ال ، با فروش و بدون فروش یکسان سازی شده است";

                ver = "6.02";
                desc = "MN-1399/06/26";
                comment = "اضافه کردن دستور WruteAccessCode  به دی ال ال خروجی";

                ver = "6.03";
                desc = "MN-1399/07/01";
                comment = "اضافه کردن دستور DeleteSaleFactors  برای ترازوهای ام دی اس با نسخه بیشتر از یکصدو سی و شش";

                ver = "6.04";
                desc = "MN-1399/09/12";
                comment = "محاسبه هش مربوط به نام کالا برای ترازوهای پلاس  . این داده فقط در اطلاعات کالای ترازوهای پلاس دیده میشود Answer(11)";
                comment = "اضافه کردن دستورات مدیریت قفل ترازوهای پلاس در نرم افزار تست";
                comment = "اضافه کردن مدل 25 برای ترازوهای 17000";
                comment = "اضافه کردن دستور فعال کردن بوت";

                comment = "اضافه کردن متد مقدار دهی اولیه به کتابخانه پس از دریافت مدل و ورژن";
                comment = "اضافه کردن فیلد فروشها که لیستی از کلاس فروش هستند";

                comment = "کنترل کردن پاسخ فروش وقتی مقدار آن نات اوکی است";
                comment = "اصلاح کلیه دستورات مربوط به کنترل کردن بایت کنترلی دستورات ، وقتی پاسخ یک بایت است مثلا نات اوکی و مشغول بودن ترازو";
                comment = "دستور دریافت ظرفیت ترازو درست کار نمیکرد برای ترازوهای ام دی اس که درست شد";
                comment = "یک متغیر تعریف شد که مقدار ظرفیت ترازو را در خود نگه دارد به نام ScaleCapacity";
                comment = "دستور ست کالا در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم ";
                comment = "دستور ست تاریخ در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم ";
                comment = "دستور ست منجر لاک در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم ";
                comment = "دستور    در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_SetKalaFiForoshInGroup_Ack";
                comment = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_MoveFactorItemsPointer_Ack";
                comment = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_SetKeyboardDigitsAccess_Ack";
                comment = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_Activate_SendBoot_Ack";
                comment = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_Deactive_SendBoot_Ack";
                comment = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_SetSerialNumber_Ack";

                comment = "اضافه کردن دو متغیرAnswerCommentAnswerValidif Answer==true =>(AnswerValid,AnswerComment)";
                comment = "پاسخ ترازوهای پلاس در برابر دستور GetScaleScapacity  مقدار عددی ظرفیت خواهد بود";

                comment = "ارسال خروجی فروش به جای انسر در کلاس ";
                comment = "رفع باگ مربوط به دیرشناختن ترازوهای ام دی اس . وقتی پکت اولیه شناسایی ارسال شود ولی پکت های بوت قبلش بیاید . شاید مشکل پلاس هم باشد";

                comment = "بررسی کد دستوری مربوط به پاسخ با شماره چهار در ترازوهای ام دی اس و پلاس و اصلالح باگ آن";

                comment = "اضافه کردن تابع دریافت لاگ";

                comment = "اضافه کردن دستورات مربوط به آپدیت فریم ویر ترازو";
                comment = "نمایش kalahashnumber  در ترازوهای ام دی اس هنگام دریافت اطلاعات کالا";
                comment = "اصلاح برنامه تست دی ال ال به شکلی که کمبو دارای سه بخش باشد ، دستورات پلاس ، دستورات ام دی اس و دستورات نسخه های قدیم";
                comment = "یک باگ در خواندن اطلاعات کالا در ترازوهای ام دی اس جدید در فیلد بارکد وجود داشت که برطرف شد";
                comment = "در ترازوهای ام دی اس بارکد بصورت نامعتبر برگردانده میشد و شماره کد اسکس برمیگشت که اصلاح شد";
                comment = "در ترازوهای ام دی اس رقم سیزدهم بارکد برگردانده نمیشد که تابع تولید خودکار چک سام نوشته شد و بارکد سیزده رقمی برگردانده میشود";
                comment = "اضافه نمون حجم لاگ از هزار به ده هزار";
                comment = "امکان ارتباط با ترازوی 17000";

                ver = "6.05";
                desc = "MN-1399/10/08";
                comment = "اصلاح مشکل ارسال پکت های غیر معتبر";
                comment = "اصلاح باگ مربوط به عملکرد اشتباه دی ال ال زمانی که ترازو مشغول باشد برای برخی دستورات مانند دریافت سریال";

                ver = "6.06";
                desc = "MN-1399/10/09";

                ver = "6.07";
                desc = "MN-1399/10/26";
                comment = "برای دریافت پیام ابتدای فاکتور، دستور پیام ابتدای برچسب صدا زده میشود";
                comment = "فروش ترازوهای ورژن های قدیمی ام دی اس کمتر از ورژن 112 گرفته نمیشد";
                comment = "این دستور پاسخ صحیح برای سال 1400 برنمیگرداند   readclockdate";
                comment = "وقتی کامپیوتر اسلیپ میشود ، سوکت قطع میشود ولی متغیرهای ارتباطی دی ال ال تغییر نمیکنند باعث میشود ترازو وقتی صبح روشن میشود نمیتواند متصل شود";
                comment = "دستورات تنظیمات ترازو تغییر کرده است باید دی ال ال بروز شود . اضافه نمودن دستور _SetMDSAccess";
                comment = "دستور اصلاح شد برای مشکل تاریخ 1400 WriteClockDate";
                comment = "دستور اصلاح شد برای مشکل تاریخ 1400 SendFactorItems";
                comment = "دستور اصلاح شد برای مشکل تاریخ 1400 _PCCmd_GetDateClock_Ack";
                comment = "دستور اصلاح شد برای مشکل تاریخ 1400 _PCCmd_ReadClockDate_Ack";

                ver = "6.08";
                desc = "MN-1399/11/04";

                comment = "رفع باگ مربوط به فعال بودن سرویس ها و خاموش نشده ترازوها در ویندوز 10";

                ver = "6.09";
                desc = "MN-1399/11/13";


                comment = "دستور جدید خواندن اطلاعات فروش بصورت هدر آیتمی پیاده سازی شود";
                comment = "اصلاح دستوراتی که 255 میفرستند و بعد از آن اطلاعات دریافت نمیشود";
                comment = "اصلاح دستور خواندن ام یو آی دی";

                ver = "6.10";
                desc = "MN-1399/11/18";
                comment = "اصلاح مشکل روشن ماندن ترازوها بعد از خاموشی شب در ویندوز 10";

                ver = "6.11";
                desc = "MN-1400/02/22";
                comment = "اضافه شدن مدل های 50و51و52";

            }

            // The comment variable never reaches the result; the returned text is the final desc,
            // then a spaced dash, then the final ver.
            return desc + " - " + ver;
        }
        /// <summary>
        /// Written by the watchdog after each ten second wait, so it tells the host whether the
        /// sale thread was alive at the last check.
        /// </summary>
        public bool IsThreadOnlineSaleRunning { get; set; }

        /// <summary>
        /// True selects the in-memory duplicate check Repeted, false the database check SelectSale.
        /// Each scale also receives a copy of it when it is created or reconnected.
        /// </summary>
        public bool IsDLLWithoutDatabase { get; set; }
        /// <summary>
        /// StartCommunication starts the sale thread and its watchdog only when this is true. The
        /// parameterless constructor sets it false, so the host must set it between those two
        /// calls.
        /// </summary>
        public bool IsDLLWithSale { get; set; }
        /// <summary>
        /// Gates the in-memory log in WriteToLogFile and is passed to every new scale; a scale
        /// already connected keeps the value it received until it reconnects.
        /// </summary>
        public bool WriteLog { get; set; }
        /// <summary>
        /// Copied onto network scales by startFounder on connect and reconnect; the full
        /// constructor sets it to match its log argument.
        /// </summary>
        public bool writeLogDetail { get; set; }

        /// <summary>
        /// When true, WriteToLogFile also appends each entry to a text file in the public user
        /// folder.
        /// </summary>
        public bool WriteLogToTextFile { get; set; }
        /// <summary>
        /// The handler receives the whole solriVels array boxed as object, plus the slot index of
        /// the scale that was just identified.
        /// </summary>
        public delegate void FindScaleDelegate(object scale, int Id);
        public event FindScaleDelegate FindScaleEvent;
        /// <summary>
        /// The handler receives the IPs array boxed as object.
        /// </summary>
        public delegate void FindIPDelegate(object IP);
        public event FindIPDelegate FindIPEvent;

        /// <summary>
        /// The handler receives ResultList, which holds every sale row accepted so far with the new
        /// one last. Returning true counts the row as delivered; false takes it back out of the
        /// duplicate cache so that a resend is accepted again.
        /// </summary>
        public delegate bool ReceiveSalePacketDelegate(List<object[]> result);
        public event ReceiveSalePacketDelegate ReceiveSalePacketEvent;

        /// <summary>
        /// یک پیام که همیشه قبل از ارسال فاکتور به ترازو ارسال شده و نشان داده میشود
        /// </summary>
        public string EndMessage { get; set; }

        /// <summary>
        /// نام فروشگاه یا ترازو که در قفل نیز دیده میشود
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// PrefillScaleForm clears these host-facing strings to empty before each serial
        /// identification.
        /// </summary>
        public string Model { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// نام مدل
        /// </summary>
        public string ModelName { get; set; }

        public string Version1 { get; set; }

        /// <summary>
        /// شماره سریال ترازو
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// شماره منحصر به فرد برای هر ترازو که در نرم افزار میدهید برای شناسایی ترازوها
        /// </summary>
        public string SIndex { get; set; }
        /// <summary>
        /// PrefillScaleForm resets FactorNo to empty; this class never assigns MemoryCount.
        /// </summary>
        public string FactorNo { get; set; }
        public string MemoryCount { get; set; }


        /// <summary>
        /// Slot of the serial scale, parsed from the port name in PrefillScaleForm. After a failed
        /// identification StartCommunication reads it to copy that scale's error text.
        /// </summary>
        private int selectedScaleID { get; set; }
        /// <summary>
        /// Set by StartCommunication or the full constructor and handed to each new scale when it
        /// is created.
        /// </summary>
        public int BaudRate { get; set; }
        /// <summary>
        /// Given to the serial scale when it is created; startFounder always creates network scales
        /// with false instead.
        /// </summary>
        public bool isNewProtcol { get; set; }





        /// <summary>
        /// فعال یا غیر فعال کردن لاگ کدهای dll
        /// </summary>
        /// <param name="__scaleID">شماره ترازو</param>
        /// <param name="__writeLog">وضعیت فعال بودن لاگ مودب کدهای دی ال ال</param>
        /// <param name="__writeLogDetail">وضعیت فعال بودن لاگ مودب بسته های اینترنتی</param>
        /// <param name="__writeLogToTextFile">فعال بودن مقادیر لاگ در فایل تکست برای دیدن در سی دی</param>
        /// <returns></returns>
        public bool ActiveLogForDLL(int __scaleID, bool __writeLog, bool __writeLogDetail, bool __writeLogToTextFile)
        {
            // result stays false unless all three assignments finish.
            bool result = false;
            // An index outside 0 to 255 or an empty slot throws inside the try; the catch logs the
            // message and the method returns false.
            try
            {
                solriVels[__scaleID].writeLog = __writeLog;
                solriVels[__scaleID].writeLogDetail = __writeLogDetail;
                solriVels[__scaleID].writeLogToTextFile = __writeLogToTextFile;
                result = true;
            }
            catch (Exception ex)
            {
                WriteToLogFile("ActiveLogForDLL Error :  " + ex.Message, "");
            }
            return result;
        }

        /// <summary>
        /// فعال یا غیر فعال کردن لاگ تمام ترازوها
        /// </summary>
        /// <param name="__writeLog">فعال بودن لاگ دی ال ال و بسته های اینترنتی</param>
        /// <param name="__writeLogToTextFile"> فعال بودن لاگ در فایل تکست در سی دی</param>
        /// <returns></returns>
        public bool ActiveLogForNewDLL(bool __writeLog, bool __writeLogToTextFile)
        {
            bool result = false;
            try
            {
                // Only the library flags change here. startFounder copies them onto a scale when
                // it connects or reconnects, so a scale already connected keeps its own settings
                // until then; ActiveLogForDLL changes those directly.
                WriteLog = __writeLog;
                WriteLogToTextFile = __writeLogToTextFile;
                result = true;
            }
            catch (Exception ex)
            {
                WriteToLogFile("ActiveLogForNewDLL Error :  " + ex.Message, "");
            }
            return result;
        }




        /// <summary>
        /// Starts true and is set false once a scale is identified; InitializeScaleRefrash also
        /// clears it at its end whether or not identification worked.
        /// </summary>
        public bool isInFoundScaleMode = true;


        /// <summary>
        /// In-memory log list filled by WriteToLogFile; GetLog lists its lines first, with slot
        /// number 0.
        /// </summary>
        public OnlineLog OnlineLog { get; set; }
        /// <summary>
        /// متغیر ساخت کتابخانه
        /// </summary>
        public NewSolriVel()
        {
            // Defaults are no database, no sales and all logging off, for the host to change
            // before StartCommunication.
            IsDLLWithoutDatabase = true;
            IsDLLWithSale = false;
            WriteLog = false;
            writeLogDetail = false;
            WriteLogToTextFile = false;
            OnlineLog = new OnlineLog();
            // Both log flags are false at this point, so this start message is neither kept in
            // memory nor written to a file.
            WriteToLogFile("NewSolriVel Start", "");
            kalaLogList = new KalaLog();
            // On a new object these fields are null, so the guards always allocate here;
            // StartCommunication repeats them so that it can run again after Dispose.
            if (solriVels == null) solriVels = new SolriVel.SolriVel[256];
            if (ResultList == null) ResultList = new List<object[]>();
            if (TempList == null) TempList = new List<object[]>();
            AddScaleBySerialPort = false;
            bool isThereFreeScaleSpace = false;
            int NotFreeScaleSpaceNumber = 0;
            if (IPs == null) IPs = new string[256];
            // Marks the library as available and sets a fixed status text for the host to show.
            IsAvailable = true;
            LastStatus = "سرویس اجرا می باشد";
        }

        /// <summary>
        /// متغیر ارتباط با ترازو در بستر شبکه اترنت و یا ارتباط سریال
        /// </summary>
        /// <param name="Network">   ارتباط با بستر اترنت یا خیر</param>
        /// <param name="ServerIP">آدرس آی پی سرور</param>
        /// <param name="PortNumber">پورت شبکه که باید باز شود</param>
        /// <param name="ComPort">شماره پورت سریال کامپیوتر</param>
        /// <param name="_BaudRate">سرعت ارتباط دستگاه و کامپیوتر</param>
        /// <param name="_isNewProtcol">نوع آیدی پکت پروتکل های ارتباطی</param>
        public void StartCommunication(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate,bool _isNewProtcol)
        {
            // It reads IsDLLWithSale and the log flags, so the host sets them before calling this
            // once after the parameterless constructor.
            WriteToLogFile("StartCommunication Start", "");
            // Both values are stored before any scale is built, since PrefillScaleForm hands them
            // to the new serial scale.
            isNewProtcol = _isNewProtcol;
            BaudRate = _BaudRate;
            // After Dispose the IPs field is null and is rebuilt below, while solriVels keeps its
            // array with every slot emptied.
            if (solriVels == null) solriVels = new SolriVel.SolriVel[256];
            if (ResultList == null) ResultList = new List<object[]>();
            if (TempList == null) TempList = new List<object[]>();
            AddScaleBySerialPort = false;
            bool isThereFreeScaleSpace = false;
            int NotFreeScaleSpaceNumber = 0;
            if (IPs == null) IPs = new string[256];

            // Network mode returns at once; listening, identification and reporting all happen on
            // the threads started here.
            if (Network)
            {
                RunningMode = "net";
                // The lambda captures ServerIP and PortNumber, so the thread works with the values
                // of this call.
                threadActiveFoundScales = new Thread(() => ActiveFoundScale(ServerIP, PortNumber));
                threadActiveFoundScales.Start();
            }
            else
            {
                // AppendKala later uses RunningMode to decide whether a sale row is labelled with
                // the scale's address or its port name.
                RunningMode = "com";

                // Serial setup refuses a port that an active scale already uses. It goes on only
                // when all 255 slots checked are empty, since the counter rises only for null
                // slots. Slot 255 is never checked.
                for (int i = 0; i < 255; i++)
                {
                    if (solriVels[i] != null)
                    {
                        // A slot on the same port whose scale is inactive does not block; only an
                        // active match stops setup with an error.
                        if (ComPort == solriVels[i].CommPort && solriVels[i].isActive)
                        {
                            Error = "قبلا یک ترازو روی این پورت متصل شده است.لطفا از گزینه دیگری استفاده نمائید";
                            return;
                        }
                    }
                    else
                    {
                        NotFreeScaleSpaceNumber++;
                        isThereFreeScaleSpace = true;
                    }
                }
                // With any slot in use, no serial scale is added and no error is set.
                if (NotFreeScaleSpaceNumber == 255 & isThereFreeScaleSpace)
                {
                    // The -1 has no effect, because PrefillScaleForm takes the slot from the port
                    // name.
                    if (PrefillScaleForm(-1, "", ComPort, false, BaudRate))
                    {
                        AddScaleBySerialPort = true;
                        isInFoundScaleMode = false;
                    }
                    else
                    {
                        // The failed scale stays in its slot after being disposed, so its
                        // ErrComment can still be read here.
                        Error = solriVels[selectedScaleID].ErrComment;
                    }
                }
            }

            // start thread fo  sale
            if (IsDLLWithSale)
            {
                // The sale thread is created only once; when the reference is already set,
                // restarting it is left to the watchdog.
                if (threadOnlineSale == null)
                {
                    threadOnlineSale = new Thread(() => getSaleResponseForAllScales());
                    threadOnlineSale.Start();
                }
                // A watchdog that is still alive is kept, so repeated calls do not stack several
                // watchdogs.
                if (threadRestartOnlineSale == null || !threadRestartOnlineSale.IsAlive)
                {
                    threadRestartOnlineSale = new Thread(() => RestartGetSaleResponseForAllScales());
                    // As a background thread the watchdog does not keep the process running, while
                    // the sale thread is a foreground thread.
                    threadRestartOnlineSale.IsBackground = true;
                    threadRestartOnlineSale.Start();
                }
            }

        }

        /// <summary>
        /// This is a watchdog. Every 10 seconds it restarts the sale thread if it is missing or not
        /// running or sleeping. Its own loop never exits.
        /// </summary>
        public void RestartGetSaleResponseForAllScales()
        {
            // The flag is read once when the thread starts; if IsDLLWithSale is false at that
            // moment, the thread ends at once.
            if (IsDLLWithSale)
            {
                bool isGoTorestart = true;
                while (isGoTorestart)
                {
                    // The wait comes first, so a sale thread started just before gets ten seconds
                    // before its first check.
                    System.Threading.Thread.Sleep(10000);
                    if (threadOnlineSale == null)
                    {
                        IsThreadOnlineSaleRunning = false;
                    }
                    else
                    {
                        ThreadState threadState = threadOnlineSale.ThreadState;
                        // The sale loop spends most of its time in Thread.Sleep, so a working
                        // thread usually shows WaitSleepJoin. Stopped, Aborted and Unstarted
                        // states fall into the else branch and lead to a restart below.
                        if (threadState == ThreadState.Running ||
                            threadState == ThreadState.WaitSleepJoin)
                        {
                            IsThreadOnlineSaleRunning = true;
                        }
                        else
                        {
                            IsThreadOnlineSaleRunning = false;
                        }
                    }


                    if (!IsThreadOnlineSaleRunning)
                    {
                        try
                        {
                            // This runs only when the thread is not running. If threadOnlineSale
                            // is null, this line throws and the catch logs it, so no restart
                            // happens on that pass.
                            WriteToLogFile("threadState =" + threadOnlineSale.ThreadState.ToString(), "");
                            WriteToLogFile("System.Threading.ThreadState.Running =" + System.Threading.ThreadState.Running.ToString(), "");
                            WriteToLogFile("IsThreadOnlineSaleRunning =" + IsThreadOnlineSaleRunning.ToString(), "");

                            // The old thread object is replaced rather than joined, and the new
                            // loop starts its keep-alive counter from zero.
                            threadOnlineSale = new Thread(() => getSaleResponseForAllScales());
                            threadOnlineSale.Start();
                            WriteToLogFile("threadOnlineSale.Start()","");
                        }
                        catch (Exception ex)
                        {
                            WriteToLogFile("threadOnlineSale.Start() Error : " + ex.Message, "");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// متغیر ارتباط با ترازو در بستر شبکه اترنت و یا ارتباط سریال
        /// </summary>
        /// <param name="Network">   ارتباط با بستر اترنت یا خیر</param>
        /// <param name="ServerIP">آدرس آی پی سرور</param>
        /// <param name="PortNumber">پورت شبکه که باید باز شود</param>
        /// <param name="ComPort">شماره پورت سریال کامپیوتر</param>
        /// <param name="_BaudRate">سرعت ارتباط دستگاه و کامپیوتر</param>
        /// <param name="_isNewProtcol">نوع آیدی پکت پروتکل های ارتباطی</param>
        /// <param name="_isDllWithSale">آیا باید فروشهای ترازو را دریافت کند یا خیر</param>
        /// <param name="_isDllWithoutDatabase">آیا بدون پایگاه داده کار میکند یا خیر</param>
        /// <param name="_writeLog">آیا لاگ دی ال ال و بسته های رد و بدل شده بین دی ال ال و کامپیوتر و ترازو را لاگ نماید</param>
        public NewSolriVel(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate, bool _isNewProtcol,
            bool _isDllWithSale, bool _isDllWithoutDatabase, bool _writeLog)
        {
            // This path sets every option from its arguments and then starts the same threads as
            // StartCommunication, except that it never creates the restart watchdog. kalaLogList,
            // IsAvailable and LastStatus keep their default values here.
            OnlineLog = new OnlineLog();
            IsDLLWithoutDatabase = _isDllWithoutDatabase;
            IsDLLWithSale = _isDllWithSale;
            WriteLog = _writeLog;
            // Detail logging follows the same argument as WriteLog, and text file logging always
            // starts off on this path.
            writeLogDetail = _writeLog;
            WriteLogToTextFile = false;
            isNewProtcol = _isNewProtcol;
            BaudRate = _BaudRate;
            if (solriVels == null) solriVels = new SolriVel.SolriVel[256];
            if (ResultList == null) ResultList = new List<object[]>();
            if (TempList == null) TempList = new List<object[]>();
            AddScaleBySerialPort = false;
            bool isThereFreeScaleSpace = false;
            int NotFreeScaleSpaceNumber = 0;
            if (IPs == null) IPs = new string[256];

            if (Network)
            {
                RunningMode = "net";
                threadActiveFoundScales = new Thread(() => ActiveFoundScale(ServerIP, PortNumber));
                threadActiveFoundScales.Start();
            }
            else
            {
                RunningMode = "com";

                // The same port check as in StartCommunication; setup continues only when every
                // one of the first 255 slots is empty.
                for (int i = 0; i < 255; i++)
                {
                    if (solriVels[i] != null)
                    {
                        if (ComPort == solriVels[i].CommPort && solriVels[i].isActive)
                        {
                            Error = "قبلا یک ترازو روی این پورت متصل شده است.لطفا از گزینه دیگری استفاده نمائید";
                            return;
                        }
                    }
                    else
                    {
                        NotFreeScaleSpaceNumber++;
                        isThereFreeScaleSpace = true;
                    }
                }
                if (NotFreeScaleSpaceNumber == 255 & isThereFreeScaleSpace)
                {
                    // Success marks the serial scale as added and leaves found-scale mode.
                    if (PrefillScaleForm(-1, "", ComPort, false, BaudRate))
                    {
                        AddScaleBySerialPort = true;
                        isInFoundScaleMode = false;
                    }
                    else
                    {
                        Error = solriVels[selectedScaleID].ErrComment;
                    }
                }
            }

            // start thread fo  sale
            if (IsDLLWithSale)
            {
                if (threadOnlineSale == null)
                {
                    threadOnlineSale = new Thread(() => getSaleResponseForAllScales());
                    threadOnlineSale.Start();
                }
            }
        }

        /// <summary>
        /// خاموش کردن همه ترازوها و پایان کار کتابخانه
        /// </summary>
        public void Dispose()
        {
            // Each teardown step has its own try, so one failing step is logged and the remaining
            // steps still run.
            try
            {
                if (IsDLLWithSale)
                {
                    try
                    {
                        // The watchdog is stopped before the sale thread, so it cannot start a new
                        // sale thread in the gap after that abort.
                        if (threadRestartOnlineSale != null)
                        {
                            threadRestartOnlineSale.Abort();
                            threadRestartOnlineSale = null;
                        }
                        threadOnlineSale.Abort();
                        threadOnlineSale = null;
                    }
                    catch (System.Exception ex)
                    {
                        WriteToLogFile("Dispose Error1 :  " + ex.Message, "");
                    }
                }
                try
                {
                    // This stops the starter thread, which may still be in its three second wait
                    // before reporting IPs.
                    threadActiveFoundScales.Abort();
                    threadActiveFoundScales = null;
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("Dispose Error2 :  " + ex.Message, "");
                }

                try
                {
                    // Stopping the listener ends a pending accept in FoundScales; that thread
                    // itself is aborted a few steps further down.
                    tcpListener.Stop();
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("Dispose Error3 :  " + ex.Message, "");
                }
                try
                {

                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("Dispose Error4 :  " + ex.Message, "");
                }
                try
                {
                    threadFoundScales.Abort();
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("Dispose Error5 :  " + ex.Message, "");
                }
                try
                {
                    Thread.Sleep(0);
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("Dispose Error6 :  " + ex.Message, "");
                }
                try
                {
                    tcpListener.Stop();
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("Dispose Error7 :  " + ex.Message, "");
                }
                try
                {
                    // The host may still hold the array it got through FindIPEvent; only this
                    // field is cleared.
                    IPs = null;
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("Dispose Error8 :  " + ex.Message, "");
                }
                // Each non-null slot is torn down in four separately guarded steps, socket and
                // serial port included, and then set to null so it counts as free; the array
                // itself is kept.
                for (int i = 0; i < solriVels.Length; i++)
                {
                    if (solriVels[i] != null)
                    {
                        try
                        {
                            solriVels[i].Dispose();
                        }
                        catch (System.Exception ex)
                        {
                            WriteToLogFile("Dispose Error9 :  " + ex.Message, "");
                        }
                        try
                        {
                            solriVels[i].TcpClientClose();
                        }
                        catch (System.Exception ex)
                        {
                            WriteToLogFile("Dispose Error10 :  " + ex.Message, "");
                        }
                        try
                        {
                            solriVels[i].TcpClientShutdown();
                        }
                        catch (System.Exception ex)
                        {
                            WriteToLogFile("Dispose Error11 :  " + ex.Message, "");
                        }
                        try
                        {
                            solriVels[i].DeActiveSerialPort();
                        }
                        catch (System.Exception ex)
                        {
                            WriteToLogFile("Dispose Error12 :  " + ex.Message, "");
                        }

                        solriVels[i] = null;

                    }
                }
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("Dispose Error13 :  " + ex.Message, "");
            }

        }


        /// <summary>
        /// Duplicate cache for the no-database mode. AppendKala adds each new row, removes it again
        /// when the host rejects it, and drops the oldest 200 once it passes 1000 entries.
        /// </summary>
        private List<object[]> TempList { get; set; }

        /// <summary>
        /// Rows are added and none is removed, so each ReceiveSalePacketEvent call receives every
        /// row accepted since start, the newest last.
        /// </summary>
        private List<object[]> ResultList { get; set; }
        public bool IsAvailable { get; set; }
        public string LastStatus { get; set; }

        /// <summary>
        /// Holds the last setup error, such as a port already in use or a listener that would not
        /// start.
        /// </summary>
        private string Error { get; set; }

        /// <summary>
        /// Holds "net" or "com", set by the start paths and read by AppendKala.
        /// </summary>
        private string RunningMode { get; set; }

        public void ActiveFoundScale(string serverIP, int PortNumber)
        {
            WriteToLogFile("ActiveFoundScale Start", "");
            // The accept loop runs on its own thread while this one only waits and then reports.
            threadFoundScales = new Thread(() => FoundScales(serverIP, PortNumber));
            threadFoundScales.Start();
            try
            {
                // The three second wait gives the accept loop time to take early connections
                // before IPs is handed over; later entries still reach the host through the same
                // array reference.
                Thread.Sleep(3000);
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("ActiveFoundScale Error1 :  " + ex.Message, "");
            }

            // Set before the event call, so it stays true even when the handler throws.
            isActiveEventIP = true;
            object scale = IPs;
            try
            {
                // With no handler attached this call throws; the catch below logs the message.
                FindIPEvent(scale);
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("ActiveFoundScale Error2 :  " + ex.Message, "");
            }
        }



        /// <summary>
        /// This is the identification retry for a freshly accepted network scale. Initialize runs
        /// up to about six times while the model is empty, the scale is inactive, or Version1 is 0.
        /// A scale that is still unidentified is disposed instead of being reported.
        /// </summary>
        private void InitializeScaleRefrash(int id)
        {
            // This placeholder is replaced by the whole solriVels array before the event is
            // raised.
            object[] scale = new object[1];

            if (solriVels[id] != null)
            {
                // Initialize takes the id by ref but never changes it, so every retry works on the
                // same slot.
                Initialize(ref id);
                // A scale counts as not ready when its model name is empty, it is inactive, or
                // Version1 is 0; any of these starts the chain of retries below.
                if (string.IsNullOrEmpty(solriVels[id].ModelName) || solriVels[id].isActive == false || solriVels[id].Version1 == 0)

                {

                    // The pause is one millisecond, so the retries follow one another almost at
                    // once.
                    System.Threading.Thread.Sleep(1);
                    Initialize(ref id);
                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || solriVels[id].isActive == false || solriVels[id].Version1 == 0)

                    {
                        Initialize(ref id);
                    }
                    else
                    {
                        // A scale that answered but reported the model "Unknown" gets one more
                        // try.
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }
                    }
                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || solriVels[id].isActive == false || solriVels[id].Version1 == 0)

                    {
                        Initialize(ref id);
                    }
                    else
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }
                    }

                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || solriVels[id].isActive == false || solriVels[id].Version1 == 0)

                    {
                        Initialize(ref id);
                    }
                    else
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }
                    }

                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || solriVels[id].isActive == false || solriVels[id].Version1 == 0)

                    {
                        Initialize(ref id);
                    }
                    else
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }
                    }
                }
                else
                {
                    // Even a first-try success with the model "Unknown" gets a second try.
                    if (solriVels[id].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref id);
                    }
                }

                // Any non-zero Version1 alone counts as identified, even with an empty or
                // "Unknown" model.
                if ((!string.IsNullOrEmpty(solriVels[id].ModelName) && solriVels[id].isActive && solriVels[id].ModelName != "Unknown") ||
                    solriVels[id].Version1 != 0)
                {
                    // The host receives the array reference, so it can read this slot and every
                    // other slot directly.
                    scale = solriVels;
                    // The host gets the whole scale array plus the slot id. This throws when no
                    // handler is attached, and here it is not caught.
                    FindScaleEvent(scale, id);
                    // FindIPsState is cleared once the host has been told about the scale.
                    solriVels[id].FindIPsState = false;
                    isInFoundScaleMode = false;
                }
                else
                {
                    // The slot keeps the disposed object; it is not set to null here.
                    solriVels[id].Dispose();
                }

            }
            // Found-scale mode ends after the attempt, whether or not the scale was identified.
            isInFoundScaleMode = false;
        }

        /// <summary>
        /// This connects one serial scale. The slot is the digit at index 3 of the port name, as in
        /// "COM4" giving slot 4. A port such as "COM12" therefore maps to slot 1.
        /// </summary>
        private bool PrefillScaleForm(int _selectedScaleID, string strIP, string strPort, bool isNetwork, int BaudRate)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Host-facing identification fields are cleared first, so values left from a previous
            // scale do not remain.
            EndMessage = "";
            ShopName = "";
            Model = "";
            Version = "";
            ModelName = "";
            Version1 = "";
            Serial = "";

            SIndex = "";
            FactorNo = "";
            bool result = true;
            SolriVel.SolriVel solrivel;
            // The serial path has no socket, but SolriVelFunction takes a TcpClient by ref, so an
            // unconnected one is passed. startFounder calls the same function with true and an
            // address, where this path passes false and a port.
            TcpClient client = new TcpClient();

            // With an empty port name, selectedScaleID keeps whatever value it had before.
            if (strPort != "")
                selectedScaleID = Convert.ToInt32(strPort.Substring(3, 1).ToString());
            solrivel = new SolriVel.SolriVel();

            solrivel.SolriVelFunction(false, strPort, "", ref client, BaudRate, isNewProtcol,WriteLog);
            // The scale starts inactive, and only Initialize sets isActive once identification
            // succeeds with a model name. A databaseID of 0 is what SelectSale will then match for
            // this scale.
            solrivel.isActive = false;
            solrivel.databaseID = 0;
            solrivel.IsDLLWithSale = IsDLLWithSale;
            solrivel.IsDLLWithoutDatabase = IsDLLWithoutDatabase;
            // The incoming _selectedScaleID is replaced here, so the -1 passed by both callers has
            // no effect.
            _selectedScaleID = selectedScaleID;
            // Any object already in this slot is replaced; both callers reach this point only when
            // the first 255 slots are all empty.
            solriVels[selectedScaleID] = solrivel;
            Initialize(ref _selectedScaleID);
            // The same retry chain as in InitializeScaleRefrash, up to about six Initialize calls
            // in all.
            if (string.IsNullOrEmpty(solriVels[_selectedScaleID].ModelName) || solriVels[_selectedScaleID].isActive == false || solriVels[_selectedScaleID].Version1 == 0)
            {

                System.Threading.Thread.Sleep(1);
                Initialize(ref _selectedScaleID);
                if (string.IsNullOrEmpty(solriVels[_selectedScaleID].ModelName) || solriVels[_selectedScaleID].isActive == false || solriVels[_selectedScaleID].Version1 == 0)

                {
                    Initialize(ref _selectedScaleID);
                }
                else
                {
                    if (solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }
                if (string.IsNullOrEmpty(solriVels[_selectedScaleID].ModelName) || solriVels[_selectedScaleID].isActive == false || solriVels[_selectedScaleID].Version1 == 0)

                {
                    Initialize(ref _selectedScaleID);
                }
                else
                {
                    if (solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }

                if (string.IsNullOrEmpty(solriVels[_selectedScaleID].ModelName) || solriVels[_selectedScaleID].isActive == false || solriVels[_selectedScaleID].Version1 == 0)

                {
                    Initialize(ref _selectedScaleID);
                }
                else
                {
                    if (solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }

                if (string.IsNullOrEmpty(solriVels[_selectedScaleID].ModelName) || solriVels[_selectedScaleID].isActive == false || solriVels[_selectedScaleID].Version1 == 0)

                {
                    Initialize(ref _selectedScaleID);
                }
                else
                {
                    if (solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }
            }
            else
            {
                if (solriVels[_selectedScaleID].ModelName == "Unknown")
                {
                    System.Threading.Thread.Sleep(1);
                    Initialize(ref _selectedScaleID);
                }
            }

            // This is the same identification test as in InitializeScaleRefrash. A success is
            // reported to the host, and a failure disposes the scale in its slot.
            if ((!string.IsNullOrEmpty(solriVels[_selectedScaleID].ModelName) && solriVels[_selectedScaleID].isActive && solriVels[_selectedScaleID].ModelName != "Unknown") ||
                         solriVels[_selectedScaleID].Version1 != 0)
            {
                object[] scale = new object[1];
                object[] reserveScale = solriVels;

                scale = reserveScale;

                try
                {
                    // Unlike InitializeScaleRefrash, a missing or failing handler here is caught
                    // and logged, and the scale still counts as found.
                    FindScaleEvent(scale, _selectedScaleID);
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("PrefillScaleForm Error :  " + ex.Message, "");
                }
                solriVels[_selectedScaleID].FindIPsState = false;
                isInFoundScaleMode = false;
                result = true;
            }
            else
            {
                // The disposed scale stays in its slot so that StartCommunication can read its
                // ErrComment.
                solriVels[_selectedScaleID].Dispose();
                result = false;
            }

            return result;
        }

        /// <summary>
        /// This accept loop runs on its own thread. If the first Start fails, it tries once more
        /// after stopping. Each client is set up synchronously, so one slow scale delays accepting
        /// the next.
        /// </summary>
        private void FoundScales(string serverIP, int PortNumber)
        {

            WriteToLogFile("FoundScales Start", "");
            string ClientIP = "";
            IPAddress localAddr;
            // An address that does not parse is logged and ends the thread without setting Error.
            if (!IPAddress.TryParse(serverIP, out localAddr))
            {
                WriteToLogFile("FoundScales Error :  invalid serverIP=" + serverIP, "");
                return;
            }
            // The listener binds only the given local address, not every interface.
            tcpListener = new TcpListener(localAddr, PortNumber);
            WriteToLogFile("serverIP=" + serverIP, "");
            WriteToLogFile("PortNumber=" + PortNumber.ToString(), "");
            try
            {
                tcpListener.Start();
                WriteToLogFile("tcpListener.Start()", "");
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("FoundScales Error :  " + ex.Message, "");
                try
                {
                    tcpListener.Stop();
                    System.Threading.Thread.Sleep(50);
                    // A short pause separates stop and restart; a second failure sets Error from
                    // the first exception's message and ends the thread.
                    tcpListener.Start();
                }
                catch (System.Exception exx)
                {
                    Error = ex.Message + "نرم افزار نمیتواند با شبکه ارتباط برقرار کند . لطفا تنظیمات شبکه را اصلاح نمائید";

                    WriteToLogFile(Error, "");
                    WriteToLogFile("FoundScales Error2 :  " + exx.Message, "");
                    return;
                }
            }
            int i = 0;

            // The loop has no exit; the thread ends only when it is aborted.
            while (true)
            {
                Thread.Sleep(1);

                i++;
                try
                {
                    // Blocks until a scale connects, so the one millisecond sleep above runs once
                    // per connection rather than spinning.
                    TcpClient client = tcpListener.AcceptTcpClient();
                    IPEndPoint IP = (IPEndPoint)client.Client.RemoteEndPoint;
                    ClientIP = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                    WriteToLogFile("RemoteEndPoint is Founded: " + ClientIP, "");
                    NetworkStream nsx = client.GetStream();
                    // startFounder returns the slot, or -1 when setup failed. A -1 makes
                    // InitializeScaleRefrash throw on the array index, and the catch below logs
                    // that before waiting for the next client.
                    int id = startFounder(ref client, ref nsx);
                    InitializeScaleRefrash(id);

                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("FoundScales Error3 :  " + ex.Message, "");
                }
            }
        }

        private int startFounder(ref TcpClient client, ref NetworkStream nsx)
        {
            // -1 is returned when the client is no longer connected or when setup throws.
            int result = -1;
            IPEndPoint port = (IPEndPoint)client.Client.RemoteEndPoint;
            string ClientIP = port.Address.ToString();
            string ClientPort = port.Port.ToString();

            if (client.Connected)
            {
                try
                {
                    ClientIP = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();

                    int idInSolriVels = -1;
                    // Matches on the full address string; when several slots match, the last one
                    // wins.
                    for (int i = 0; i < solriVels.Length; i++)
                    {
                        if (solriVels[i] != null)
                            if (solriVels[i].addressIP == ClientIP)
                                idInSolriVels = i;
                    }
                    // result is still -1 at this point, so this log line always shows -1.
                    WriteToLogFile(result.ToString() + " :  scaleID=", "");
                    WriteToLogFile(idInSolriVels.ToString() + " :  idInSolriVels=", "");


                    // A known address counts as a reconnect: the existing scale object keeps its
                    // slot and its state and only gets the new socket.
                    if (idInSolriVels >= 0)
                    {
                        result = idInSolriVels;

                        // The old socket is closed before the new client is attached, and the
                        // listener thread is started only after the stream and flags are set. This
                        // order keeps reads off the dead connection.
                        solriVels[idInSolriVels].ResetStatus();
                        solriVels[idInSolriVels].TcpClientClose();
                        solriVels[idInSolriVels].TcpClient(client);
                        solriVels[idInSolriVels].TcpClient(client).Client = client.Client;
                        solriVels[idInSolriVels].netWorkStream = nsx;
                        solriVels[idInSolriVels].started = true;
                        solriVels[idInSolriVels].lastOnlineCheck = DateTime.Now;
                        solriVels[idInSolriVels].isActiveIPport = true;
                        solriVels[idInSolriVels].isAvailable = true;
                        solriVels[idInSolriVels].isActive = true;
                        solriVels[idInSolriVels].WriteToLogFile(ClientIP + " :X  is Reconnected  with scaleID=" + result.ToString(), "");
                        WriteToLogFile(ClientIP + " :X  is Reconnected  with scaleID=" + result.ToString(), "");

                        solriVels[idInSolriVels].addressIPport = ClientPort;
                        solriVels[idInSolriVels].StartThreadListenForPackets();
                        // The settings are copied again, so a reconnect picks up the library's
                        // current sale and log flags.
                        solriVels[idInSolriVels].IsDLLWithSale = IsDLLWithSale;
                        solriVels[idInSolriVels].IsDLLWithoutDatabase = IsDLLWithoutDatabase;
                        solriVels[idInSolriVels].writeLog = WriteLog;
                        solriVels[idInSolriVels].writeLogDetail = writeLogDetail;
                        solriVels[idInSolriVels].writeLogToTextFile = WriteLogToTextFile; ;
                    }
                    else
                    {
                        IPEndPoint _IPport = new IPEndPoint(IPAddress.Parse(ClientIP), 0);
                        result = _IPport.Address.GetAddressBytes()[3];
                        IPs[result] = ClientIP;
                        SolriVel.SolriVel newScale = new SolriVel.SolriVel();
                        // Network scales are always created with the protocol flag false, whatever
                        // isNewProtcol says; Initialize then chooses the command set from the
                        // scale's own flags.
                        newScale.SolriVelFunction(true, "", ClientIP, ref client, BaudRate, false,WriteLog );
                        newScale.addressIPport = ClientPort;
                        newScale.addressIP = ClientIP;
                        newScale.TcpClient(client);
                        newScale.netWorkStream = nsx;
                        newScale.isActiveIPport = true;
                        newScale.isAvailable = true;
                        // FindIPsState stays true until Initialize or the identification step
                        // clears it.
                        newScale.FindIPsState = true;
                        newScale.lastOnlineCheck = DateTime.Now;
                        newScale.IsDLLWithSale = IsDLLWithSale;
                        newScale.IsDLLWithoutDatabase = IsDLLWithoutDatabase;
                        newScale.writeLog = WriteLog;
                        newScale.writeLogDetail = writeLogDetail;
                        newScale.writeLogToTextFile = WriteLogToTextFile;

                        // The slot is written last, after every field is set, so the sale thread
                        // does not pick up a half-built scale from it.
                        solriVels[result] = newScale;
                        WriteToLogFile(ClientIP + " :Q  is Connected  with scaleID=" + result.ToString(), "");
                    }
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("startFounder Error :  " + ex.Message, "");
                }
            }
            return result;

        }

        /// <summary>
        /// This identifies the scale and sets its clock, picking the command set by protocol
        /// generation: new protocol, NewVersion, or legacy. The scale is marked active only when
        /// result1 is set and a model name exists. The new-protocol branch never sets result1, so
        /// it does not activate here.
        /// </summary>
        private void Initialize(ref int ScaleId)
        {
            try
            {

                // Only result1, together with a model name, makes the scale active at the end; the
                // other results only decide the next step.
                bool result1 = false;
                try
                {
                    if (solriVels[ScaleId] != null)
                    {
                        string Ip = solriVels[ScaleId].addressIP;
                        TcpClient client = solriVels[ScaleId].TcpClient();

                        if (solriVels[ScaleId].isNewProtocol)
                        {
                            // New-protocol order is firmware version, then model, then clock; the
                            // model read and the clock set both run only after the firmware read
                            // succeeds.
                            if (solriVels[ScaleId]._GetFirmwareVersion())
                            {
                                // BeforeStatus is false for new-protocol scales and true for the
                                // other two kinds.
                                solriVels[ScaleId].BeforeStatus = false;
                                result1 = solriVels[ScaleId]._GetScaleModel();

                                // The clock is sent in the Persian calendar, so the year sent is
                                // the Shamsi year, not the Gregorian one.
                                PersianCalendar pc = new PersianCalendar();
                                DateTime dt = DateTime.Now;
                                string lockDateShamsi = "";
                                lockDateShamsi = pc.GetYear(dt).ToString("#0000") + "/" + pc.GetMonth(dt).ToString("#00")
                                + "/" + pc.GetDayOfMonth(dt).ToString("#00") + " " + dt.Hour.ToString("#00") + ":" + dt.Minute.ToString("#00");
                                // The year is the four-digit Shamsi year as a UInt16, while month,
                                // day, hour, minute and second each fit in a byte. pc.GetHour and
                                // the related calls give the same time of day as DateTime itself.
                                UInt16 year = Convert.ToUInt16(pc.GetYear(dt).ToString("#0000"));
                                byte mounth = Convert.ToByte(pc.GetMonth(dt).ToString("#00"));
                                byte day = Convert.ToByte(pc.GetDayOfMonth(dt).ToString("#00"));
                                byte hour = Convert.ToByte(pc.GetHour(dt).ToString("#00"));
                                byte minute = Convert.ToByte(pc.GetMinute(dt).ToString("#00"));
                                byte second = Convert.ToByte(pc.GetSecond(dt).ToString("#00"));
                                // The fourth argument is a fixed 1.
                                solriVels[ScaleId]._SetDateClock(year, mounth, day, 1, hour, minute, second);
                            }
                        }
                        else if (solriVels[ScaleId].NewVersion)
                        {
                            // Version first, then capacity; result1 is set only when both succeed.
                            if (solriVels[ScaleId].ReadVersion())
                            {
                                if (solriVels[ScaleId]._GetScaleCapacity())
                                {
                                    solriVels[ScaleId].BeforeStatus = true;
                                    result1 = true;
                                    PersianCalendar pc = new PersianCalendar();
                                    DateTime dt = DateTime.Now;
                                    string lockDateShamsi = "";
                                    lockDateShamsi = pc.GetYear(dt).ToString("#0000") + "/" + pc.GetMonth(dt).ToString("#00")
                                    + "/" + pc.GetDayOfMonth(dt).ToString("#00") + " " + dt.Hour.ToString("#00") + ":" + dt.Minute.ToString("#00");
                                    UInt16 year = Convert.ToUInt16(pc.GetYear(dt).ToString("#0000"));
                                    byte mounth = Convert.ToByte(pc.GetMonth(dt).ToString("#00"));
                                    byte day = Convert.ToByte(pc.GetDayOfMonth(dt).ToString("#00"));
                                    byte hour = Convert.ToByte(pc.GetHour(dt).ToString("#00"));
                                    byte minute = Convert.ToByte(pc.GetMinute(dt).ToString("#00"));
                                    // WriteClockDate takes the fields in the reverse order of
                                    // _SetDateClock, minute first and year last, and sends no
                                    // seconds.
                                    solriVels[ScaleId].WriteClockDate(minute, hour, day, mounth, year);
                                }
                            }
                        }
                        else
                        {
                            bool result = false;
                            // This older read covers both version and model; its success lets the
                            // branches below run.
                            if (solriVels[ScaleId].ReadScaleVersionModel())
                                result = true;
                            else
                            {
                                // The flags are read again after the call, so a scale that now
                                // reports NewVersion or isNewProtocol continues even when the read
                                // returned false.
                                if (solriVels[ScaleId].NewVersion || solriVels[ScaleId].isNewProtocol)
                                    result = true;
                                else
                                    result = false;
                            }
                            if (result)
                            {
                                // These inner branches repeat the outer ones, now based on what
                                // the version and model read reported.
                                if (solriVels[ScaleId].isNewProtocol)
                                {
                                    if (solriVels[ScaleId]._GetFirmwareVersion())
                                    {
                                        solriVels[ScaleId].BeforeStatus = false;
                                        // The model result is ignored here, so this path leaves
                                        // result1 false.
                                        solriVels[ScaleId]._GetScaleModel();

                                        PersianCalendar pc = new PersianCalendar();
                                        DateTime dt = DateTime.Now;
                                        string lockDateShamsi = "";
                                        lockDateShamsi = pc.GetYear(dt).ToString("#0000") + "/" + pc.GetMonth(dt).ToString("#00")
                                        + "/" + pc.GetDayOfMonth(dt).ToString("#00") + " " + dt.Hour.ToString("#00") + ":" + dt.Minute.ToString("#00");
                                        UInt16 year = Convert.ToUInt16(pc.GetYear(dt).ToString("#0000"));
                                        byte mounth = Convert.ToByte(pc.GetMonth(dt).ToString("#00"));
                                        byte day = Convert.ToByte(pc.GetDayOfMonth(dt).ToString("#00"));
                                        byte hour = Convert.ToByte(pc.GetHour(dt).ToString("#00"));
                                        byte minute = Convert.ToByte(pc.GetMinute(dt).ToString("#00"));
                                        byte second = Convert.ToByte(pc.GetSecond(dt).ToString("#00"));
                                        // The empty if and else discard the result; the call is
                                        // made only for its effect on the scale.
                                        if (solriVels[ScaleId]._SetDateClock(year, mounth, day, 1, hour, minute, second)) ;
                                        else ;
                                    }
                                    else ;

                                    // Asks the scale to send sale items, with the same arguments
                                    // AppendKala uses when it requests a new batch.
                                    if (solriVels[ScaleId]._SendFactorItems(10, false)) ;
                                    else ;
                                }
                                else if (solriVels[ScaleId].NewVersion)
                                {
                                    if (solriVels[ScaleId].ReadVersion())
                                    {
                                        if (solriVels[ScaleId]._GetScaleCapacity())
                                        {
                                            solriVels[ScaleId].BeforeStatus = true;
                                            result1 = true;
                                            PersianCalendar pc = new PersianCalendar();
                                            DateTime dt = DateTime.Now;
                                            string lockDateShamsi = "";
                                            lockDateShamsi = pc.GetYear(dt).ToString("#0000") + "/" + pc.GetMonth(dt).ToString("#00")
                                            + "/" + pc.GetDayOfMonth(dt).ToString("#00") + " " + dt.Hour.ToString("#00") + ":" + dt.Minute.ToString("#00");
                                            UInt16 year = Convert.ToUInt16(pc.GetYear(dt).ToString("#0000"));
                                            byte mounth = Convert.ToByte(pc.GetMonth(dt).ToString("#00"));
                                            byte day = Convert.ToByte(pc.GetDayOfMonth(dt).ToString("#00"));
                                            byte hour = Convert.ToByte(pc.GetHour(dt).ToString("#00"));
                                            byte minute = Convert.ToByte(pc.GetMinute(dt).ToString("#00"));
                                            if (solriVels[ScaleId].WriteClockDate(minute, hour, day, mounth, year)) ;
                                            else ;
                                        }
                                        else ;
                                    }
                                    else ;
                                    // Runs whether or not the clock was set.
                                    if (solriVels[ScaleId].ActivateScale(10, false)) ;
                                    else ;
                                }
                                else
                                {
                                    // The oldest command set: version, then scale info, then
                                    // clock; result1 is set after the info read succeeds.
                                    solriVels[ScaleId].BeforeStatus = true;
                                    if (solriVels[ScaleId].ReadVersion())
                                    {
                                        if (solriVels[ScaleId].ReadScaleInfo())
                                        {
                                            result1 = true;

                                            PersianCalendar pc = new PersianCalendar();
                                            DateTime dt = DateTime.Now;
                                            string lockDateShamsi = "";
                                            lockDateShamsi = pc.GetYear(dt).ToString("#0000") + "/" + pc.GetMonth(dt).ToString("#00")
                                            + "/" + pc.GetDayOfMonth(dt).ToString("#00") + " " + dt.Hour.ToString("#00") + ":" + dt.Minute.ToString("#00");
                                            UInt16 year = Convert.ToUInt16(pc.GetYear(dt).ToString("#0000"));
                                            byte mounth = Convert.ToByte(pc.GetMonth(dt).ToString("#00"));
                                            byte day = Convert.ToByte(pc.GetDayOfMonth(dt).ToString("#00"));
                                            byte hour = Convert.ToByte(pc.GetHour(dt).ToString("#00"));
                                            byte minute = Convert.ToByte(pc.GetMinute(dt).ToString("#00"));
                                            solriVels[ScaleId].WriteClockDate(minute, hour, day, mounth, year);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The version and model read failed and no newer flag is set, so
                                // the oldest command set is tried directly.
                                solriVels[ScaleId].BeforeStatus = true;
                                if (solriVels[ScaleId].ReadVersion())
                                {
                                    if (solriVels[ScaleId].ReadScaleInfo())
                                    {
                                        result1 = true;

                                        PersianCalendar pc = new PersianCalendar();
                                        DateTime dt = DateTime.Now;
                                        string lockDateShamsi = "";
                                        lockDateShamsi = pc.GetYear(dt).ToString("#0000") + "/" + pc.GetMonth(dt).ToString("#00")
                                        + "/" + pc.GetDayOfMonth(dt).ToString("#00") + " " + dt.Hour.ToString("#00") + ":" + dt.Minute.ToString("#00");
                                        UInt16 year = Convert.ToUInt16(pc.GetYear(dt).ToString("#0000"));
                                        byte mounth = Convert.ToByte(pc.GetMonth(dt).ToString("#00"));
                                        byte day = Convert.ToByte(pc.GetDayOfMonth(dt).ToString("#00"));
                                        byte hour = Convert.ToByte(pc.GetHour(dt).ToString("#00"));
                                        byte minute = Convert.ToByte(pc.GetMinute(dt).ToString("#00"));
                                        solriVels[ScaleId].WriteClockDate(minute, hour, day, mounth, year);
                                    }
                                }
                            }
                        }


                        try
                        {
                            // Activation needs both a successful identification step and a
                            // non-empty model name; otherwise only a note goes to the scale's own
                            // log.
                            if (result1 && !string.IsNullOrEmpty(solriVels[ScaleId].ModelName))
                            {
                                solriVels[ScaleId].isActive = true;
                                solriVels[ScaleId].FindIPsState = false;
                            }
                            else
                            {
                                solriVels[ScaleId].WriteToLogFile("ترازوی یافته شده برای ثبت ارسال نشد", "");
                            }
                        }
                        catch (System.Exception ex)
                        {
                            WriteToLogFile("Initialize Error1 :  " + ex.Message, "");
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Errors at each level are logged and swallowed, so callers learn the outcome
                    // only from the scale's fields.
                    WriteToLogFile("Initialize Error2 :  " + ex.Message, "");
                }

            }
            catch (System.Exception ex)
            {
                WriteToLogFile("Initialize Error3 :  " + ex.Message, "");
            }

        }




        /// <summary>
        /// This is the sale poll loop. Once a second it checks every slot. About every 30 passes it
        /// re-activates old-firmware scales. It hands any received sale packet to AppendKala. It
        /// runs until the thread is aborted or an exception escapes the loop.
        /// </summary>
        private void getSaleResponseForAllScales()
        {
            WriteToLogFile("getSaleResponseForAllScales is start", "");
            try
            {
                // count drives the periodic keep-alive that old-firmware scales receive.
                int count = 0;
                while (true)
                {
                    count++;
                    // Count cycles 1 to 30 and then resets to 0, so the keep-alive fires once per
                    // 31 ticks, roughly every 31 seconds.
                    if (count > 30) count = 0;
                    Thread.Sleep(1000);
                    if (solriVels == null)
                    {
                    }
                    else
                    {



                        // Walks all 256 slots on each tick; empty slots are skipped.
                        for (int i = 0; i < solriVels.Length; i++)
                        {
                            bool canWorkWithScale = true;
                            if (solriVels[i] != null)
                            {
                                // A network scale whose socket dropped is marked inactive and
                                // orange. It is not polled again until startFounder rebinds it on
                                // reconnect.
                                if (!solriVels[i].isConnected && solriVels[i].addressIP.Length > 0) 
                                {
                                    // The test above applies only to scales with a non-empty
                                    // addressIP; canWorkWithScale false skips the rest of this
                                    // tick for the slot.
                                    canWorkWithScale = false;
                                    solriVels[i].isActive = false;
                                    solriVels[i].isAvailable = false;
                                    solriVels[i].isActiveIPport = false;
                                    solriVels[i].isTcpClientOrangeStatus = true;
                                }
                            }
                            if (canWorkWithScale)
                            {
                                {
                                    int ScaleId = i;

                                    if (solriVels[i] != null)
                                    {
                                        // Only active scales are polled, so a scale that failed
                                        // identification is left alone.
                                        if (solriVels[i].isActive)
                                        {
                                            if (count == 30)
                                            {
                                                // Only scales with neither isNewProtocol nor
                                                // NewVersion get this periodic ActivateScale.
                                                if (!solriVels[ScaleId].isNewProtocol && !solriVels[ScaleId].NewVersion)
                                                {
                                                    if (solriVels[ScaleId].ActivateScale(10, false))
                                                    {
                                                        solriVels[ScaleId].WriteToLogFile("ActiveScale is sent. ", "");
                                                    }
                                                    else
                                                    {
                                                        solriVels[ScaleId].WriteToLogFile("ActiveScale is not sent. ", "");
                                                    }
                                                }
                                            }

                                            
                                            try
                                            {
                                                if (solriVels[ScaleId].isReceivedSalePacket)
                                                {
                                                    solriVels[ScaleId].WriteToLogFile("NewDLL: Call AppendKala ", "");
                                                    // SalesArray is cast to List<object>; any other type
                                                    // throws here, and the catch below logs it.
                                                    AppendKala(ScaleId, (List<object>)solriVels[ScaleId].SalesArray, solriVels[ScaleId].SaleNumber, solriVels[ScaleId].CommPort);
                                                }

                                            }
                                            catch (System.Exception ex)
                                            {
                                                // A failure for one scale goes to that scale's log,
                                                // and the loop moves on to the next slot.
                                                solriVels[i].WriteToLogFile("getSaleResponseForAllScales Error1 :  " + ex.Message, "");
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        
                    }

                }
            }
            catch (System.Exception ex)
            {
                // An exception outside the per-scale try ends the loop and the thread; the
                // watchdog started by StartCommunication then starts a new one.
                WriteToLogFile("getSaleResponseForAllScales Error2 :  " + ex.Message, "");
            }

            WriteToLogFile("getSaleResponseForAllScales is end ", "");
        }




        private void AppendKala(int scaleID, List<object> result, int saleNumber, string _CommPort)
        {
            // Runs on the sale thread and handles one packet of one scale at a time.
            solriVels[scaleID].WriteToLogFile("AppendKala start ", "");

            try
            {
                string IP = "";
                bool result1 = false;
                // Each sale occupies 11 consecutive list entries.
                int answerCount = 11;

                // The sale buffer is flat, with 11 slots per sale, so 4 sales need exactly 44
                // entries. Any other length is treated as a partial packet: it is dropped and the
                // received flag is cleared, so the scale can send it again.
                if (result.Count == saleNumber * answerCount)
                {
                    try
                    {
                        // AppendKalaBusy and GreenStatus are raised for the whole batch and
                        // cleared on every exit path below, including the catches.
                        solriVels[scaleID].AppendKalaBusy = true;
                        // Raised before any row is read, so the flag stays up for the whole batch.
                        solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to true 2000", "");

                        // This is cleared before processing so that the next poll does not hand
                        // this same packet in a second time.
                        solriVels[scaleID].isReceivedSalePacket = false;
                        solriVels[scaleID].WriteToLogFile("isReceivedSalePacket set to false 1280 :  ", "");


                        // GreenStatus is held true while the batch is processed and set false
                        // after it.
                        solriVels[scaleID].GreenStatus = true;
                        string MUIDString = "";
                        // Network mode labels rows with the scale's IP address, serial mode with
                        // its port name.
                        if (RunningMode == "net")
                            IP = solriVels[scaleID].addressIP;
                        else
                        {
                            IP = _CommPort;
                        }
                        // These start values are overwritten by the first row read.
                        int saleType = -2;
                        double saleMablagh = 0;
                        int messageCode = 0;
                        int scaleSerial = 0;
                        PersianCalendar pc = new PersianCalendar();
                        DateTime dt = DateTime.Now;

                        // The loop runs until i reaches saleNumber, and each row advances i once,
                        // valid or not.
                        bool loopFlag = true;
                        int i = 0;
                        int iPlus = 0;
                        int iNot = 0;
                        int notInserted = 0;
                        int reciveID;
                        // The receive ID is the last octet of the IPv4 address. For a serial link
                        // it is the single digit at index 3 of the port name, as in "COM3" giving
                        // 3.
                        if (solriVels[scaleID].addressIP != "")
                        {
                            IPAddress ipadd = IPAddress.Parse(solriVels[scaleID].addressIP);
                            reciveID = ipadd.GetAddressBytes()[3];
                        }
                        else
                        {
                            reciveID = Convert.ToInt32 (_CommPort.Substring(3,1));
                        }

                        try
                        {
                            try
                            {
                                // With saleNumber 0 and an empty list the length check passes, the
                                // first read throws and the catch below ends the loop. Both
                                // counters stay 0, so the pointer is not moved and the else branch
                                // asks the scale for items again.
                                while (loopFlag)
                                {
                                    Thread.Sleep(1);

                                    // Slot layout per sale: 0 status, 1 PLU code, 2 MUID, 3 date,
                                    // 4 factor number, 5 price, 6 weight or quantity, 7 unused
                                    // here, 8 item number, 9 MUID string, 10 sale type. The casts
                                    // are unboxing casts, so each slot must hold exactly that
                                    // boxed type or an InvalidCastException ends the loop.
                                    byte status = (byte)result[i * answerCount];
                                    UInt16 PLUCode = (UInt16)result[i * answerCount + 1];
                                    string MUID = (string)result[i * answerCount + 2];
                                    string dateStr = (string)result[i * answerCount + 3];
                                    // Dates are normalized before they are stored, so both
                                    // duplicate checks compare one form of the same day.
                                    dateStr = convertDateToFixLenght(dateStr);
                                    UInt16 FactorNo = (UInt16)result[i * answerCount + 4];
                                    uint PLUPrice = (uint)result[i * answerCount + 5];
                                    uint PLUWeight, PLUQty;
                                    string receiveNPmain = (string)result[i * answerCount + 7];
                                    // Slot 8 is converted rather than unboxed, so any numeric type
                                    // works there.
                                    int receiveNCPmain = Convert.ToInt32 (result[i * answerCount + 8]);
                                    // Slot 9 is read as text through ToString.
                                    MUIDString = result[i * answerCount + 9].ToString();
                                    saleType = (int)result[i * answerCount + 10];

                                    {
                                        // Status 0 is a weighed sale, with weight in grams. For
                                        // example, price 12000 and weight 1500 give 12000 × 1500 /
                                        // 1000 = 18000. Any other status is a counted sale, so
                                        // price 500 and quantity 3 give 1500.
                                        if (status == 0)
                                        {
                                            PLUWeight = (uint)result[i * answerCount + 6];
                                            PLUQty = 0;
                                            saleMablagh = (double)PLUPrice * (double)PLUWeight / 1000;
                                        }
                                        else
                                        {
                                            PLUWeight = 0;
                                            PLUQty = (uint)result[i * answerCount + 6];
                                            saleMablagh = (double)PLUPrice * (double)PLUQty;
                                        }

                                        // iNot counts the current row and is reset after it, so
                                        // each row adds 1 to one counter or to none.
                                        iNot++;
                                        // Sales with a zero amount, or a price outside 1 to
                                        // 999999, are counted as not inserted. This lets a batch
                                        // made only of such rows still move the pointer past them.
                                        if (saleMablagh > 0 && PLUPrice > 0 && PLUPrice <= 999999)
                                        {
                                            string PLUCodeString = "";
                                            // These PLU codes are shown as a placeholder that
                                            // depends on status instead of a number. Repeted and
                                            // SelectSale map the placeholder back to 11000, so the
                                            // PLU code stored for them is 11000, not the code that
                                            // was read.
                                            switch (PLUCode)
                                            {
                                                case 1121:
                                                case 1021:
                                                case 0:
                                                case 11000:
                                                    if (status == 1) PLUCodeString = "** T **";
                                                    if (status == 0) PLUCodeString = "** V **";
                                                    break;
                                                default:
                                                    PLUCodeString = PLUCode.ToString();
                                                    break;
                                            }

                                            // From here on IP holds a fixed label in place of the
                                            // port name, and later rows in the batch keep that
                                            // label; an IPv4 address never contains "COM" and
                                            // passes through unchanged.
                                            if (IP.IndexOf("COM") >= 0)
                                                IP = "متصل با کابل";

                                            // The first 12 slots are set to 0 first, and 12 to 14
                                            // are filled below, so no slot is left null. Repeted
                                            // and SelectSale call ToString and Convert on slots 0
                                            // to 12.
                                            object[] result1array = new object[15];
                                            for (int I1 = 0; I1 < 12; I1++)
                                                result1array[I1] = 0;
                                            // Slot meanings for the host and the duplicate checks:
                                            // 0 date, 1 MUID, 2 address or label, 3 PLU text, 4
                                            // factor, 5 weighed flag text, 6 price, 7 weight in
                                            // kilograms, 8 amount, 9 slot, 10 quantity, 11 item
                                            // number. Repeted and SelectSale read slot 1 as Time
                                            // and slot 10 as PLUPrice.
                                            result1array[0] = dateStr;
                                            result1array[1] = MUID;
                                            result1array[2] = IP;
                                            result1array[3] = PLUCodeString;
                                            result1array[4] = FactorNo;
                                            // Status 0, a weighed sale, gets the first label and
                                            // any other status the second; SelectSale turns the
                                            // first label back into sVazni 0.
                                            if (status == 0) result1array[5] = "خیر"; else result1array[5] = "آری";
                                            result1array[6] = PLUPrice.ToString();
                                            // Grams become kilograms as text, so 1500 gives 1.5,
                                            // written with the current culture's decimal
                                            // separator.
                                            result1array[7] = (PLUWeight / 1000.000).ToString();
                                            result1array[8] = saleMablagh.ToString();
                                            // The slot index is stored, and SelectSale uses it to
                                            // find the scale's databaseID.
                                            result1array[9] = scaleID;
                                            result1array[10] = PLUQty;
                                            result1array[11] = receiveNCPmain;
                                            result1array[12] = MUIDString; //MUIDStr
                                            result1array[13] = saleType; //saleType
                                            result1array[14] = status; // PLUStatus


                                            string printString = IP + "  " + result1array[0] + "  " + result1array[1] + "  " + result1array[4] + "  " + result1array[3]
                                                + "  " + result1array[6] + "  " + result1array[7] + "  " + result1array[8] + "  " + result1array[10];

                                            // Each branch below sets this before it is read.
                                            bool repeatedSale = true;
                                            solriVels[scaleID].WriteToLogFile("AppendKala Factor is receiveed # " + FactorNo + ":" + receiveNCPmain, "");

                                            // Duplicate detection uses the in-memory TempList when
                                            // there is no database, and a matching row in mSale
                                            // otherwise.
                                            if (IsDLLWithoutDatabase)
                                            {
                                                repeatedSale = Repeted(result1array);
                                            }
                                            else
                                            {
                                                repeatedSale = SelectSale(result1array);
                                            }

                                            if (repeatedSale == false)
                                            {
                                                solriVels[scaleID].WriteToLogFile("AppendKala new factor ", "");
                                                // The same array object goes into both lists, so
                                                // removing it from TempList later leaves ResultList
                                                // unchanged.
                                                ResultList.Add(result1array);
                                                TempList.Add(result1array);

                                                // This throws NullReferenceException when no handler
                                                // is attached. That exception is caught by the
                                                // loop's catch, which ends processing of the rest of
                                                // the packet.
                                                bool delivered = ReceiveSalePacketEvent(ResultList);

                                                // The handler returning true counts the row as
                                                // delivered. False takes the row back out of the
                                                // duplicate cache, so a resend is not treated as a
                                                // repeat. It stays in ResultList.
                                                if (delivered)
                                                {
                                                    // iNot is 1 here, so iPlus grows by one for each row
                                                    // the host accepted.
                                                    iPlus += iNot;
                                                }
                                                else
                                                {
                                                    // A rejected row adds to neither counter. With 4
                                                    // rows, 2 repeats and 2 rejected give notInserted 2
                                                    // and iPlus 0, neither equals 4, and the pointer
                                                    // stays. The entry removed is the row just added,
                                                    // since TempList is trimmed only afterwards.
                                                    if (TempList.Count > 0)
                                                        TempList.RemoveRange(TempList.Count - 1, 1);
                                                }
                                            }
                                            else
                                            {
                                                solriVels[scaleID].WriteToLogFile("AppendKala repeated factor ", "");
                                                // A repeat counts as not inserted, so a batch made
                                                // only of repeats still moves the pointer.
                                                notInserted += iNot;
                                                result1 = true;
                                            }

                                            // The duplicate cache is capped. Past 1000 entries the
                                            // oldest 200 are dropped, so a resend older than that
                                            // window is not detected in memory.
                                            if (TempList.Count > 1000)
                                                TempList.RemoveRange(0, 200);

                                            iNot = 0;
                                            solriVels[scaleID].WriteToLogFile("sale #" + i + "  is processed 1", "");
                                            i++;
                                            // The loop exits here after the last row; i never
                                            // passes saleNumber.
                                            if (i == saleNumber)
                                            {
                                                loopFlag = false;
                                                solriVels[scaleID].WriteToLogFile("AppendKala Exit1 from while i==saleNumber=" + saleNumber, "");
                                            }
                                        }
                                        else
                                        {
                                            solriVels[scaleID].WriteToLogFile("sale #" + i + "  is processed 2", "");
                                            // Skipped rows count the same as repeats in the
                                            // pointer decision.
                                            notInserted += iNot;
                                            iNot = 0;
                                            result1 = true;
                                            i++;
                                            if (i == saleNumber)
                                            {
                                                loopFlag = false;
                                                solriVels[scaleID].WriteToLogFile("AppendKala Exit2 from while i==saleNumber=" + saleNumber, "");
                                            }
                                        }
                                    }
                                }

                            }
                            catch (System.Exception ex)
                            {
                                // A failing row ends the batch; rows handled before it keep their
                                // counts, and the pointer logic below runs with them.
                                solriVels[scaleID].AppendKalaBusy = false;
                                solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 9000", "");
                                solriVels[scaleID].WriteToLogFile("AppendKala While Exception=" + ex.Message, "");
                            }
                        }
                        catch (System.Exception ex)
                        {
                            solriVels[scaleID].AppendKalaBusy = false;
                            solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 8000", "");
                            solriVels[scaleID].WriteToLogFile("AppendKala Error1 :  " + ex.Message, "");
                            new InvalidOperationException("AppendKala !1154" + ex.Message);
                        }

                        // This normal-path clear matches the clears in the catches, so the flag is
                        // down on every way out.
                        solriVels[scaleID].AppendKalaBusy = false;
                        solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 5000", "");
                        solriVels[scaleID].GreenStatus = false;
                        try
                        {
                            // The read pointer moves only when every sale in the packet was
                            // handled one way. Either all were duplicates or skipped, or all were
                            // accepted by the host. For example, with 44 entries and 4 sales,
                            // notInserted must be 4 or iPlus must be 4. A mix of 2 and 2 leaves
                            // the pointer where it is, and the batch is requested again.
                            bool flagcalculate = ((Convert.ToInt32(result.Count / answerCount) == notInserted) || (Convert.ToInt32(result.Count / answerCount) == iPlus)) && (notInserted > 0 || iPlus > 0);
                            try
                            {
                                solriVels[scaleID].WriteToLogFile("notInsertedRecord :  " + notInserted, "");
                                solriVels[scaleID].WriteToLogFile("insertedRecord :  " + iPlus, "");
                                solriVels[scaleID].WriteToLogFile("result.Count :  " + result.Count, "");
                                solriVels[scaleID].WriteToLogFile("answerCount :  " + answerCount, "");
                                solriVels[scaleID].WriteToLogFile("result.Count / answerCount :  " + (result.Count / answerCount), "");
                                solriVels[scaleID].WriteToLogFile("flagcalculate :  " + flagcalculate, "");
                            }
                            catch (System.Exception ex)
                            {
                                solriVels[scaleID].WriteToLogFile("Calculate Exception :  " + ex.Message, "");
                            }

                            // flagcalculate false means a mixed or empty result, and the else
                            // branch then asks for the same items again.
                            if (flagcalculate)
                            {
                                bool flagPointer = false;
                                // Only new-protocol firmware 15 or later and new-version firmware
                                // 130 or later get an exact pointer move. Older scales are handled
                                // by re-activation below.
                                if (solriVels[scaleID].isNewProtocol && solriVels[scaleID].Version1 >= 15 ||
                                    (solriVels[scaleID].NewVersion && solriVels[scaleID].Version1 >= 130))
                                {
                                    // notInserted is checked first. When it is above 0 the test
                                    // above already proved it equals the row count, so iPlus is 0.
                                    if (notInserted > 0)
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL _MoveFactorItemsPointer notInsertedRecord:" + notInserted, "");
                                        // Convert.ToByte throws above 255. The outer catch then
                                        // logs the error, and the pointer is not moved for that
                                        // batch.
                                        flagPointer = solriVels[scaleID]._MoveFactorItemsPointer(false, true, Convert.ToByte(notInserted));
                                        solriVels[scaleID].WriteToLogFile("NewDLL flagPointer :" + flagPointer, "");
                                    }
                                    else if (iPlus > 0)
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL _MoveFactorItemsPointer insertedRecord:" + iPlus, "");
                                        flagPointer = solriVels[scaleID]._MoveFactorItemsPointer(false, true, Convert.ToByte(iPlus));
                                        solriVels[scaleID].WriteToLogFile("NewDLL flagPointer :" + flagPointer, "");
                                    }
                                }
                                else
                                {
                                    // Older scales do not get a counted move; when the whole batch
                                    // was repeats or skipped rows, they get a request with true as
                                    // the second argument instead.
                                    if (Convert.ToInt32(result.Count / answerCount) == notInserted)
                                    {
                                        flagPointer = false;
                                        if (solriVels[scaleID].isNewProtocol)
                                        {
                                            solriVels[scaleID].WriteToLogFile("NewDLL _SendFactorItems #1:10", "");
                                            bool resultD = solriVels[scaleID]._SendFactorItems(10, true);
                                        }
                                        else
                                        {
                                            solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #2:10", "");
                                            solriVels[scaleID].ActivateScale(10, true);
                                        }
                                    }
                                }

                                // After a successful counted move, the next items are requested at
                                // once.
                                if (flagPointer)
                                {
                                    if (solriVels[scaleID].isNewProtocol)
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL _SendFactorItems #3:10", "");
                                        solriVels[scaleID]._SendFactorItems(10, false);
                                    }
                                    else
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #4:10", "");
                                        solriVels[scaleID].ActivateScale(10, false);
                                    }
                                }
                                else if (!solriVels[scaleID].NewVersion)
                                {
                                    // An older scale whose batch the host fully accepted also
                                    // reaches this point with flagPointer false and gets
                                    // ActivateScale; a NewVersion scale below 130 in that case
                                    // gets no command here.
                                    solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #5:10", "");
                                    solriVels[scaleID].ActivateScale(10, false);
                                }
                            }
                            else
                            {
                                solriVels[scaleID].WriteToLogFile("Do not Move because  flagcalculate ", "");
                                // BeforeStatus follows the protocol as in Initialize: false for
                                // new protocol, true otherwise.
                                if (solriVels[scaleID].isNewProtocol)
                                    solriVels[scaleID].BeforeStatus = false;
                                else
                                    solriVels[scaleID].BeforeStatus = true;
                                // A rejected or mixed batch still triggers a fresh send request,
                                // without moving the pointer, so the same items come back.
                                if (solriVels[scaleID].isNewProtocol)
                                {
                                    solriVels[scaleID].WriteToLogFile("NewDLL _SendFactorItems #8:10", "");
                                    solriVels[scaleID]._SendFactorItems(10, false);
                                }
                                else
                                {
                                    solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #9:10", "");
                                    solriVels[scaleID].ActivateScale(10, false);
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // A failing pointer command is logged; the batch still counts as
                            // handled and the received flag stays cleared.
                            solriVels[scaleID].WriteToLogFile("AppendKala Error2 :  " + ex.Message, "");
                            new InvalidOperationException("AppendKala !1193" + ex.Message);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        solriVels[scaleID].AppendKalaBusy = false;
                        solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 6000", "");
                        solriVels[scaleID].WriteToLogFile("AppendKala Error34 :  " + ex.Message, "");
                    }
                }
                else
                {
                    // On a length mismatch nothing is read, and AppendKalaBusy is never raised on
                    // this path.
                    solriVels[scaleID].WriteToLogFile("AppendKalaBusy Invalid Result Sales", "");


                    solriVels[scaleID].isReceivedSalePacket = false;
                    solriVels[scaleID].WriteToLogFile("isReceivedSalePacket set to false 1292 :  ", "");
                }
            }
            catch (System.Exception ex)
            {
                // Errors here go to the scale's own log and are not passed to the caller.
                solriVels[scaleID].WriteToLogFile("AppendKala Error3 :  " + ex.Message, "");
            }

        }

        /// <summary>
        /// This is the database duplicate check. A sale is a duplicate when mSale already has a row
        /// matching scale database id, PLU, date, factor, price, count, weight in grams, time,
        /// weighed flag and item number.
        /// </summary>
        private bool SelectSale(object[] Sale)
        {
            // Slot 1 holds the MUID written by AppendKala, and it is matched against the sTime
            // column.
            string Date = Sale[0].ToString();
            string Time = Sale[1].ToString();
            string IP = Sale[2].ToString();
            string PluCode = Sale[3].ToString();
            int FactorNo = Convert.ToInt32(Sale[4]);
            string Status = Sale[5].ToString();
            string UnitPrice = Sale[6].ToString();
            string Amount = Sale[8].ToString();
            int ScaleSerial = Convert.ToInt32(Sale[9]);
            // Slot 10 holds the quantity written by AppendKala, and it is matched against sCount.
            int PLUPrice = Convert.ToInt32(Sale[10]);
            int Zvalue = Convert.ToInt32(Sale[11]);
            int MemoryNumber;
            int Vazni;
            int scaleSerial;
            double itemWeight = Convert.ToDouble(Sale[7]);
            string hashNamekalaValue = Sale[12].ToString();

            int PLUCode = 0;
            // The two placeholders map back to 11000, the value matched against sMemoryNumber.
            switch (PluCode)
            {
                case "** T **":
                    PLUCode = 11000;
                    break;
                case "** V **":
                    PLUCode = 11000;
                    break;
                default:
                    PLUCode = Convert.ToInt32(PluCode);
                    break;
            }

            // The label AppendKala writes for status 0 gives sVazni 0; any other label gives 1.
            if (Sale[5].ToString() == "خیر") Vazni = 0;
            else Vazni = 1;

            MemoryNumber = PLUCode;
            // Slot 9 is the scale slot, and the query uses that scale's databaseID, which
            // PrefillScaleForm sets to 0 for a serial scale.
            scaleSerial = solriVels[ScaleSerial].databaseID;

            // A new connection and a new command are built for every check, so no parameters
            // remain from an earlier query.
            CreateConectionString();
            CreateTextCommand("Select * From mSale  where  scaleID=@scaleID and sMemoryNumber=@sMemoryNumber" +
                " and sDate=@sDate and sFactorNumber=@sFactorNumber and sUnitPrice=@sUnitPrice and sCount=@sCount" +
                " and sWeight=@sWeight and sTime=@sTime and sVazni=@sVazni and sItemNumber=@sItemNumber");
            AddParametr("@scaleID", scaleSerial);
            AddParametr("@sMemoryNumber", MemoryNumber);
            AddParametr("@sDate", Date);
            AddParametr("@sFactorNumber", FactorNo);
            AddParametr("@sUnitPrice", UnitPrice);
            AddParametr("@sCount", PLUPrice);
            // Weight is stored in grams, so 1.5 kg is compared as 1500.
            AddParametr("@sWeight", itemWeight * 1000);
            AddParametr("@sTime", Time);
            AddParametr("@sVazni", Vazni);
            AddParametr("@sItemNumber", Zvalue);
            DataSet dsSale = ExecuteDataSet();
            // When the query fails there is no table; this line then throws into AppendKala's loop
            // catch, which ends the batch.
            bool sale = dsSale.Tables[0].Rows.Count > 0;

            return sale;
        }

        /// <summary>
        /// SQL errors are logged and swallowed. The returned DataSet then has no tables, so callers
        /// that read Tables[0] throw.
        /// </summary>
        public DataSet ExecuteDataSet()
        {
            //Ensure that the command object is not null
            if (cmd == null)
            {
                throw new System.ApplicationException("The command object is not defined.");
            }

            //Ensure that we have a connection
            if (con == null)
            {
                throw new System.ApplicationException("Call CreateConnection method before using the connection.");
            }

            //Call fill of the DataAdaptar to 
            //fill the DataSet

            SqlDataAdapter da = null;
            // The DataSet is created before the try, so a failed fill still returns an object,
            // just without tables.
            DataSet ds = new DataSet();
            try
            {
                ConOpen();
                //Create a standard Data Adapter to fill
                //the Dataset
                da = new SqlDataAdapter(cmd);

                // Rows go into a table named Table1, which callers read as Tables[0].
                da.Fill(ds, "Table1");
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("ExecuteDataSet Error :  " + ex.Message, "");
            }
            finally
            {
                //Clean up objects        
                if (da != null)
                {
                    da.Dispose();
                }
                // The connection is closed after every call, whether the fill worked or not.
                ConClose();
            }
            return ds;
        }

        /// <summary>
        /// This pads month and day to two digits, so "1400/2/5" becomes "1400/02/05". A string
        /// without two slashes, or with a part that is not a number, is returned unchanged.
        /// </summary>
        private string convertDateToFixLenght(string strDate)
        {
            string result = strDate;
            string result1 = "";

            int year = 0;
            int month = 0;
            int day = 0;
            string year1 = "";
            string month1 = "";
            string day1 = "";

            try
            {
                string kaka = strDate;
                // The year part is kept as written and parsed only so that a non-number fails.
                kaka = strDate.Substring(0, strDate.IndexOf("/"));
                year1 = kaka;
                year = Int32.Parse(kaka);

                // Each step cuts off the text up to and including the next slash.
                strDate = strDate.Substring(strDate.IndexOf("/") + 1);
                kaka = strDate.Substring(0, strDate.IndexOf("/"));
                month1 = kaka;
                month = Int32.Parse(kaka);
                if (month < 10)
                    month1 = ("0" + month1).Trim();

                strDate = strDate.Substring(strDate.IndexOf("/") + 1);
                // The day is everything after the second slash, so a trailing time such as "
                // 10:30" makes the parse fail and the original string is returned.
                day1 = strDate;
                day = Int32.Parse(strDate);
                // Days of 10 or more are used as written, as are months of 10 or more.
                if (day < 10)
                    day1 = ("0" + day1).Trim();

                result1 = (year1 + "/" + month1 + "/" + day1).Trim();
                return result1;
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("convertDateToFixLenght Error :  " + ex.Message, "");
                return result;
            }

        }

        /// <summary>
        /// This is the in-memory duplicate check. It needs an exact string match on every field, so
        /// the same sale formatted differently is not a repeat.
        /// </summary>
        private bool Repeted(object[] Sale)
        {
            string Date = Sale[0].ToString();
            string Time = Sale[1].ToString();
            string IP = Sale[2].ToString();
            string PluCode = Sale[3].ToString();
            int FactorNo = Convert.ToInt32(Sale[4]);
            string Status = Sale[5].ToString();
            string UnitPrice = Sale[6].ToString();
            string Qty = Sale[7].ToString();
            string Amount = Sale[8].ToString();
            int ScaleSerial = Convert.ToInt32(Sale[9]);
            int PLUPrice = Convert.ToInt32(Sale[10]);
            // Slot 11 is the item number, converted through its text form.
            int Zvalue = Convert.ToInt32(Sale[11].ToString());
            string hashNamekalaValue = Sale[12].ToString();

            int PLUCode = 0;
            switch (PluCode)
            {
                case "** T **":
                    PLUCode = 11000;
                    break;
                case "** V **":
                    PLUCode = 11000;
                    break;
                default:
                    PLUCode = Convert.ToInt32(PluCode);
                    break;
            }
            bool isEqual = false;
            // A linear scan over at most about 1000 cached rows that stops at the first full
            // match.
            for (int I = 0; I < TempList.Count; I++)
            {
                string DateTemp = TempList[I][0].ToString();
                string TimeTemp = TempList[I][1].ToString();
                string IPTemp = TempList[I][2].ToString();
                string PluCodeTemp = TempList[I][3].ToString();
                int FactorNoTemp = Convert.ToInt32(TempList[I][4]);
                string StatusTemp = TempList[I][5].ToString();
                string UnitPriceTemp = TempList[I][6].ToString();
                string QtyTemp = TempList[I][7].ToString();
                string AmountTemp = TempList[I][8].ToString();
                int ScaleSerialTemp = Convert.ToInt32(TempList[I][9]);
                int PLUPriceTemp = Convert.ToInt32(TempList[I][10]);
                int ZvalueTemp = Convert.ToInt32(TempList[I][11].ToString());
                string hashItemWeightTemp = TempList[I][12].ToString();

                // Fields are compared in nesting order, starting with slot, address, date and
                // MUID; the first difference moves on to the next cached row.
                if (ScaleSerial == ScaleSerialTemp)
                {
                    if (IP == IPTemp)
                    {
                        if (Date == DateTemp)
                        {
                            if (Time == TimeTemp)
                            {
                                if (FactorNo == FactorNoTemp)
                                {
                                    if (PluCode == PluCodeTemp)
                                    {
                                        if (Status == StatusTemp)
                                        {
                                            if (UnitPrice == UnitPriceTemp)
                                            {
                                                // Slot 7 weight text and slot 8 amount text must
                                                // match exactly, so 1.5 and 1.50 would differ.
                                                if (Qty == QtyTemp)
                                                {
                                                    if (Amount == AmountTemp)
                                                    {
                                                        if (Zvalue == ZvalueTemp)
                                                        {
                                                            // Slot 12 holds the MUID string written by
                                                            // AppendKala.
                                                            if (hashNamekalaValue == hashItemWeightTemp)
                                                            {
                                                                isEqual = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // An empty cache returns false, so the row counts as new.
            return isEqual;
        }

        private void CloseConnection()
        {
            try
            {

                // Each abort has its own try, so a null thread field only logs and the next abort
                // still runs.
                try
                {
                    threadFoundScales.Abort();
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("CloseConnection Error1 :  " + ex.Message, "");
                }
                try
                {
                    threadInitialize.Abort();
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("CloseConnection Error2 :  " + ex.Message, "");
                }
                try
                {
                    threadOnlineSale.Abort();
                    // The sale thread reference is cleared so that StartCommunication creates a
                    // new sale thread.
                    threadOnlineSale = null;
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("CloseConnection Error3 :  " + ex.Message, "");
                }
                try
                {
                    Thread.Sleep(0);
                }
                catch (System.Exception ex)
                {
                    WriteToLogFile("CloseConnection Error4 :  " + ex.Message, "");
                }
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("CloseConnection Error5 :  " + ex.Message, "");
            }
        }

        private int LogSale(string SaleData, string ScaleNumber, int MemoryNumber, int FactorNumber, string Time)
        {
            int ID = 0;

            return ID;
        }


        /// <summary>
        /// ایجاد رشته ارتباط با دیتابیس
        /// </summary>
        private void CreateConectionString()
        {
            // This uses the second connection string in the configuration file, by index rather
            // than by name.
            conString = ConfigurationManager.ConnectionStrings[1].ConnectionString;
            // con is replaced on every call, and CreateTextCommand binds to whichever connection
            // this left.
            con = new SqlConnection(conString);
        }

        /// <summary>
        /// ایجاد یک متن برای ارسال به دیتابیس با نوع قابلیت متن
        /// </summary>
        public virtual void CreateTextCommand(string cmdStr)
        {
            // A new command means parameters never carry over between queries; it binds to con as
            // it is now, so CreateConectionString must come first.
            cmd = new SqlCommand();
            cmd.CommandText = cmdStr;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;
        }

        /// <summary>
        /// ایجاد و اضافه کردن وضعیت فیلدهای جدول موجود در پایگاه داده جهت ارتباط با پایگاه داده
        /// </summary>
        public virtual void AddParametr(string parameterName,
            object parameterValue)
        {

            // With no command or no name the call is ignored instead of failing.
            if (cmd == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(parameterName))
            {
                return;
            }
            // AddWithValue infers the SQL type from the value, so @sWeight is sent as a
            // floating-point number and @sDate as text.
            cmd.Parameters.AddWithValue(parameterName, parameterValue);

        }

        /// <summary>
        /// باز کردن ارتباط با پایگاه داده
        /// </summary>
        private void ConOpen()
        {
            // Opening only from Closed lets a helper call this while the connection is already
            // open.
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
        }

        /// <summary>
        /// بستن ارتباط با پایگاه داده
        /// </summary>
        private void ConClose()
        {
            // Closing only from Open lets the finally blocks call this even after a failed open.
            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }
        }

        /// <summary>
        ///  Returns the number of affected records.
        /// </summary>

        public virtual int CmdExeNonQuery()
        {
            string strUpadteError = "";
            int retVal;

            //Ensure that the command object is not null
            if (cmd == null)
            {
                throw new System.ApplicationException("The command object is not defined.");
            }

            //Ensure that we have a connection
            if (con == null)
            {
                throw new System.ApplicationException("Call CreateConnection method before using the connection.");
            }
            // The connection is always closed afterwards, and any failure returns 0 affected rows.
            try
            {
                ConOpen();
                retVal = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                WriteToLogFile("CmdExeNonQuery Error :  " + ex.Message, "");
                // Failures are also written to the Windows Application event log as an information
                // entry with event id 101.
                using (System.Diagnostics.EventLog eventLog = new System.Diagnostics.EventLog("Application"))
                {
                    eventLog.Source = "Application";
                    eventLog.WriteEntry("Log message " + ex.Message, System.Diagnostics.EventLogEntryType.Information, 101, (short)1);
                }
                // 0 stands for failure as well as for no affected rows; the return value cannot
                // tell the two apart.
                retVal = 0;
            }
            finally
            {
                //Clean up objects        
                ConClose();
            }
            return retVal;
        }


        /// <summary>
        /// Only the parameterless constructor creates this object.
        /// </summary>
        public KalaLog kalaLogList { get; set; }

        /// <summary>
        /// Right-aligns to three characters, so 5 becomes "  5" and 42 becomes " 42". Zero and
        /// negatives get three spaces, as in "   0".
        /// </summary>
        private string ConvertNumberToString(int number)
        {
            string result = "";

            // Numbers of 100 and above, such as 254, are returned unpadded.
            if (number > 99) result = number.ToString();
            else if (number > 9) result = " " + number.ToString();
            else if (number <= 9 && number > 0) result = "  " + number.ToString();
            else result = "   " + number.ToString();

            return result;
        }

        /// <summary>
        /// This merges the library log with every scale's log. Each line is prefixed with the slot
        /// number padded to width 3, and the library's own lines use 0. The array has 100 spare
        /// entries, which are left null.
        /// </summary>
        public string[] GetLog()
        {
            // 1. Get total count

            int totalCount = 0;
            int jjj = 0;
            // Both passes stop at slot 254, so the counting and copying loops agree on which slots
            // are included.
            for (int i = 0; i < 255; i++)
            {
                if (solriVels[i] != null)
                {
                    if (solriVels[i].OnlineLog.OnlineLogList.Count > 0)
                    {
                        totalCount += solriVels[i].OnlineLog.OnlineLogList.Count;
                    }

                }
            }
            // The 100 extra entries leave room for up to that many lines added by other threads
            // between the counting pass and the copying pass.
            totalCount = totalCount + this.OnlineLog.OnlineLogList.Count + 100;
            string[] logValue = new string[totalCount];
            for (int i = 0; i < this.OnlineLog.OnlineLogList.Count; i++)
            {
                // The library's own lines come first, then each scale's lines in slot order.
                logValue[jjj++] = ConvertNumberToString(0) + " : " + this.OnlineLog.OnlineLogList[i].logDateTime + " : " + this.OnlineLog.OnlineLogList[i].logMessage;
            }
            for (int i = 0; i < 255; i++)
            {
                if (solriVels[i] != null)
                {
                    if (solriVels[i].OnlineLog.OnlineLogList.Count > 0)
                    {
                        for (int j = 0; j < solriVels[i].OnlineLog.OnlineLogList.Count; j++)
                        {
                            logValue[jjj++] = ConvertNumberToString(i) + " : " + solriVels[i].OnlineLog.OnlineLogList[j].logDateTime + " : " + solriVels[i].OnlineLog.OnlineLogList[j].logMessage;
                        }
                    }
                }
            }

            return logValue;

        }


        /// <summary>
        /// This logs to memory when WriteLog is set. It also appends to a text file in the public
        /// folder when WriteLogToTextFile is set, by rewriting the whole file on each call. It
        /// returns true only when the file write succeeds.
        /// </summary>
        public bool WriteToLogFile(string Sale, string FileName)
        {
            try
            {
                if (WriteLog)
                {
                    if (this.OnlineLog != null)
                    {
                        if (this.OnlineLog.OnlineLogList != null)
                        {
                            // The in-memory log keeps only the newest 5000 entries.
                            int loopCount = this.OnlineLog.OnlineLogList.Count - 5000;
                            // The trim runs before the add: at 5000 entries nothing is removed and
                            // the list reaches 5001, and from then on each call removes one entry
                            // and adds one.
                            for (int i = 1; i <= loopCount; i++)
                            {
                                this.OnlineLog.OnlineLogList.RemoveAt(0);
                            }

                            LogNewDll oln = new LogNewDll();
                            // The time fields are not zero-padded, so 9:05:03.007 is written as
                            // 9::5::3::7.
                            oln.logDateTime = DateTime.Now.Hour.ToString() + "::" + DateTime.Now.Minute.ToString() + "::" + DateTime.Now.Second.ToString() + "::" + DateTime.Now.Millisecond.ToString();
                            oln.logMessage = Sale;
                            this.OnlineLog.OnlineLogList.Add(oln);
                        }
                    }
                }
            }
            catch
            {

            }

            // Errors in the memory log are swallowed above, so this file step still runs.
            try
            {
                // With text logging off the method returns false even when the memory log was
                // written.
                if (WriteLogToTextFile)
                {
                    // The FileName argument is replaced, so every call writes the same file.
                    FileName = "MyLogsylavelNewDLL" + ".txt";
                    string timeString = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString();
                    Sale = timeString + " : " + Sale;
                    try
                    {
                        List<string> UsbDrives = new List<string>();
                        // Each ready drive adds the matches from the same public folder, so the
                        // list is either empty or holds one entry per ready drive; only the empty
                        // case matters below.
                        foreach (DriveInfo d in DriveInfo.GetDrives().Where(x => x.IsReady == true))
                        {
                            UsbDrives.AddRange(Directory.GetFiles(@"C:\Users\Public", FileName));
                        }
                        // When the file does not exist yet, it is created with this single line.
                        if (UsbDrives.Count == 0)
                        {
                            string[] shortFile = new string[1] { Sale };
                            File.WriteAllLines(@"C:\Users\Public\" + FileName, shortFile);
                            return true;
                        }
                        // The whole file is read, copied into an array one line longer with the
                        // new line last, and written back.
                        string[] maxFile = new string[File.ReadAllLines(@"C:\Users\Public\" + FileName).Length + 1];
                        for (int i = 0; i < File.ReadAllLines(@"C:\Users\Public\" + FileName).Length; i++)
                        {
                            maxFile[i] += File.ReadAllLines(@"C:\Users\Public\" + FileName)[i];
                        }
                        maxFile[File.ReadAllLines(@"C:\Users\Public\" + FileName).Length] = Sale;
                        File.WriteAllLines(@"C:\Users\Public\" + FileName, maxFile);
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any file error returns false, while the in-memory entry written above is
                        // kept.
                        return false;

                    }


                }
                else
                    return false;
            }
            catch
            {
                return false;
            }


        }



    }
}

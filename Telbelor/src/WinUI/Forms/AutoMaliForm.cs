/*
 * Declares only fields for one part of a partial form class: data-access helpers, data holders,
 * client objects from several payment-terminal libraries, flags and public static integers, with
 * no methods that read or fill them.
 */
using Intek.PcPosLibrary;
using Kiccc.Ing.PcPos.Serial;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using System.Collections.Generic;
using System.Data;
using System.Timers;
using System.Windows.Forms;
using VPCPOS;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {
        private Telbelor.DA.SMSCenterDA m_SMSCenterDA;
        private Telbelor.Model.Data.AutomaliFormDATA AutoMaliData;
        private decimal myTotalMandeh;
        /// <summary>
        /// As a public field this list is null until assigned, and outside code can replace it or
        /// change its contents directly.
        /// </summary>
        public System.Collections.Generic.IList<Telbelor.Model.DTO.CheckKharjiDTO> CheckKharji_List;
        private bool NeweMode;
        private string _ShomarehFerestandeh;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Each terminal library has its own field of its own type, with no shared interface
        /// between them, and each stays null until set.
        /// </summary>
        private PcPosClassLibrary.PCPOS PasargadPos;
        private Kiccc.Ing.PcPos.Serial.SerialIngenico IranKishPos;
        private POS_PC.Transaction MellatPos;
        private PcPosDll.PcPosBusiness SedadPcPos;
        private PosInterface.PCPos AsanPardakhtPos;
        private bool FANAVA_BoleanInit;
        private SSP1126.PcPos.Infrastructure.MediaType _mediaType;
        private SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;
        private Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        /// <summary>
        /// Like the other bool fields, this starts as false.
        /// </summary>
        private bool ParsianFinished;
        private VPCPOS.clsMessage transaction;
        private VPCPOS.clsMessage.request_s req;
        private Telbelor.DA.SanadDA m_SanadDA;
        /// <summary>
        /// These static integers belong to the type, so every form instance shares them, values
        /// persist for the process's life, and each starts at zero.
        /// </summary>
        public static int _1LastFromSarfasl;
        public static int _1LastToSarfasl;
        public static int _2LastFromSarfasl;
        public static int _3LastFromSarfasl;
        public static int _4LastFromCustomer;
        public static int _5LastFromCustomer;
        public static int _6LastFromSarfasl;
        public static int _6LastToSarfasl;
        public static int _7LastFromSarfasl;
        public static int _7LastToSarfasl;
        public static int _8LastFromSarfasl;
        public static int _9LastFromSarfasl;
        public static int _10LastFromSarfasl;
        public static int _10LastToSarfasl;
        public static int _11LastFromSarfasl;
        public static int _11LastToSarfasl;
        private InvoiceData _InvoiceFromInvoiceTasvieh;
        private Telbelor.Model.Data.TaxAdvantageDATA _FromTaxAdvantage;
        private Telbelor.Model.Data.SanadDATA TahatorSanad;
    }
}

/*
 * Defines the numeric command codes exchanged with a scale, a set of states for a firmware-update
 * exchange, and two data holders. The command enum is private and nested inside the partial
 * SolriVel class, so only code in that class can use it, while UpdatingStates is public. OnlineLog
 * wraps a list of Log entries. Sale carries one sale record's fields and has a method that renders
 * some of them as a single text line. Nothing here holds shared state, and no call order is
 * needed.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// A request and its acknowledgement are usually given the same value, so a value made by
        /// casting a received byte to this enum cannot tell a request from an ack; only the
        /// surrounding exchange can. Because so many members share values, a switch over this enum
        /// cannot use both names of a pair as separate case labels, and Enum.ToString on a shared
        /// value may return either name. The underlying type is int, but no value here is above
        /// 0xAA (170), so each one fits in one byte.
        /// </summary>
        private enum NewProtocolCommandNumber
        {
            /// <summary>
            /// Pairs such as SetClock and SetClock_Ack both equal 0x01. The same pattern holds
            /// through the numbered groups below unless a member breaks it.
            /// </summary>
            _PCCmd_SetClock = 0x01,
            _PCCmd_SetClock_Ack = 0x01,
            _PCCmd_SetDate = 0x02,
            _PCCmd_SetDate_Ack = 0x02,
            _PCCmd_SetDateClock = 0x03,
            _PCCmd_SetDateClock_Ack = 0x03,
            _PCCmd_GetClock = 0x04,
            _PCCmd_GetClock_Ack = 0x04,
            _PCCmd_GetDate = 0x05,
            _PCCmd_GetDate_Ack = 0x05,
            _PCCmd_GetDateClock = 0x06,
            _PCCmd_GetDateClock_Ack = 0x06,
            _PCCmd_GetWeight = 0x07,
            _PCCmd_GetWeight_Ack = 0x07,
            _PCCmd_SendKey = 0x08,
            _PCCmd_SendKey_Ack = 0x08,

            /// <summary>
            /// This pair is written in decimal and, unlike most pairs, uses two different values.
            /// 45 is 0x2D and 46 is 0x2E, the same numbers as _PCCmd_SetResetLabelNumberMode and
            /// _PCCmd_GetKalaCodeOfMemory. A received 0x2E therefore converts to a value that both
            /// names describe.
            /// </summary>
            _PCCmd_ReadScaleVersionModel = 45,
            _PCCmd_ReadScaleVersionModel_Ack = 46,

            /// <summary>
            /// The four firmware-update commands take 0x98 to 0x9B, above every other paired code
            /// in the enum.
            /// </summary>
            _PCCmd_FirmwareUpdateState = 0x98,
            _PCCmd_FirmwareUpdateState_Ack = 0x98,
            _PCCmd_FirmwareUpdateScaleInfo = 0x99,
            _PCCmd_FirmwareUpdateScaleInfo_Ack = 0x99,
            _PCCmd_FirmwareUpdateProgramInfo = 0x9A,
            _PCCmd_FirmwareUpdateProgramInfo_Ack = 0x9A,
            _PCCmd_FirmwareUpdateNewContent = 0x9B,
            _PCCmd_FirmwareUpdateNewContent_Ack = 0x9B,

            /// <summary>
            /// Codes resume at 0x0C after a gap. 0x0A and 0x0B are used by no member. 0x09 and 0x10
            /// appear only as read acks near the end of the enum.
            /// </summary>
            _PCCmd_GetFirmwareVersion = 0x0C,
            _PCCmd_GetFirmwareVersion_Ack = 0x0C,
            _PCCmd_GetScaleModel = 0x0D,
            _PCCmd_GetScaleModel_Ack = 0x0D,
            _PCCmd_GetScaleCapacity = 0x0E,
            _PCCmd_GetScaleCapacity_Ack = 0x0E,
            _PCCmd_GetSerialNumber = 0x0F,
            _PCCmd_GetSerialNumber_Ack = 0x0F,
            _PCCmd_GetShopName = 0x11,
            _PCCmd_GetShopName_Ack = 0x11,
            _PCCmd_SetShopName = 0x12,
            _PCCmd_SetShopName_Ack = 0x12,
            _PCCmd_SetCurrency = 0x19,
            _PCCmd_SetCurrency_Ack = 0x19,

            _PCCmd_GetIdleText = 0x1A,
            _PCCmd_GetIdleText_Ack = 0x1A,
            _PCCmd_SetIdleText = 0x1B,
            _PCCmd_SetIdleText_Ack = 0x1B,
            _PCCmd_SetIdleTime = 0x1C,
            _PCCmd_SetIdleTime_Ack = 0x1C,
            _PCCmd_SetIdleMode = 0x1D,
            _PCCmd_SetIdleMode_Ack = 0x1D,
            _PCCmd_SetIdleTextSpeed = 0x1E,
            _PCCmd_SetIdleTextSpeed_Ack = 0x1E,
            _PCCmd_SetIdleTextDisplayType = 0x1F,
            _PCCmd_SetIdleTextDisplayType_Ack = 0x1F,

            _PCCmd_SendWeightDataToPC = 0x20,
            _PCCmd_SendWeightDataToPC_Ack = 0x20,
            _PCCmd_SetBankPOS = 0x21,
            _PCCmd_SetBankPOS_Ack = 0x21,

            _PCCmd_GetScaleNo = 0x22,
            _PCCmd_GetScaleNo_Ack = 0x22,
            _PCCmd_SetScaleNo = 0x23,
            _PCCmd_SetScaleNo_Ack = 0x23,
            _PCCmd_GetBoothNo = 0x24,
            _PCCmd_GetBoothNo_Ack = 0x24,
            _PCCmd_SetBoothNo = 0x25,
            _PCCmd_SetBoothNo_Ack = 0x25,

            _PCCmd_GetLabelFirstMessage = 0x26,
            _PCCmd_GetLabelFirstMessage_Ack = 0x26,
            _PCCmd_SetLabelFirstMessage = 0x27,
            _PCCmd_SetLabelFirstMessage_Ack = 0x27,
            _PCCmd_GetLabelLastMessage = 0x28,
            _PCCmd_GetLabelLastMessage_Ack = 0x28,
            _PCCmd_SetLabelLastMessage = 0x29,
            _PCCmd_SetLabelLastMessage_Ack = 0x29,

            _PCCmd_SetBarcodeDigitsPrint = 0x2A,
            _PCCmd_SetBarcodeDigitsPrint_Ack = 0x2A,
            _PCCmd_SetLabelDigitFaEn = 0x2B,
            _PCCmd_SetLabelDigitFaEn_Ack = 0x2B,
            _PCCmd_SetLabelExitMode = 0x2C,
            _PCCmd_SetLabelExitMode_Ack = 0x2C,
            _PCCmd_SetResetLabelNumberMode = 0x2D,
            _PCCmd_SetResetLabelNumberMode_Ack = 0x2D,

            _PCCmd_GetKalaCodeOfMemory = 0x2E,
            _PCCmd_GetKalaCodeOfMemory_Ack = 0x2E,
            _PCCmd_SetKalaCodeOfMemory = 0x2F,
            _PCCmd_SetKalaCodeOfMemory_Ack = 0x2F,
            _PCCmd_ResetFactory = 0x30,
            _PCCmd_ResetFactory_Ack = 0x30,
            _PCCmd_DeleteDiscountGroups = 0x31,
            _PCCmd_DeleteDiscountGroups_Ack = 0x31,
            _PCCmd_DeleteKalaGroups = 0x32,
            _PCCmd_DeleteKalaGroups_Ack = 0x32,
            _PCCmd_DeleteKalaDatabase = 0x33,
            _PCCmd_DeleteKalaDatabase_Ack = 0x33,
            _PCCmd_DeleteLabelDatabase = 0x34,
            _PCCmd_DeleteLabelDatabase_Ack = 0x34,

            _PCCmd_GetKalaGroup = 0x35,
            _PCCmd_GetKalaGroup_Ack = 0x35,
            _PCCmd_SetKalaGroup = 0x36,
            _PCCmd_SetKalaGroup_Ack = 0x36,
            _PCCmd_GetDiscountGroup = 0x37,
            _PCCmd_GetDiscountGroup_Ack = 0x37,
            _PCCmd_SetDiscountGroup = 0x38,
            _PCCmd_SetDiscountGroup_Ack = 0x38,
            _PCCmd_GetEmalTakhfif = 0x39,
            _PCCmd_GetEmalTakhfif_Ack = 0x39,
            _PCCmd_SetEmalTakhfif = 0x3A,
            _PCCmd_SetEmalTakhfif_Ack = 0x3A,

            _PCCmd_GetKala = 0x3B,
            _PCCmd_GetKala_Ack = 0x3B,
            _PCCmd_GetKalaActive = 0x3C,
            _PCCmd_GetKalaActive_Ack = 0x3C,
            _PCCmd_GetKalaName = 0x3D,
            _PCCmd_GetKalaName_Ack = 0x3D,
            _PCCmd_GetKalaBarcode = 0x3E,
            _PCCmd_GetKalaBarcode_Ack = 0x3E,
            _PCCmd_GetKalaVaziat = 0x3F,
            _PCCmd_GetKalaVaziat_Ack = 0x3F,
            _PCCmd_GetKalaFiForosh = 0x40,
            _PCCmd_GetKalaFiForosh_Ack = 0x40,
            _PCCmd_GetKalaGorooh = 0x41,
            _PCCmd_GetKalaGorooh_Ack = 0x41,
            _PCCmd_GetKalaTarikhTolid = 0x42,
            _PCCmd_GetKalaTarikhTolid_Ack = 0x42,
            _PCCmd_GetKalaTarikhEngheza = 0x43,
            _PCCmd_GetKalaTarikhEngheza_Ack = 0x43,
            _PCCmd_GetKalaGoroohTakhfif = 0x44,
            _PCCmd_GetKalaGoroohTakhfif_Ack = 0x44,
            _PCCmd_GetKalaSharh = 0x45,
            _PCCmd_GetKalaSharh_Ack = 0x45,
            _PCCmd_SetKala = 0x46,
            _PCCmd_SetKala_Ack = 0x46,
            _PCCmd_SetKalaActive = 0x47,
            _PCCmd_SetKalaActive_Ack = 0x47,
            _PCCmd_SetKalaName = 0x48,
            _PCCmd_SetKalaName_Ack = 0x48,
            _PCCmd_SetKalaBarcode = 0x49,
            _PCCmd_SetKalaBarcode_Ack = 0x49,
            _PCCmd_SetKalaVaziat = 0x4A,
            _PCCmd_SetKalaVaziat_Ack = 0x4A,
            _PCCmd_SetKalaFiForosh = 0x4B,
            _PCCmd_SetKalaFiForosh_Ack = 0x4B,
            _PCCmd_SetKalaGorooh = 0x4C,
            _PCCmd_SetKalaGorooh_Ack = 0x4C,
            _PCCmd_SetKalaTarikhTolid = 0x4D,
            _PCCmd_SetKalaTarikhTolid_Ack = 0x4D,
            _PCCmd_SetKalaTarikhEngheza = 0x4E,
            _PCCmd_SetKalaTarikhEngheza_Ack = 0x4E,
            _PCCmd_SetKalaGoroohTakhfif = 0x4F,
            _PCCmd_SetKalaGoroohTakhfif_Ack = 0x4F,
            _PCCmd_SetKalaSharh = 0x50,
            _PCCmd_SetKalaSharh_Ack = 0x50,
            _PCCmd_SetKalaIcon = 0x51,
            _PCCmd_SetKalaIcon_Ack = 0x51,
            _PCCmd_GetActiveKaleCodes = 0x54,
            _PCCmd_GetActiveKaleCodes_Ack = 0x54,

            _PCCmd_ShowShopLogo = 0x55,
            _PCCmd_ShowShopLogo_Ack = 0x55,
            _PCCmd_SetShopLogo = 0x56,
            _PCCmd_SetShopLogo_Ack = 0x56,
            _PCCmd_SetKeyboardDigitsAccess = 0x57,
            _PCCmd_SetKeyboardDigitsAccess_Ack = 0x57,
            _PCCmd_SetKalaDatabaseAccess = 0x58,
            _PCCmd_SetKalaDatabaseAccess_Ack = 0x58,
            _PCCmd_SetSettingsAccess = 0x59,
            _PCCmd_SetSettingsAccess_Ack = 0x59,

            _PCCmd_ResetFactorNumber = 0x63,
            _PCCmd_ResetFactorNumber_Ack = 0x63,
            _PCCmd_SendFactorItems = 0x64,
            _PCCmd_SendFactorItems_Ack = 0x64,
            _PCCmd_GetUserAccess = 0x65,
            _PCCmd_GetUserAccess_Ack = 0x65,

            _PCCmd_GetKalaMemoryCapacity = 0x66,
            _PCCmd_GetKalaMemoryCapacity_Ack = 0x66,
            _PCCmd_GetKalaFiTamamShode = 0x67,
            _PCCmd_GetKalaFiTamamShode_Ack = 0x67,
            _PCCmd_GetKalaMinimumStockAmount = 0x68,
            _PCCmd_GetKalaMinimumStockAmount_Ack = 0x68,
            _PCCmd_GetKalaMojoodi = 0x69,
            _PCCmd_GetKalaMojoodi_Ack = 0x69,
            _PCCmd_GetKalaForooshKolRiali = 0x6A,
            _PCCmd_GetKalaForooshKolRiali_Ack = 0x6A,
            _PCCmd_GetKalaForooshKolVazni = 0x6B,
            _PCCmd_GetKalaForooshKolVazni_Ack = 0x6B,
            _PCCmd_GetKalaForooshKolRialiLast = 0x6C,
            _PCCmd_GetKalaForooshKolRialiLast_Ack = 0x6C,
            _PCCmd_GetKalaForooshKolVazniLast = 0x6D,
            _PCCmd_GetKalaForooshKolVazniLast_Ack = 0x6D,
            _PCCmd_GetKalaMinPurchaseForDiscount = 0x6E,
            _PCCmd_GetKalaMinPurchaseForDiscount_Ack = 0x6E,
            _PCCmd_GetKalaGoroohMaliat = 0x6F,
            _PCCmd_GetKalaGoroohMaliat_Ack = 0x6F,
            _PCCmd_GetKalaTakhfifKol = 0x70,
            _PCCmd_GetKalaTakhfifKol_Ack = 0x70,
            _PCCmd_GetKalaMaliatKol = 0x71,
            _PCCmd_GetKalaMaliatKol_Ack = 0x71,
            _PCCmd_GetKalaTakhfifKolLast = 0x72,
            _PCCmd_GetKalaTakhfifKolLast_Ack = 0x72,
            _PCCmd_GetKalaMaliatKolLast = 0x73,
            _PCCmd_GetKalaMaliatKolLast_Ack = 0x73,
            _PCCmd_SetKalaFiTamamShode = 0x74,
            _PCCmd_SetKalaFiTamamShode_Ack = 0x74,
            _PCCmd_SetKalaMinimumStockAmount = 0x75,
            _PCCmd_SetKalaMinimumStockAmount_Ack = 0x75,
            _PCCmd_SetKalaMojoodi = 0x76,
            _PCCmd_SetKalaMojoodi_Ack = 0x76,
            _PCCmd_SetKalaForooshKolRiali = 0x77,
            _PCCmd_SetKalaForooshKolRiali_Ack = 0x77,
            _PCCmd_SetKalaForooshKolVazni = 0x78,
            _PCCmd_SetKalaForooshKolVazni_Ack = 0x78,
            _PCCmd_SetKalaForooshKolRialiLast = 0x79,
            _PCCmd_SetKalaForooshKolRialiLast_Ack = 0x79,
            _PCCmd_SetKalaForooshKolVazniLast = 0x7A,
            _PCCmd_SetKalaForooshKolVazniLast_Ack = 0x7A,
            _PCCmd_SetKalaMinPurchaseForDiscount = 0x7B,
            _PCCmd_SetKalaMinPurchaseForDiscount_Ack = 0x7B,
            _PCCmd_SetKalaGoroohMaliat = 0x7C,
            _PCCmd_SetKalaGoroohMaliat_Ack = 0x7C,
            _PCCmd_SetKalaTakhfifKol = 0x7D,
            _PCCmd_SetKalaTakhfifKol_Ack = 0x7D,
            _PCCmd_SetKalaMaliatKol = 0x7E,
            _PCCmd_SetKalaMaliatKol_Ack = 0x7E,
            _PCCmd_SetKalaTakhfifKolLast = 0x7F,
            _PCCmd_SetKalaTakhfifKolLast_Ack = 0x7F,
            _PCCmd_SetKalaMaliatKolLast = 0x80,
            _PCCmd_SetKalaMaliatKolLast_Ack = 0x80,
            _PCCmd_GetManagerLock = 0x81,
            _PCCmd_GetManagerLock_Ack = 0x81,
            _PCCmd_SetManagerLock = 0x82,
            _PCCmd_SetManagerLock_Ack = 0x82,

            _PCCmd_GetFactorFirstMessageText = 0x8B,
            _PCCmd_GetFactorFirstMessageText_Ack = 0x8B,
            _PCCmd_SetFactorFirstMessageText = 0x8C,
            _PCCmd_SetFactorFirstMessageText_Ack = 0x8C,
            _PCCmd_GetFactorLastMessageText = 0x8D,
            _PCCmd_GetFactorLastMessageText_Ack = 0x8D,
            _PCCmd_SetFactorLastMessageText = 0x8E,
            _PCCmd_SetFactorLastMessageText_Ack = 0x8E,
            _PCCmd_GetLastFactorNumber = 0x8F,
            _PCCmd_GetLastFactorNumber_Ack = 0x8F,
            _PCCmd_MoveFactorItemsPointer = 0x91,
            _PCCmd_MoveFactorItemsPointer_Ack = 0x91,

            _PCCmd_SetKalaFiForoshInGroup = 0x94,
            _PCCmd_SetKalaFiForoshInGroup_Ack = 0x94,
            _PCCmd_Activate_SendBoot = 0x95,
            _PCCmd_Activate_SendBoot_Ack = 0x95,
            _PCCmd_DeleteSaleFacors = 0x97,
            _PCCmd_DeleteSaleFacors_Ack = 0x97,

            /// <summary>
            /// 0xAA falls outside every command range above, so it matches no other member and a
            /// general acknowledgement cannot be mistaken for a command code.
            /// </summary>
            _PCCmd_Ack = 0xAA,

            /// <summary>
            /// Several of these acks reuse numbers already taken: 0xC equals GetFirmwareVersion,
            /// 0x19 SetCurrency, 0x1D SetIdleMode, 0x22 GetScaleNo, 0x24 GetBoothNo and 0x26
            /// GetLabelFirstMessage. 0x9, 0x10, 0x14 and 0x17 appear nowhere else. A byte with one
            /// of the shared values converts to the same enum value as the command above, so the
            /// two meanings can only be told apart by what was sent before it.
            /// </summary>
            _PCCmd_ReadDiscription_Ack = 0x9,
            _PCCmd_ReadFactorNumber_Ack = 0xC,
            _PCCmd_ReadScaleInfo_Ack = 0x10,
            _PCCmd_ReadScaleMemory_Ack = 0x14,
            _PCCmd_ReadDirectMemory_Ack = 0x17,
            _PCCmd_ReadDisplay_Ack = 0x19,
            _PCCmd_ReadClockDate_Ack = 0x1D,
            _PCCmd_ReadManagerLock_Ack = 0x22,
            _PCCmd_ReadWeight_Ack = 0x24,
            _PCCmd_ReadVersion_Ack = 0x26
        }

        /// <summary>
        /// Members take the implicit values 0 through 5 in declaration order, so
        /// default(UpdatingStates) is None. Inserting a member in the middle shifts the number of
        /// every member after it, which matters wherever these values are stored or compared as
        /// integers.
        /// </summary>
        public enum UpdatingStates
        {
            None,
            WaitingForUpdateModeAck,
            WaitingForScaleInf,
            WaitingForFirmwareAck,
            WaitingForContentAck,
            WaitingForFinishAck,
        }
    }

    /// <summary>
    /// The constructor creates the list empty so callers can Add to it right away. The public
    /// setter still lets other code replace the list, including with null.
    /// </summary>
    public class OnlineLog
    {
        public List<Log> OnlineLogList { get; set; }

        public OnlineLog()
        {
            OnlineLogList = new List<Log>();
        }
    }

    /// <summary>
    /// A sale record made of plain settable properties with no checks, so each field's range is
    /// just that of its type. For example, year and factorNumber are ushort (0 to 65535), and
    /// unitPrice and weigth are uint (0 to 4,294,967,295). The spellings weigth, mounth and
    /// miliSecond are the actual member names other code must use.
    /// </summary>
    public class Sale
    {
        public byte vazni { get; set; }
        public ushort memory { get; set; }
        public byte hour { get; set; }
        public byte minute { get; set; }
        public byte second { get; set; }
        public byte miliSecond { get; set; }
        public ushort year { get; set; }
        public byte mounth { get; set; }
        public byte day { get; set; }
        public ushort factorNumber { get; set; }
        public uint unitPrice { get; set; }
        public uint weigth { get; set; }
        public string comment { get; set; }
        public byte itemNumber { get; set; }
        public byte byPrint { get; set; }
        public byte SaleOrCustomer { get; set; }
        public string SerialNumber { get; set; }
        public int KalaHashNumber { get; set; }


        /// <summary>
        /// Builds a one-line summary of some fields joined by " ; ". It leaves out second,
        /// miliSecond, comment, itemNumber, byPrint, SaleOrCustomer, SerialNumber and
        /// KalaHashNumber.
        /// </summary>
        public string SaleString()
        {
            string s = "";

            // Each number is printed with plain ToString and no padding or width, so hour 9 and
            // minute 5 appear as "Time: 9:5". Vazni 1 and memory 12 appear as "Vazni: 1 ; Memory:
            // 12". The separators go only between parts, so the text ends right after the weight
            // value, with no trailing " ; ".
            s = s + "Vazni: " + vazni.ToString() + " ; " +
                    "Memory: " + memory.ToString() + " ; " +
                    "Time: " + hour.ToString() + ":" + minute.ToString() + " ; " +
                    "Date: " + year.ToString() + " / " + mounth.ToString() + " / " + day.ToString() + " ; " +
                    "factor: " + factorNumber.ToString() + " ; " +
                    "Unit: " + unitPrice.ToString() + " ; " +
                    "Weight: " + weigth.ToString();

            return s;
        }
    }
}

/*
 * Holds shared declarations for the SolriVel partial class rather than running logic of its own: a
 * private P/Invoke wrapper for the user32 GetSystemMetrics call, an int-backed enum giving the
 * expected length of each device command and, for most of them, of its acknowledgement, a delegate
 * type for callbacks that receive a buffer with a count, and a struct gathering the results of
 * checking a firmware-update reply. Apart from the imported call, none of these members holds
 * state or executes code.
 */
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Management;
using System.IO.Ports;
using System.Data.SqlClient;

namespace SolriVel
{
    public partial class SolriVel
    {

        #region api

        /// <summary>
        /// Being nested and private, the imported function is reachable only from code inside
        /// SolriVel, and the static extern has no managed body, so each call goes straight to
        /// user32.dll.
        /// </summary>
        private class WindowsAPI
        {

            /// <summary>
            /// SetLastError = true makes the marshaller save the thread's Win32 error code after
            /// the call, so Marshal.GetLastWin32Error must be read right afterwards, before another
            /// P/Invoke overwrites it; smIndex selects the metric and the result comes back as a
            /// plain int.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
            public static extern int GetSystemMetrics(int smIndex);
        }

        #endregion api
        #region consts




/// <summary>
/// Every member has an explicit value, so its position in the list does not matter; for example,
/// _PCCmd_GetManagerLock_Ack_len sits before _PCCmd_GetManagerLock_len. The enum does not convert
/// to int implicitly, so callers must cast: (int)NewProtocolCommandLenght._PCCmd_GetClock_Ack_len
/// gives 7. Many members share a value, so turning a number back into a name with ToString or
/// Enum.GetName is ambiguous. The value 5 matches dozens of members, and any one of them may be
/// returned.
/// </summary>
enum NewProtocolCommandLenght : int
{
    _PCCmd_FirmwareUpdateState_len = 4,
    _PCCmd_FirmwareUpdateState_Ack_len = 5,
    _PCCmd_Activate_SendBoot_len = 4,
    _PCCmd_Activate_SendBoot_Ack_len = 5,
    _PCCmd_SetClock_len = 7,
    _PCCmd_SetClock_Ack_len = 5,
    _PCCmd_SetDate_len = 9,
    _PCCmd_SetDate_Ack_len = 5,
    _PCCmd_SetDateClock_len = 12,
    _PCCmd_SetDateClock_Ack_len = 5,
    _PCCmd_GetClock_len = 4,
    _PCCmd_GetClock_Ack_len = 7,
    _PCCmd_GetDate_len = 5,
    _PCCmd_GetDate_Ack_len = 10,
    _PCCmd_GetDateClock_len = 5,
    _PCCmd_GetDateClock_Ack_len = 13,
    _PCCmd_GetWeight_len = 4,
    _PCCmd_GetWeight_Ack_len = 8,
    _PCCmd_SendKey_len = 5,
    _PCCmd_SendKey_Ack_len = 5,
    _PCCmd_GetFirmwareVersion_len = 4,
    _PCCmd_GetFirmwareVersion_Ack_len = 6,
    _PCCmd_GetScaleModel_len = 4,
    _PCCmd_GetScaleModel_Ack_len = 6,
    _PCCmd_GetScaleCapacity_len = 4,
    _PCCmd_GetScaleCapacity_Ack_len = 5,
    _PCCmd_GetSerialNumber_len = 4,
    _PCCmd_GetSerialNumber_Ack_len = 16,
    /// <summary>
    /// For Get/Set pairs the Set request length usually equals the Get reply length, as here, where
    /// _PCCmd_GetShopName_Ack_len and _PCCmd_SetShopName_len are both 52 and the Set reply is the
    /// short length 5. Each side is a separate member, so changing one does not change the other.
    /// </summary>
    _PCCmd_GetShopName_len = 4,
    _PCCmd_GetShopName_Ack_len = 52,
    _PCCmd_SetShopName_len = 52,
    _PCCmd_SetShopName_Ack_len = 5,
    _PCCmd_SetCurrency_len = 5,
    _PCCmd_SetCurrency_Ack_len = 5,
    _PCCmd_GetIdleText_len = 4,
    _PCCmd_GetIdleText_Ack_len = 200,
    _PCCmd_SetIdleText_len  = 200,
    _PCCmd_SetIdleText_Ack_len = 5,
    _PCCmd_SetIdleTime_len = 5,
    _PCCmd_SetIdleTime_Ack_len = 5,
    _PCCmd_SetIdleMode_len = 5,
    _PCCmd_SetIdleMode_Ack_len = 5,
    _PCCmd_SetIdleTextSpeed_len = 5,
    _PCCmd_SetIdleTextSpeed_Ack_len = 5,
    _PCCmd_SetIdleTextDisplayType_len = 5,
    _PCCmd_SetIdleTextDisplayType_Ack_len = 5,
    _PCCmd_SendWeightDataToPC_len = 5,
    _PCCmd_SendWeightDataToPC_Ack_len = 5,
    _PCCmd_GetScaleNo_len = 4,
    _PCCmd_GetScaleNo_Ack_len = 6,
    _PCCmd_SetScaleNo_len = 5,
    _PCCmd_SetScaleNo_Ack_len = 5,
    _PCCmd_GetBoothNo_len = 4,
    _PCCmd_GetBoothNo_Ack_len = 6,
    _PCCmd_SetBoothNo_len = 5,
    _PCCmd_SetBoothNo_Ack_len = 5,
    _PCCmd_GetLabelFirstMessage_len = 4,
    _PCCmd_GetLableFirstMessage_Ack_len = 56,
    _PCCmd_SetLableFirstMessage_len = 56,
    _PCCmd_SetLabelFirstMessage_Ack_len = 5,
    _PCCmd_GetLabelLastMessage_len = 4,
    _PCCmd_GetLableLastMessage_Ack_len = 56,
    _PCCmd_SetLableLastMessage_len = 56,
    _PCCmd_SetLabelLastMessage_Ack_len = 5,
    _PCCmd_SetBarcodeDigitsPrint_len = 5,
    _PCCmd_SetBarcodeDigitsPrint_Ack_len = 5,
    _PCCmd_SetLabelDigitFaEn_len = 5,
    _PCCmd_SetLabelDigitFaEn_Ack_len = 5,
    _PCCmd_SetLabelExitMode_len = 5,
    _PCCmd_SetLabelExitMode_Ack_len = 5,
    _PCCmd_SetResetLabelNumberMode_len = 5,
    _PCCmd_SetResetLabelNumberMode_Ack_len = 5,
    _PCCmd_GetKalaCodeOfMemory_len = 5,
    _PCCmd_GetKalaCodeOfMemory_Ack_len = 7,
    _PCCmd_SetKalaCodeOfMemory_len = 7,
    _PCCmd_SetKalaCodeOfMemory_Ack_len = 5,
    _PCCmd_ResetFactory_len = 4,
    _PCCmd_ResetFactory_Ack_len = 5,
    _PCCmd_DeleteDiscountGroups_len = 4,
    _PCCmd_DeleteDiscountGroups_Ack_len = 5,
    _PCCmd_DeleteKalaGroups_len = 4,
    _PCCmd_DeleteKalaGroups_Ack_len = 5,
    _PCCmd_DeleteKalaDatabase_len = 4,
    _PCCmd_DeleteKalaDatabase_Ack_len = 5,
    _PCCmd_DeleteLabelDatabase_len = 4,
    _PCCmd_DeleteLabelDatabase_Ack_len = 5,
    _PCCmd_GetKalaGroup_len = 5,
    _PCCmd_GetKalaGroup_Ack_len = 28,
    _PCCmd_SetKalaGroup_len = 28,
    _PCCmd_SetKalaGroup_Ack_len = 5,
    _PCCmd_GetDiscountGroup_len = 5,
    _PCCmd_GetDiscountGroup_Ack_len = 26,
    _PCCmd_SetDiscountGroup_len = 26,
    _PCCmd_SetDiscountGroup_Ack_len = 5,
    _PCCmd_GetEmalTakhfif_len = 4,
    _PCCmd_GetEmalTakhfif_Ack_len = 6,
    _PCCmd_SetEmalTakhfif_len = 5,
    _PCCmd_SetEmalTakhfif_Ack_len = 5,
    /// <summary>
    /// _PCCmd_GetKala_Ack_len (177) differs from _PCCmd_SetKala_len (96), whereas the per-field
    /// Kala pairs below do match: the GetKalaName reply and the SetKalaName request are both 36.
    /// </summary>
    _PCCmd_GetKala_len = 6,
    _PCCmd_GetKala_Ack_len = 177,
    _PCCmd_GetKalaActive_len = 6,
    _PCCmd_GetKalaActive_Ack_len = 7,
    _PCCmd_GetKalaName_len = 6,
    _PCCmd_GetKalaName_Ack_len = 36,
    _PCCmd_GetKalaBarcode_len = 6,
    _PCCmd_GetKalaBarcode_Ack_len = 20,
    _PCCmd_GetKalaVaziat_len = 6,
    _PCCmd_GetKalaVaziat_Ack_len = 7,
    _PCCmd_GetKalaFiForosh_len = 6,
    _PCCmd_GetKalaFiForosh_Ack_len = 10,
    _PCCmd_GetKalaGorooh_len = 6,
    _PCCmd_GetKalaGorooh_Ack_len = 7,
    _PCCmd_GetKalaTarikhTolid_len = 6,
    _PCCmd_GetKalaTarikhTolid_Ack_len = 10,
    _PCCmd_GetKalaTarikhEngheza_len = 6,
    _PCCmd_GetKalaTarikhEngheza_Ack_len = 10,
    _PCCmd_GetKalaGoroohTakhfif_len = 6,
    _PCCmd_GetKalaGoroohTakhfif_Ack_len = 7,
    _PCCmd_GetKalaSharh_len = 6,
    _PCCmd_GetKalaSharh_Ack_len = 36,
    _PCCmd_SetKala_len = 96,
    _PCCmd_SetKala_Ack_len = 5,
    _PCCmd_SetKalaActive_len = 7,
    _PCCmd_SetKalaActive_Ack_len = 5,
    _PCCmd_SetKalaName_len = 36,
    _PCCmd_SetKalaName_Ack_len = 5,
    _PCCmd_SetKalaBarcode_len = 20,
    _PCCmd_SetKalaBarcode_Ack_len = 5,
    _PCCmd_SetKalaVaziat_len = 7,
    _PCCmd_SetKalaVaziat_Ack_len = 5,
    _PCCmd_SetKalaFiForosh_len = 10,
    _PCCmd_SetKalaFiForosh_Ack_len = 5,
    _PCCmd_SetKalaGorooh_len = 7,
    _PCCmd_SetKalaGorooh_Ack_len = 5,
    _PCCmd_SetKalaTarikhTolid_len = 10,
    _PCCmd_SetKalaTarikhTolid_Ack_len = 5,
    _PCCmd_SetKalaTarikhEngheza_len = 10,
    _PCCmd_SetKalaTarikhEngheza_Ack_len = 5,
    _PCCmd_SetKalaGoroohTakhfif_len = 7,
    _PCCmd_SetKalaGoroohTakhfif_Ack_len = 5,
    _PCCmd_SetKalaSharh_len = 36,
    _PCCmd_SetKalaSharh_Ack_len = 5,
    _PCCmd_SetKalaIcon_len = 192,
    _PCCmd_SetKalaIcon_Ack_len = 5,
    /// <summary>
    /// This entry has no _Ack_len partner, and neither do _PCCmd_SendFactorItems_len,
    /// _PCCmd_GetUserAccess_len, _PCCmd_GetKalaMemoryCapacity_len or
    /// _ScaleReq_ReadyForSaleCommand_len, so a reply length for these cannot be taken from this
    /// enum.
    /// </summary>
    _PCCmd_GetActiveKaleCodes_len = 6,
    _PCCmd_ShowShopLogo_len = 5,
    _PCCmd_ShowShopLogo_Ack_len = 5,
    _PCCmd_SetShopLogo_len = 190,
    _PCCmd_SetShopLogo_Ack_len = 5,
    _PCCmd_SetKeyboardDigitsAccess_len = 5,
    _PCCmd_SetKeyboardDigitsAccess_Ack_len = 5,
    _PCCmd_SetKalaDatabaseAccess_len = 5,
    _PCCmd_SetKalaDatabaseAccess_Ack_len = 5,
    _PCCmd_SetSettingsAccess_len = 5,
    _PCCmd_SetSettingsAccess_Ack_len = 5,
    _PCCmd_ResetFactorNumber_len = 4,
    _PCCmd_ResetFactorNumber_Ack_len = 5,
    _PCCmd_SendFactorItems_len = 6,
    _PCCmd_GetUserAccess_len = 4,
    _PCCmd_GetKalaMemoryCapacity_len = 4,
    _PCCmd_GetKalaFiTamamShode_len = 6,
    _PCCmd_GetKalaFiTamamShode_Ack_len = 10,
    _PCCmd_GetKalaMinimumStockAmount_len = 6,
    _PCCmd_GetKalaMinimumStockAmount_Ack_len = 10,
    _PCCmd_GetKalaMojoodi_len = 6,
    _PCCmd_GetKalaMojoodi_Ack_len = 10,
    _PCCmd_GetKalaForooshKolRiali_len = 6,
    _PCCmd_GetKalaForooshKolRiali_Ack_len = 14,
    _PCCmd_GetKalaForooshKolVazni_len = 6,
    _PCCmd_GetKalaForooshKolVazni_Ack_len = 14,
    _PCCmd_GetKalaForooshKolRialiLast_len = 6,
    _PCCmd_GetKalaForooshKolRialiLast_Ack_len = 14,
    _PCCmd_GetKalaForooshKolVazniLast_len = 6,
    _PCCmd_GetKalaForooshKolVazniLast_Ack_len = 14,
    _PCCmd_GetKalaMinPurchaseForDiscount_len = 6,
    _PCCmd_GetKalaMinPurchaseForDiscount_Ack_len = 10,
    _PCCmd_GetKalaGoroohMaliat_len = 6,
    _PCCmd_GetKalaGoroohMaliat_Ack_len = 7,
    _PCCmd_GetKalaTakhfifKol_len = 6,
    _PCCmd_GetKalaTakhfifKol_Ack_len = 14,
    _PCCmd_GetKalaMaliatKol_len = 6,
    _PCCmd_GetKalaMaliatKol_Ack_len = 14,
    _PCCmd_GetKalaTakhfifKolLast_len = 6,
    _PCCmd_GetKalaTakhfifKolLast_Ack_len = 14,
    _PCCmd_GetKalaMaliatKolLast_len = 6,
    _PCCmd_GetKalaMaliatKolLast_Ack_len = 14,
    _PCCmd_SetKalaFiTamamShode_len = 10,
    _PCCmd_SetKalaFiTamamShode_Ack_len = 5,
    _PCCmd_SetKalaMinimumStockAmount_len = 10,
    _PCCmd_SetKalaMinimumStockAmount_Ack_len = 5,
    _PCCmd_SetKalaMojoodi_len = 10,
    _PCCmd_SetKalaMojoodi_Ack_len = 5,
    _PCCmd_SetKalaForooshKolRiali_len = 14,
    _PCCmd_SetKalaForooshKolRiali_Ack_len = 5,
    _PCCmd_SetKalaForooshKolVazni_len = 14,
    _PCCmd_SetKalaForooshKolVazni_Ack_len = 5,
    _PCCmd_SetKalaForooshKolRialiLast_len = 14,
    _PCCmd_SetKalaForooshKolRialiLast_Ack_len = 5,
    _PCCmd_SetKalaForooshKolVazniLast_len = 14,
    _PCCmd_SetKalaForooshKolVazniLast_Ack_len = 5,
    _PCCmd_SetKalaMinPurchaseForDiscount_len = 10,
    _PCCmd_SetKalaMinPurchaseForDiscount_Ack_len = 5,
    _PCCmd_SetKalaGoroohMaliat_len = 7,
    _PCCmd_SetKalaGoroohMaliat_Ack_len = 5,
    _PCCmd_SetKalaTakhfifKol_len = 14,
    _PCCmd_SetKalaTakhfifKol_Ack_len = 5,
    _PCCmd_SetKalaMaliatKol_len = 14,
    _PCCmd_SetKalaMaliatKol_Ack_len = 5,
    _PCCmd_SetKalaTakhfifKolLast_len = 14,
    _PCCmd_SetKalaTakhfifKolLast_Ack_len = 5,
    _PCCmd_SetKalaMaliatKolLast_len = 14,
    _PCCmd_SetKalaMaliatKolLast_Ack_len = 5,
    _PCCmd_GetManagerLock_Ack_len = 5,
    _PCCmd_GetManagerLock_len = 4,
    _PCCmd_SetManagerLock_len = 5,
    _PCCmd_SetManagerLock_Ack_len = 5,
    _PCCmd_GetFactorFirstMessageText_len = 4,
    _PCCmd_GetFactorFirstMessageText_Ack_len = 52,
    _PCCmd_SetFactorFirstMessageText_len = 52,
    _PCCmd_SetFactorFirstMessageText_Ack_len = 5,
    _PCCmd_GetFactorLastMessageText_len = 4,
    _PCCmd_GetFactorLastMessageText_Ack_len = 52,
    _PCCmd_SetFactorLastMessageText_len = 52,
    _PCCmd_SetFactorLastMessageText_Ack_len = 5,
    _PCCmd_GetLastFactorNumber_len = 4,
    _PCCmd_GetLastFactorNumber_Ack_len = 8,
    _PCCmd_MoveFactorItemsPointer_len = 6,
    _PCCmd_MoveFactorItemsPointer_Ack_len = 6,
    _PCCmd_SetKalaFiForoshInGroup_len = 245,
    _PCCmd_SetKalaFiForoshInGroup_Ack_len = 5,
    _PCCmd_DeleteSaleFactors_len = 4,
    _PCCmd_DeleteSaleFactors_Ack_len = 5,
    _ScaleReq_ReadyForSaleCommand_len = 4,
    /// <summary>
    /// Among the Read entries, only _PCCmd_ReadScaleVersionModel has both a request length and a
    /// reply length (5 and 10); the others below give reply lengths alone.
    /// </summary>
    _PCCmd_ReadScaleVersionModel_len = 5,
    _PCCmd_ReadScaleVersionModel_Ack_len = 10,
    _PCCmd_ReadDiscription_Ack_len = 125,
    _PCCmd_ReadFactorNumber_Ack_len = 10,
    _PCCmd_ReadScaleInfo_Ack_len = 20,
    _PCCmd_ReadScaleMemory_Ack_len = 20,
    _PCCmd_ReadDirectMemory_Ack_len = 40,
    _PCCmd_ReadDisplay_Ack_len = 30,
    _PCCmd_ReadClockDate_Ack_len = 15,
    _PCCmd_ReadManagerLock_Ack_len = 10,
    _PCCmd_ReadWeight_Ack_len = 10,
    _PCCmd_ReadVersion_Ack_len = 15,
    /// <summary>
    /// The generic acknowledgement length is 5, the same value used by the Set and Delete replies
    /// above.
    /// </summary>
    _PCCmd_Ack_len = 5,
};
        /// <summary>
        /// Handlers receive the buffer and a separate count, so they should process only the first
        /// bytesRead elements rather than relying on data.Length.
        /// </summary>
        public delegate void ClientHandlePacketData(byte[] data, int bytesRead);

        /// <summary>
        /// As a struct it is copied on assignment, when passed as an argument and when returned, so
        /// setting a field on a copy leaves the caller's instance unchanged. A default instance has
        /// every int at 0, every bool false, the three strings null, and UpdateState at the zero
        /// value of UpdatingStates.
        /// </summary>
        struct FirmwareUpdateResponse
{
  public int Code;
  public bool state;
  /// <summary>
  /// The four Is...Valid flags record separate checks, so a reply can pass some and fail others. A
  /// default instance also has all of them false, which does not tell an unchecked reply from a
  /// failed one.
  /// </summary>
  public bool IsCommandLenValid;
  public bool IsDataLenValid;
  public bool IsCheckSumValid;
  public bool IsCommandValid;
  public int AckData;
  public int PacketIndex;
  public int Checksum;
  /// <summary>
  /// SerialNumber, ScaleDate and ErrorMessage start as null, not empty, so readers should test for
  /// null before using them.
  /// </summary>
  public string SerialNumber;
  public int ProgramVer;
  public int ProgramIndex;
  public string ScaleDate;
  public string ErrorMessage;
  public UpdatingStates UpdateState;
};



        #endregion consts
    }
}

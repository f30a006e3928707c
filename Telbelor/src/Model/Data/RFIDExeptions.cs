/*
 * Names nine RFID operation stages, numbered by default from 0 (Open) to 8 (Write).
 */
namespace Telbelor.Model.Data
{
    public enum RFIDExeptions
    {
        Open,
        Close,
        Request,
        AntiColl,
        Select,
        LoadKey,
        Authentication,
        Read,
        Write
    }
}

/*
 * Holds the id, name, creator name and Mozo name of one EdariReportBase record together with a
 * timestamp byte array; every property is a plain get and set over its own private field with no
 * validation.
 */
namespace Telbelor.Model.Data
{
    public class EdariReportBaseDATA
    {

        private int _EdariReportBaseId;
        public int EdariReportBaseId
        {
            get { return _EdariReportBaseId; }
            set { _EdariReportBaseId = value; }
        }

        private string _EdariReportBaseName;
        public string EdariReportBaseName
        {
            get { return _EdariReportBaseName; }
            set { _EdariReportBaseName = value; }
        }

        private string _EdariReportBaseCreatorName;
        public string EdariReportBaseCreatorName
        {
            get { return _EdariReportBaseCreatorName; }
            set { _EdariReportBaseCreatorName = value; }
        }

        private string _EdariReportBaseMozoName;
        public string EdariReportBaseMozoName
        {
            get { return _EdariReportBaseMozoName; }
            set { _EdariReportBaseMozoName = value; }
        }

        /// <summary>
        /// The getter hands back the stored array itself, not a copy, so changing its bytes changes
        /// what this object holds.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}

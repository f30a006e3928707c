/*
 * Holds one saved detail row for an advanced print setup as seven independent get/set properties,
 * with no logic, validation or constructor. UserId starts at 0, and each string starts as null
 * until a caller assigns it.
 */
namespace Telbelor.Model.Data
{
    //******************************************
    public class AdvancedPrintSetupSaveDetailDATA
    {
        //[Property]
        /// UserId Property
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// ReportKey Property
        private string _ReportKey;
        public string ReportKey
        {
            get { return _ReportKey; }
            set { _ReportKey = value; }
        }

        /// FieldName Property
        private string _FieldName;
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }

        /// Condition Property
        private string _Condition;
        /// <summary>
        /// Condition, ConditionValue and ConditionText are three separate strings, and nothing here
        /// keeps them consistent with each other or with FieldName.
        /// </summary>
        public string Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }

        /// ConditionValue Property
        private string _ConditionValue;
        public string ConditionValue
        {
            get { return _ConditionValue; }
            set { _ConditionValue = value; }
        }

        /// ConditionText Property
        private string _ConditionText;
        public string ConditionText
        {
            get { return _ConditionText; }
            set { _ConditionText = value; }
        }

        /// IdValue Property
        private string _IdValue;
        /// <summary>
        /// IdValue is a string even though UserId is an int, so any conversion between the two is
        /// left to the caller.
        /// </summary>
        public string IdValue
        {
            get { return _IdValue; }
            set { _IdValue = value; }
        }
    }
}

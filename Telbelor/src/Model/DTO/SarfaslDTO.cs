/*
 * Holds one Sarfasl row with its ids and the display names of its related group, Eccense group and
 * expense center, as plain properties over private fields with no checks.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class SarfaslDTO
    {
        private int _SarfaslId;
        /// <summary>
        /// Each *Id has a matching *Name field; they are set separately, and nothing here keeps a
        /// name in step with its id.
        /// </summary>
        private int _Eccense_GroupId;
        private int _GroupsId;
        private int _ExpenseCenterId;
        private string _expenseCenterName;
        private string _SarfaslCode;
        private string _SarfaslName;
        private string _Eccense_GroupName;
        private string _groupsName;
        /// <summary>
        /// sum_mandeh is 0 until set. Tashkhis is a free string and is not checked here.
        /// </summary>
        private decimal _Sum_mandeh;
        private string _Tashkhis;

        public int SarfaslId { get { return _SarfaslId; } set { _SarfaslId = value; } }
        public int Eccense_GroupId { get { return _Eccense_GroupId; } set { _Eccense_GroupId = value; } }
        public int GroupsId { get { return _GroupsId; } set { _GroupsId = value; } }
        public int ExpenseCenterId { get { return _ExpenseCenterId; } set { _ExpenseCenterId = value; } }
        public string ExpenseCenterName { get { return _expenseCenterName; } set { _expenseCenterName = value; } }
        public string SarfaslCode { get { return _SarfaslCode; } set { _SarfaslCode = value; } }
        public string SarfaslName { get { return _SarfaslName; } set { _SarfaslName = value; } }
        public string Eccense_GroupName { get { return _Eccense_GroupName; } set { _Eccense_GroupName = value; } }
        public string GroupsName { get { return _groupsName; } set { _groupsName = value; } }
        /// <summary>
        /// The property is spelled sum_mandeh in lower case, unlike its siblings; because C# names
        /// are case-sensitive, any code that refers to it by name must use this exact spelling.
        /// </summary>
        public decimal sum_mandeh { get { return _Sum_mandeh; } set { _Sum_mandeh = value; } }
        public string Tashkhis { get { return _Tashkhis; } set { _Tashkhis = value; } }
    }
}

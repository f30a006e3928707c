/*
 * Wraps one WhereStr string; with no access modifier, the class is internal to its assembly.
 */
namespace Telbelor.Model.PrintDTO
{
    class AdvancedPrintWhereDTO
    {
        string _WhereStr;

        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
    }
}

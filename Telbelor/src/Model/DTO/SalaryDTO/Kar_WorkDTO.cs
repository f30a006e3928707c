/*
 * Holds one per-person work row as plain properties over private fields, in its own SalaryDTO
 * namespace. ID and Per_ID are long, Wor_Days is int, and Wor_Wage and Wor_TotW are decimal.
 */
namespace Telbelor.Model.DTO.SalaryDTO
{
    public class Kar_WorkDTO
    {
        long _ID;
        long _Per_ID;
        string _Per_Bim;
        string _Per_LName;
        string _Per_FName;
        int _Wor_Days;
        decimal _Wor_Wage;
        /// <summary>
        /// Wor_TotW is stored as assigned and is not computed from Wor_Days or Wor_Wage here.
        /// </summary>
        decimal _Wor_TotW;
        string _Job_Code;

        /// <summary>
        /// Job_Desc and Job_Code are independent strings; setting one leaves the other untouched,
        /// and both start null.
        /// </summary>
        string _Job_Desc;

        public string Job_Desc
        {
            get { return _Job_Desc; }
            set { _Job_Desc = value; }
        }

        public string Job_Code
        {
            get { return _Job_Code; }
            set { _Job_Code = value; }
        }
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public long Per_ID
        {
            get { return _Per_ID; }
            set { _Per_ID = value; }
        }

        public string Per_Bim
        {
            get { return _Per_Bim; }
            set { _Per_Bim = value; }
        }

        public string Per_LName
        {
            get { return _Per_LName; }
            set { _Per_LName = value; }
        }

        public string Per_FName
        {
            get { return _Per_FName; }
            set { _Per_FName = value; }
        }

        public int Wor_Days
        {
            get { return _Wor_Days; }
            set { _Wor_Days = value; }
        }

        public decimal Wor_Wage
        {
            get { return _Wor_Wage; }
            set { _Wor_Wage = value; }
        }

        public decimal Wor_TotW
        {
            get { return _Wor_TotW; }
            set { _Wor_TotW = value; }
        }

    }
}

/*
 * Holds four int values, Serial_noInRadin, Receipt_noInRadin, Workstation_number and Gorfeh_name,
 * each a plain stored value that starts at zero.
 */
namespace Telbelor.Model.DTO
{
    public class RepeatedRadinInvoiceDTO
    {
        private int _Serial_noInRadin;

        public int Serial_noInRadin
        {
            get { return _Serial_noInRadin; }
            set { _Serial_noInRadin = value; }
        }

        private int _Receipt_noInRadin;

        public int Receipt_noInRadin
        {
            get { return _Receipt_noInRadin; }
            set { _Receipt_noInRadin = value; }
        }

        private int _Workstation_number;

        public int Workstation_number
        {
            get { return _Workstation_number; }
            set { _Workstation_number = value; }
        }

        /// <summary>
        /// Gorfeh_name holds an int despite its name, so text cannot be stored here without
        /// changing the type.
        /// </summary>
        private int _Gorfeh_name;

        public int Gorfeh_name
        {
            get { return _Gorfeh_name; }
            set { _Gorfeh_name = value; }
        }

    }
}

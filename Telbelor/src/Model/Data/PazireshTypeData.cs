/*
 * Holds an id, a name and a MyTimeStamp byte array for one PazireshTypeDATA record as plain
 * properties; the id reads 0 and the name null until set.
 */
namespace Telbelor.Model.Data
{
    public class PazireshTypeDATA
    {
        private int _PazireshTypeId ;
        public int PazireshTypeId
        {
            get { return _PazireshTypeId; }
            set { _PazireshTypeId = value; }
        }

        private string _PazireshTypeName;
        public string PazireshTypeName
        {
            get { return _PazireshTypeName; }
            set { _PazireshTypeName = value; }
        }


        /// <summary>
        /// The getter hands out the stored array itself rather than a copy.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}

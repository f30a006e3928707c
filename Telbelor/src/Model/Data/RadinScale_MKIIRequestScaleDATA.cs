/*
 * Ties a RequestId to a ScaleId and a RequestStatusId, three plain ints that start at 0 and are
 * stored and returned without checks.
 */
namespace Telbelor.Model.Data
{
    public class RadinScale_MKIIRequestScaleDATA
    {

        private int _RequestId;
        public int RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }

        private int _ScaleId;
        public int ScaleId
        {
            get { return _ScaleId; }
            set { _ScaleId = value; }
        }

        private int _RequestStatusId;
        public int RequestStatusId
        {
            get { return _RequestStatusId; }
            set { _RequestStatusId = value; }
        }

    }
}

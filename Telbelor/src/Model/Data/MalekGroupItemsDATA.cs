
/*
 * Links one MalekId to a MalekGroupId under its own MalekGroupItemsId, and carries the matching
 * CustomerData as TheMalek.
 */
namespace Telbelor.Model.Data
{
    public class MalekGroupItemsDATA
    {
        private int _MalekGroupItemsId;
        public int MalekGroupItemsId
        {
            get { return _MalekGroupItemsId; }
            set { _MalekGroupItemsId = value; }
        }
        private int _MalekGroupId;
        public int MalekGroupId
        {
            get { return _MalekGroupId; }
            set { _MalekGroupId = value; }
        }
        private int _MalekId;
        public int MalekId
        {
            get { return _MalekId; }
            set { _MalekId = value; }
        }

        private CustomerData _theMalek;
        /// <summary>
        /// Reading TheMalek on a new instance creates and stores an empty CustomerData, so it is
        /// never null. MalekId is not updated from it, and it is not loaded from MalekId.
        /// </summary>
        public CustomerData TheMalek
        {
            get
            {
                if (_theMalek == null)
                {
                    _theMalek = new CustomerData();
                }
                return _theMalek;
            }
            set { _theMalek = value; }
        }

    }
}

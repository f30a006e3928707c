/*
 * Holds an adjustment type as an integer id paired with a name. It only stores and returns the two
 * values: unset, the id reads 0 and the name reads null.
 */
namespace Telbelor.Model.Data
{
   public class AdjustmentTypeDATA
    {
       private int _AdjustmentTypeId;
        public int AdjustmentTypeId
        {
            get { return _AdjustmentTypeId; }
            set { _AdjustmentTypeId = value; }
        }

       private string _AdjustmentTypeName;

       public string AdjustmentTypeName
       {
           get { return _AdjustmentTypeName; }
           set { _AdjustmentTypeName = value; }
       }
    }
}

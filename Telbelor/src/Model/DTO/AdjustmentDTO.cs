/*
 * Carries one adjustment record as five independent get/set properties over private fields. There
 * is no validation and no derived value, so whatever a caller assigns is returned unchanged.
 * Integers read 0 and strings read null until set.
 */
namespace Telbelor.Model.DTO
{
    public class AdjustmentDTO
    {
        #region Property

        int _AdjustmentId;
        int _AdjustmentTypeId;
        string _AdjustmentName;
        string _AdjustmentAliasName;
        string _SarfaslName;

        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
        }

        /// <summary>
        /// AdjustmentTypeId is a plain integer, and nothing here ties it to another record or
        /// rejects 0.
        /// </summary>
        public int AdjustmentTypeId
        {
            get { return _AdjustmentTypeId; }
            set { _AdjustmentTypeId = value; }
        }

        public string AdjustmentName
        {
            get { return _AdjustmentName; }
            set { _AdjustmentName = value; }
        }

        public string AdjustmentAliasName
        {
            get { return _AdjustmentAliasName; }
            set { _AdjustmentAliasName = value; }
        }

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }
        #endregion
    }
}

/*
 * Carries one stock-item row as plain get/set properties over private fields: an integer id, text
 * for the store, group, code and name columns, and two decimal quantities. No setter checks or
 * converts its value, so an unset string reads as null and an unset number as zero.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.DTO
{
    public class AnbarGardaniItemDTO
    {
        private int _AnbarGardaniId;
        public int AnbarGardaniId
        {
            get { return _AnbarGardaniId; }
            set { _AnbarGardaniId = value; }
        }

        private string _AnbarName;
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// ProductFanniCode is a second code string kept beside ProductCode; neither is checked
        /// against the other.
        /// </summary>
        private string _ProductFanniCode;
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Exist and Shomaresh are separate decimals. Nothing here derives one from the other or
        /// works out their difference, so a caller comparing them must do that itself.
        /// </summary>
        private decimal _Exist;
        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        private decimal _Shomaresh;
        public decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }
    }
}

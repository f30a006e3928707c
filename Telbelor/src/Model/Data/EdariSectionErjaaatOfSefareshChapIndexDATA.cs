/*
 * Pairs an EdariSectionErjaaatOfSefareshChapId with a NextEdariSectionErjaaatOfSefareshChapId.
 * Both are plain ints that start at 0, and nothing in the class links or checks them.
 */
namespace Telbelor.Model.Data
{
    public class EdariSectionErjaaatOfSefareshChapIndexDATA
    {
        private int _EdariSectionErjaaatOfSefareshChapId;
        private int _NextEdariSectionErjaaatOfSefareshChapId;



        /// <summary>
        /// Its value is never compared with the Next id by this class.
        /// </summary>
        public int EdariSectionErjaaatOfSefareshChapId
        {
            get { return _EdariSectionErjaaatOfSefareshChapId; }
            set { _EdariSectionErjaaatOfSefareshChapId = value; }
        }

        public int NextEdariSectionErjaaatOfSefareshChapId
        {
            get { return _NextEdariSectionErjaaatOfSefareshChapId; }
            set { _NextEdariSectionErjaaatOfSefareshChapId = value; }
        }
    }
}

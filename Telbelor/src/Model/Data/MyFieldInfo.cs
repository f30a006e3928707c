/*
 * Holds a start block number, block count and string value.
 */
namespace Telbelor.Model.Data
{
    public class MyFieldInfo
    {
        public int BeginBlockNo;
        public int BlockCount;
        public string value;
    }
}

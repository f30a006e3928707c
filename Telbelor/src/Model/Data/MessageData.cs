/*
 * Holds a message id and its text as plain properties; MessageText is null until set.
 */
namespace Telbelor.Model.Data
{
    public class MessageDATA
    {
        private int _MessageId;
        public int MessageId
        {
            get { return _MessageId; }
            set { _MessageId = value; }
        }

        private string _MessageText;
        public string MessageText
        {
            get { return _MessageText; }
            set { _MessageText = value; }
        }
    }
}

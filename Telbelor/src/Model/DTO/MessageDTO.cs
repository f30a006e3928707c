/*
 * Pairs a numeric id with its text as two plain properties that store exactly what is assigned;
 * MessageText is null until set.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class MessageDTO
    {
        private int _MessageId;
        private string _MessageText;


        public int MessageId
        {
            get { return _MessageId; }
            set { _MessageId = value; }
        }

        public string MessageText
        {
            get { return _MessageText; }
            set { _MessageText = value; }
        }
    }
}

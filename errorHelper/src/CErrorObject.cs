using System.Windows.Forms;
using XMLLib;

namespace errorHelper {
    /// <summary>
    /// 错误对象类
    /// </summary>
    public class  CErrorObject
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        int mvarSeverityCode;
        /// <summary>
        /// 消息ID
        /// </summary>
        string mvarMessageId;
        /// <summary>
        /// 消息内容
        /// </summary>
        string mvarMessageText;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public CErrorObject(){
        }
/**
 * gets or sets the text for this particular error
 *
 * @returns The message text for this error
 */
        public string MessageText {
            // Returns the text as stored; DisplayMessages trims it when showing.
            get {
                return mvarMessageText;
            }
            set {
                mvarMessageText = value;
            }
        }
        /// <summary>
        /// Identifier taken from the part before '[' in the service message.
        /// </summary>
        public string MessageId {
            get {
                return mvarMessageId;
            }
            set {
                mvarMessageId = value;
            }
        }
        /// <summary>
        /// Severity copied from the enclosing message list, not from the single message.
        /// </summary>
        public int severityCode {
            get {
                return mvarSeverityCode;
            }
            set {
                mvarSeverityCode = value;
            }
        }
    }
}

using System.Collections;

using System.Windows.Forms;
using XMLLib;

namespace errorHelper {
    /// <summary>
    /// 错误对象集合
    /// </summary>
    public class CErrorObjectColl
    {
        /// <summary>
        /// 错误对象集合
        /// </summary>
        private System.Collections.IList mCol;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CErrorObjectColl() {
            // An ArrayList keeps insertion order, so indexes match the order messages were read.
            mCol = new System.Collections.ArrayList();
        }

        /// <summary>
        /// 增加错误对象
        /// </summary>
		/// <param name="severityCode">错误级别</param>
		/// <param name="MessageId">错误信息ID</param>
		/// <param name="MessageText">错误内容</param>
        /// <returns>错误对象</returns>
		public CErrorObject Add(ref int severityCode,ref string MessageId ,ref string MessageText)
		{
			// A new object is built on every call; the ref arguments are only read, so callers may
			// reuse their variables.
			CErrorObject errorObject = new CErrorObject();
            errorObject.severityCode = severityCode;
            errorObject.MessageId = MessageId;
			errorObject.MessageText = MessageText;
			mCol.Add(errorObject);
            return errorObject;
		}



		/// <summary>
        /// 返回指定值的错误对象
        /// </summary>
		/// <param name="index">错误对象集合索引</param>
        public CErrorObject Item( int index ) {
            // Index is zero-based; an index outside 0..Count-1 throws ArgumentOutOfRangeException.
            return (CErrorObject)this.mCol[index];
        }

        /// <summary>
        /// 返回错误集合数量
        /// </summary>
        public int Count {
            get {
                return mCol.Count;
            }
        }

        /// <summary>
        /// 移除指定的错误对象
        /// </summary>
        /// <param name="index">集合索引</param>
        public void Remove( int index ) {
            // Later entries shift down by one after removal, so held indexes past this one become
            // stale.
            mCol.RemoveAt(index);
        }
    }
}

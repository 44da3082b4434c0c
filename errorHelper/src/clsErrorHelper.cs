using System;
using System.Collections;
using System.Linq;

using System.Windows.Forms;
using XMLLib;

namespace errorHelper {
    /********
     * Class Name: ERROR_HELPER
     * Description: This class is used to parse the service layer message object transform
     * it into a collection and display the collection to the user.
     *
     * Type: CLASS
     * Location: COMMON
     ********/
    public class clsErrorHelper {

        /// <summary>
        /// The root element whose status and severity attributes decide the return flag of
        /// ExtractErrorObjectColl.
        /// </summary>
        private const string MITEZO_MODEL_STRING = "/MitezoData/Models";
        private const string MITEZO_SERVICE_MESSAGE_LIST_STRING = "/MitezoData/Models/ServiceMessageList";
        private const string MITEZO_SERVICE_MESSAGE_STRING = "/MitezoData/Models/ServiceMessageList/ServiceMessage/Message";
        private const int MITEZO_ERR_CODE_SUCCESS = 0;
        private const int MITEZO_ERR_CODE_WARNING = 1;
        private const int MITEZO_ERR_CODE_FAILED = 2;
        private const string MITEZO_ERR_TITLE = "Mitezo CW";
        private const string STATUS = "status";
        private const string Severity = "severity";
        private const int FLAG_SUCCESS = 0;
        private const int MIN_ALLOWED_SEVERITY = 0;
        private const int MAX_ALLOWED_SEVERITY = 2;


        /**
         * Given an xml string and process it, transfer into the collecton we need
         *
         * @param xmlStr The XML String from the service call
         * @param statuscode The status code of the service call
         * @return The result of the Operation
         * @param tmpColl The Error Collection that's been created as a result of the operation
         */
        public int ExtractErrorObjectColl(ref string xmlStr, ref int severityCode ,ref int statuscode, ref IList tmpColl) {
            if (tmpColl ==null) {
                tmpColl = new System.Collections.ArrayList();
            }

            int resultFlag;
            CXmlReader xmlReader = new CXmlReader();
            xmlReader.initWithXMLString(xmlStr);

            //get the status of execution  
            CXMLNode node = xmlReader.getNode(MITEZO_MODEL_STRING);
            // Convert.ToInt32 on a string attribute returns 0 when the value is null, so a missing
            // status attribute reads as success.
            statuscode = Convert.ToInt32(node.getValueForAttribute(STATUS));
            severityCode=  Convert.ToInt32(node.getValueForAttribute(Severity));


            //获取执行状态，判断具体处理逻辑
            if (statuscode == FLAG_SUCCESS) {
                resultFlag = MITEZO_ERR_CODE_SUCCESS;
            } 
            else if (severityCode  >= MIN_ALLOWED_SEVERITY & severityCode  <= MAX_ALLOWED_SEVERITY) { //from 0 to 2.
                resultFlag = MITEZO_ERR_CODE_WARNING;
            } 
            else {//错误级别超出范围，则为失败
                resultFlag = MITEZO_ERR_CODE_FAILED;
            }

            //Get List of Errors
            CXMLNodeList ErrorNodeList  = xmlReader.getNodeList(MITEZO_SERVICE_MESSAGE_LIST_STRING);

            CXMLNode TmpErrNode;
            CErrorObjectColl messageGroup;
            XMLLib.CXmlReader listReader = new XMLLib.CXmlReader();
            int listSeverity;
            string MessageId="" ;
            string messageTextStr;
            CXMLNodeList SubErrorNodeList;

            // Each ServiceMessageList node becomes its own CErrorObjectColl, so tmpColl holds one
            // group per list, not one entry per message.
            for (int idx = 0; idx < ErrorNodeList.getLength(); idx++) {
                TmpErrNode = ErrorNodeList.getItem(idx);
                messageGroup = new CErrorObjectColl();
                // The node is reloaded as its own document so the relative path below finds only
                // this list's messages.
                listReader.initWithXMLString(TmpErrNode.getXMLText());
                //Get the root list
                SubErrorNodeList = listReader.getNodeList("ServiceMessageList/ServiceMessage/Message");
                // Every message in a group takes the severity attribute of its list node, not its
                // own.
                listSeverity = (Convert.ToInt32(TmpErrNode.getValueForAttribute(Severity)));
                for (int jdx = 0; jdx < SubErrorNodeList.getLength(); jdx++) {
                    TmpErrNode = SubErrorNodeList.getItem(jdx);
                    messageTextStr = TmpErrNode.getNodeText(); 
                    // Text is expected as "id[...]text", e.g. "E01[x]Bad input" gives id "E01" and
                    // text "Bad input"; the bracket content is dropped. Text without '[' or ']'
                    // throws IndexOutOfRangeException here.
                    string[] strArray = messageTextStr.Split('[');
                    MessageId = strArray[0];
                    string TmpStr = strArray[1];
                    strArray = TmpStr.Split(']');
                    messageTextStr = strArray[1];
                    messageGroup.Add(ref listSeverity, ref MessageId, ref messageTextStr);
                }
                // A group is added even when it has no messages; DisplayMessages then adds nothing
                // for it.
                tmpColl.Add(messageGroup);
            }

            // The return flag reflects only the root attributes, never the parsed messages.
            xmlReader = null;
            return resultFlag;
        }


        /// <summary>
        /// 显示所有信息
        /// </summary>
        /// <param name="tmpColl">错误集合</param>
        /// <returns>对话框结果</returns>
        public DialogResult DisplayMessages(ref IList tmpColl) // Version is 0!!!
    {
            // This overload and the ones below fill the missing arguments with the same defaults:
            // warning icon, the product title, no help file, context 0.
            string text = "";
            bool applyToAllAtOnce = true;
            MessageBoxIcon icon = MessageBoxIcon.Warning;
            string title = MITEZO_ERR_TITLE;
            string helpFile = "";
            short context = 0;
            return DisplayMessages(ref tmpColl, ref text, ref applyToAllAtOnce, ref icon, ref title, ref helpFile, ref context);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        /// <param name="tmpColl">错误集合</param>
        /// <param name="text">错误信息</param>
        /// <returns>对话框结果</returns>
        public DialogResult DisplayMessages(ref IList tmpColl, ref string text) {//Version is 1
            bool applyToAllAtOnce = true;
            MessageBoxIcon icon = MessageBoxIcon.Warning;
            string title = MITEZO_ERR_TITLE;
            string helpFile = "";
            short context = 0;
            return DisplayMessages(ref tmpColl, ref text, ref applyToAllAtOnce, ref icon, ref title, ref helpFile, ref context);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        /// <param name="tmpColl">错误集合</param>
        /// <param name="text">错误信息</param>
		/// <param name="applyToAllAtOnce">是否显示所有信息</param>
        /// <returns>对话框结果</returns>
        public  DialogResult DisplayMessages(ref IList tmpColl, ref string text, ref bool applyToAllAtOnce) //Version is 2
    {
            MessageBoxIcon icon = MessageBoxIcon.Warning;
            string title = MITEZO_ERR_TITLE;
            string helpFile = "";
            short context = 0;
            return DisplayMessages(ref tmpColl, ref text, ref applyToAllAtOnce, ref icon, ref title, ref helpFile, ref context);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        /// <param name="tmpColl">错误集合</param>
        /// <param name="text">错误信息</param>
		/// <param name="applyToAllAtOnce">是否显示所有信息</param>
		/// <param name="icon">按钮样式</param>
        /// <returns>对话框结果</returns>
        public DialogResult DisplayMessages(ref IList tmpColl, ref string text, ref bool applyToAllAtOnce, ref MessageBoxIcon icon) {
            string title = MITEZO_ERR_TITLE;
            string helpFile = "";
            short context = 0;
            return DisplayMessages(ref tmpColl, ref text, ref applyToAllAtOnce, ref icon, ref title, ref helpFile, ref context);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        /// <param name="tmpColl">错误集合</param>
        /// <param name="text">错误信息</param>
		/// <param name="applyToAllAtOnce">是否显示所有信息</param>
		/// <param name="icon">按钮样式</param>
		/// <param name="title">标题</param>
        /// <returns>对话框结果</returns>
        public DialogResult DisplayMessages(ref IList tmpColl, ref string text, ref bool applyToAllAtOnce, ref MessageBoxIcon icon, ref string title) { // Version is 4
            string helpFile = "";
            short context = 0;
            return DisplayMessages(ref tmpColl, ref text, ref applyToAllAtOnce, ref icon,ref title, ref helpFile,ref context);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        /// <param name="tmpColl">错误集合</param>
        /// <param name="text">错误信息</param>
		/// <param name="applyToAllAtOnce">是否显示所有信息</param>
		/// <param name="icon">按钮样式</param>
		/// <param name="title">标题</param>
		/// <param name="helpFile">帮助文档</param>
        /// <returns>对话框结果</returns>
        public DialogResult DisplayMessages(ref IList tmpColl, ref string text, ref bool applyToAllAtOnce, ref MessageBoxIcon icon, ref string title, ref string helpFile){
            short context = 0;
            return DisplayMessages(ref tmpColl, ref text, ref applyToAllAtOnce, ref icon,ref title,ref helpFile,ref context);
        }

        /// <summary>
        /// 显示所有信息
        /// </summary>
        /// <param name="tmpColl">错误集合</param>
        /// <param name="text">错误信息</param>
		/// <param name="applyToAllAtOnce">是否显示所有信息</param>
		/// <param name="icon">按钮样式</param>
		/// <param name="title">标题</param>
		/// <param name="helpFile">帮助文档</param>
		/// <param name="context">上下文信息</param>
        /// <returns>对话框结果</returns>
        public DialogResult DisplayMessages(ref IList tmpColl, ref string text, ref bool applyToAllAtOnce, ref MessageBoxIcon icon, ref string title, ref string helpFile, ref short context) // Version is 6
    {
        /* 
         * This function collects the errors in the collection into one message and shows it with MessageBox.
         *
         * RETURNS:
         * MessageBox returned value
         *
         * ARGUMENTS:
         * All arguments are optional, which means there are different versions of calls into this method.
         * tmpColl [input][array] - Error Collection to parse
         * icon [input][MessageBoxIcon]-  icon of the message box
         * title [input][string]-  title of the message box
         */

            string message = "";

            CErrorObjectColl errorGroup;  //Error object collection

            /* If no error collection has been passed then we don't need to iterate through it, 
             * otherwise we need to iterate through it and grab errors
             */
            if (!(tmpColl==null)) {
                // Every element of the list must be a
                // CErrorObjectColl or the cast below throws.
                int tmpCollSize = tmpColl.Count;//Get Collection Size
                int errCnt;
                for (int outLoop = 0; outLoop < tmpCollSize; outLoop++) {
                    errorGroup = (CErrorObjectColl)tmpColl[outLoop];  //Extract Current Collection
                    errCnt = errorGroup.Count; //Get Error Count

                    /* If we are processing more than one set of errors from our collection and the count is greater than one
                     *  print out different message
                     */
                    if ((tmpCollSize > 1) & (errCnt  >=1)) {
                        if (errCnt > 1) {
                            message = message + "Error For Item " + Convert.ToString(outLoop) + " are: ";
                        }
                        else {
                            message = message + "Error For Item " + Convert.ToString(outLoop) + " is: ";
                        }
                    }

                    //Run through the collection containing the errors and add them on
                    for (int inLoop = 0; inLoop < errCnt; inLoop++) {
                        //If we have three or more errors, put the counter in the message.
                        if (errCnt >= 3) {
                            message = message + "Error " + Convert.ToString(inLoop) + ": ";
                        }
                        //Print out the message and its id
                        message = message + errorGroup.Item(inLoop).MessageText.Trim() + "\n" + errorGroup.Item(inLoop).MessageId + "\n";
                    }
                }
            }
            // The text, applyToAllAtOnce, helpFile and context arguments never reach the dialog;
            // an empty or null collection shows an empty message box.
            return MessageBox.Show(message, title, MessageBoxButtons.OK, icon);
        }
    }
}

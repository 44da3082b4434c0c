using System;
using System.Collections.Generic;
using XMLLib;
using System.Collections;

namespace Mitezo.Velocity.AutoCheckIn
{
    class WatchedFileObject
    {
        private IList aList;

        internal WatchedFileObject()
        {
        }

        /// <summary>
        /// Builds a 13-entry list in the fixed order that CheckIn.ProcessCheckIn reads by index.
        /// The "dummy" entry fills index 0 so objectId lands at index 1.
        /// </summary>
        internal void store(CXMLNode node)
        {
            aList = new ArrayList();
            aList.Add("dummy");
            aList.Add(getNodeValue("objectId", node));
            aList.Add(getNodeValue("objectType", node));
            aList.Add(getNodeValue("Title", node));
            aList.Add(getNodeValue("Permissions", node));
            aList.Add(getNodeValue("projectId", node));
            aList.Add(getNodeValue("projectType", node));
            aList.Add(getNodeValue("projectName", node));
            aList.Add(getNodeValue("latestversionid", node));
            aList.Add(getNodeValue("fileName", node));
            aList.Add(getNodeValue("folderobjectId", node));
            aList.Add(getNodeValue("folderTitle", node));
            aList.Add(getNodeValue("folderobjectType", node));
        }

        /// <summary>
        /// Any lookup failure returns the literal "Node not present", which is then passed on as
        /// the field's value.
        /// </summary>
        internal string getNodeValue(string nodeName, CXMLNode node)
        {
            try
            {
                return (node.getChildNode(nodeName).getNodeText());
            }
            catch (Exception e)
            {
                return ("Node not present");
            }
        }

        internal IList getIList()
        {
            return (IList)aList;
        }
    }
}

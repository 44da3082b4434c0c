/*
 * Holds one Location entry's fields as a positional list that MonitorFiles passes to CheckIn.
 */
using System;
using System.Collections.Generic;
using XMLLib;
using System.Collections;

namespace Mitezo.Velocity.AutoCheckIn
{
    class WatchedFileObject
    {
        private IList fields;

        internal WatchedFileObject()
        {
        }

        internal void store(CXMLNode node)
        {
            fields = new ArrayList();
            // The placeholder at index 0 makes objectId index 1, so the order of these Adds must
            // match the indexes 1 through 12 that ProcessCheckIn reads.
            fields.Add("dummy");
            fields.Add(getNodeValue("objectId", node));
            fields.Add(getNodeValue("objectType", node));
            fields.Add(getNodeValue("Title", node));
            fields.Add(getNodeValue("Permissions", node));
            fields.Add(getNodeValue("projectId", node));
            fields.Add(getNodeValue("projectType", node));
            fields.Add(getNodeValue("projectName", node));
            fields.Add(getNodeValue("latestversionid", node));
            fields.Add(getNodeValue("fileName", node));
            fields.Add(getNodeValue("folderobjectId", node));
            fields.Add(getNodeValue("folderTitle", node));
            fields.Add(getNodeValue("folderobjectType", node));
        }

        /// <summary>
        /// A missing child node, or any exception while reading it, yields the text "Node not
        /// present", which is then sent in the check-in as if it were a real value.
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

        /// <summary>
        /// Returns null until store has run.
        /// </summary>
        internal IList getIList()
        {
            return fields;
        }
    }
}

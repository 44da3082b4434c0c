/*
 * Wraps an XmlNodeList and reads items by index, returning each as a CXMLNode wrapper or reading
 * its text.
 */
using System.Xml;

namespace XMLLib
{
	public class CXMLNodeList
	{
		private XmlNodeList m_nodeList;

		public CXMLNodeList()
		{
		}
		public XmlNodeList nodeList
		{
			get
			{
				return m_nodeList;
			}
			set
			{
				m_nodeList = value;
			}
		}
		public int getLength()
		{
			return m_nodeList.Count;
		}
		public CXMLNode getItem(int index)
		{
			CXMLNode cNode = new CXMLNode();
			// Item returns null for an out-of-range index, so the wrapper then holds a null node.
			cNode.node = m_nodeList.Item(index);
			return cNode;
		}

		public object getIthNamedNodeText(int pIndex, string pNodeName)
		{
            return getIthNamedNodeText(pIndex, pNodeName, true);
        }

        public object getIthNamedNodeText(int pIndex, string pNodeName, bool isMandatory)
        {
            // An out-of-range index gives a null item and the call throws; a missing child returns
            // null.
            XmlNode childNode = m_nodeList.Item(pIndex).SelectSingleNode(pNodeName);
            if (childNode == null)
            {
                return null;
            }
			return childNode.InnerText;
		}

        public string getIthNodeText(int pIndex)
        {
            // Out-of-range indexes return null.
            XmlNode childNode = m_nodeList.Item(pIndex);
            if (childNode == null)
            {
                return null;
            }
            return childNode.InnerText;
        }

	}
}

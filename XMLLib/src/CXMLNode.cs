/*
 * Wraps one System.Xml node and offers reads, edits and XPath lookups on it. The wrapped node is
 * set through the node property after construction, and nearly every method dereferences it, so
 * that property must be assigned first. Lookups such as getChildNode, getChildNodeList and
 * getParentNode return new wrappers around nodes in the same document, so edits made through them
 * change the shared tree. Child-collection results hold the live ChildNodes or SelectNodes lists
 * rather than snapshots.
 */
using System;
using System.Xml;
namespace XMLLib
{
	public class CXMLNode
	{
		private XmlNode m_node;

		public CXMLNode()
		{
		}

        //Remove all the child nodes from a node
        public void RemoveChildNodes()
        {
            // ChildNodes is live, so each RemoveChild shrinks Count; always taking item 0 empties
            // a list of three children in three passes.
            XmlNodeList childNodeList = m_node.ChildNodes;
            XmlNode childNode;
            while (childNodeList.Count > 0)
            {
                childNode = childNodeList.Item(0);
                if (childNode != null)
                {
                    m_node.RemoveChild(childNode);
                }
            }
        }
        public void RemoveNode()
        {
            XmlNode parentNode;
            // The node must have a parent; a detached node gives a null parent here and the call
            // below throws.
            parentNode = m_node.ParentNode;
            parentNode.RemoveChild(m_node);
            parentNode = null;
        }
        public void ReplaceNodeText(string strNewText)
        {                     
            m_node.InnerText = strNewText;            
        }
        public void AddChildNodes(ref CXMLNode srcNode)
        {
            // The ref parameter is only read. Children are deep-cloned and appended in source
            // order, and the source keeps its own children.
            XmlNode srcParentNode = srcNode.node;
            XmlNodeList childNodeList = srcParentNode.ChildNodes;
            XmlNode childNode;
            for (int i = 0; i < childNodeList.Count; i++)
            {
                childNode = childNodeList.Item(i);
                if (childNode != null)
                {
                    this.importNode(this.node, childNode);
                }
            }
        }
        private XmlNode importNode(XmlNode destParentNode, XmlNode srcNode)
        {
            // CloneNode stays owned by the source's document, so appending succeeds only when both
            // nodes share one XmlDocument.
            XmlNode copy = srcNode.CloneNode(true);
            return destParentNode.AppendChild(copy);
        }
		public XmlNode node
		{
			get
			{
				return m_node;
			}
			set
			{
				m_node = value;
			}

		}
		public string getXMLText()
		{
			return m_node.OuterXml;
		} 

		public bool isComplexNode()
		{
			string displayTag = "objectType";
			string oidTag = "objectId";
			return isComplexNode(ref displayTag,ref oidTag);
		}
		public bool isComplexNode(ref string displayTag)
		{
			string oidTag = "objectId";
			return isComplexNode(ref displayTag,ref oidTag);
		}
        /// <summary>
        /// The Parent Node is checked to see if it has children and if it has then the Display Tag and OID tag are checked
        /// </summary>
        /// <param name="displayTag"></param>
        /// <param name="oidTag"></param>
        /// <returns></returns>
		public bool isComplexNode(ref string displayTag, ref string oidTag)
		{
			// Only direct children are checked, in any order. With children objectId then
			// objectType, the flags become true on the second child and the loop returns true at
			// once. A null wrapped node, or a missing tag, gives false.
			const bool TRUE = true;
			const bool FALSE = false;
			bool returnConstant = FALSE;

			bool oidTagFound = FALSE;
			bool displayTagFound = FALSE;
			
			if (m_node != null)
			{
				XmlNodeList parentChildList = m_node.ChildNodes;
				if (parentChildList != null)
				{
					XmlNode childNode;
					for (int i = 0;i < parentChildList.Count;i++)
					{
						childNode = parentChildList.Item(i);
						if (childNode.Name == displayTag)
						{
							displayTagFound = TRUE;							
						}
						if (childNode.Name == oidTag)
						{
							oidTagFound = TRUE;
						}

						if ((displayTagFound == TRUE) && (oidTagFound == TRUE))
						{
							returnConstant = TRUE;							
							return returnConstant;
						}
					}
				}
			}
			return returnConstant;
		}
		public CXMLNodeList getChildNodes()
		{
			CXMLNodeList cNodeList = new CXMLNodeList();
			// Holds the live child list, so later edits to this node show through the returned
			// wrapper.
			cNodeList.nodeList = m_node.ChildNodes;			
			return cNodeList;
		}
		public string getNodeName()
		{

			return m_node.Name;
		}
		public string getNodeText()
		{
			return m_node.InnerText;            
		}
        // Sets the Value for current node
        public void setNodeText(string Value)
        {
            if (m_node != null)
                m_node.InnerText = Value;         
        }

		public string getValueForAttribute(string attName)
		{
			// The cast throws for a non-element node; for an element, GetAttribute returns an
			// empty string when the attribute is absent.
			XmlElement element =  (XmlElement)m_node;
			return element.GetAttribute(attName);
		}
		public bool AttributeExists(string attName)
		{
			bool returnVal = false;
			try
			{
				// A failed cast or a null node falls into the catch and reports false.
				XmlElement element = (XmlElement)m_node;
				XmlNamedNodeMap nodeMap = element.Attributes;
				for (int nodeCounter=0;nodeCounter<nodeMap.Count;nodeCounter++)
				{
					if (nodeMap.Item(nodeCounter).Name == attName)
					{
						returnVal = true;
						return returnVal;
					}
				}
			}
			catch(Exception)
			{
				returnVal = false;
			}

			return returnVal;
		}
		public string getValueForChild(string nodeName)
		{
			string returnVal = "";
			// nodeName is an XPath relative to this node; with no match the method returns an
			// empty string, not null.
			XmlNode cNode = m_node.SelectSingleNode(nodeName);
			if (cNode != null)
			{
				returnVal = cNode.InnerText;
			}
			return returnVal;
		}
		public CXMLNode getChildNode(string nodeName)
		{
			XmlNode pNode = m_node;
			// An empty name returns null before it is used as an XPath expression.
			if (nodeName.Length <= 0)
			{
				return null;
			}
			XmlNode cNode = pNode.SelectSingleNode(nodeName);
			if (cNode != null)
			{
				CXMLNode newcNode = new CXMLNode();
				newcNode.node = cNode;
				return newcNode;
			}
			return null;
		}
		public CXMLNodeList getChildNodeList(string nodeName)
		{
			XmlNode pNode = m_node;
			if (nodeName.Length <= 0)
			{
				return null;
			}
			// SelectNodes yields a list that may be empty, so callers should check its length
			// rather than only testing for null.
			XmlNodeList cNodes = pNode.SelectNodes(nodeName);
			if (cNodes != null)
			{
				CXMLNodeList newcNodes = new CXMLNodeList();
				newcNodes.nodeList = cNodes;
				return newcNodes;
			}
			return null;
		}
		public bool hasChildNodes()
		{
			bool returnValue = false;

			if (m_node.HasChildNodes)
			{
				returnValue = true;
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}
		public string getParentNodeName()
		{			
			return m_node.ParentNode.Name;
		}

		public CXMLNode getParentNode()
		{
			if (m_node != null)
			{
				CXMLNode pNode = new CXMLNode();
				// For a document element the parent is the XmlDocument itself; a detached node
				// gives a wrapper whose node is null, not a null result.
				pNode.node = m_node.ParentNode;
				return pNode;
			}
			return null;
		}

		public bool IsNodePresent (string pQueryString)
		{
			CXMLNode cNode = new CXMLNode();
			bool bIsNodePresent= false;
			// An empty query returns false without evaluating any XPath.
			if (pQueryString.Length <= 0)
				return false;
            cNode.node = m_node.SelectSingleNode(pQueryString);
			if (cNode.node  != null)			
				bIsNodePresent= true;			
			else
				bIsNodePresent = false;			
			return bIsNodePresent;
		}
        /// <summary>
        /// Sets the attribute value.
        /// </summary>
        /// <param name="attName"> name of the attribute.</param>
        /// <param name="svalue">  value to be set .</param>
        /// <returns>none.</returns>
        public void SetAttributeValue(string attName, string svalue) 
        {
            // The cast throws for non-elements. Only an attribute that already exists is changed;
            // when attName is absent the method returns without adding one.
            XmlElement element = (XmlElement)m_node;
            XmlNamedNodeMap nodeMap = element.Attributes;
            for (int nodeCounter = 0; nodeCounter < nodeMap.Count; nodeCounter++)
            {
                //get node with that name
                if (nodeMap.Item(nodeCounter).Name == attName)
                {
                    nodeMap.Item(nodeCounter).InnerText = svalue;
                    return;
                }
            }
        }

	}
}

using System.Xml;

namespace XMLLib
{
	/// <summary>
	/// Builds or edits one XmlDocument; the dom field can be replaced by a parent node's owner
	/// document.
	/// </summary>
	public class CXMLWriter
	{
		private XmlDocument dom; // for new XML creation

		public CXMLWriter()
		{
			//Instantiate a DomDocument object.
			if (dom == null)
			{
				dom = new XmlDocument();
				// No resolver, so loading never fetches external DTDs or entities.
				dom.XmlResolver = null;
			}
		}
		public void init()
		{
			//Instantiate a DomDocument object.
			if (dom == null)
			{
				dom = new XmlDocument();
				dom.XmlResolver = null;
            }
		}
		public CXMLNode createNode( string nodeName )
		{
			CXMLNode pNode = null;
			return createNode( nodeName, pNode );
		}
	    /* @Fn createNode
		 * @brief This function creates a node with the passed nodeName 
		 * @param nodeName
		 * @param parent Node (parent Node can be null, incase thi is the first node in the document)
		 * @return the new node
		 */ 
		public CXMLNode createNode( string nodeName, CXMLNode parent)
		{
			CXMLNode returnNode = new CXMLNode();
			if ( parent == null )
			{
				// With no parent the element becomes the document element; a second call without a
				// parent throws because a document allows only one.
				returnNode.node = dom.CreateElement( nodeName );
				dom.AppendChild(returnNode.node);
			}
			else
			{
				// Switches this writer to the parent's document, so later calls with no parent
				// append to that document.
				dom =  parent.node.OwnerDocument;
				returnNode.node = dom.CreateElement( nodeName );
				parent.node.AppendChild( returnNode.node );
			}
			return returnNode;
		}
		//Overloaded method for inserting special Node 
		public CXMLNode createSpecialNode( string nodeType)
		{
			CXMLNode pNode = null;
			string pNodeName = "";
			string pNamespace = "";
			return createSpecialNode( nodeType ,pNode,pNodeName,pNamespace);
		}
		public CXMLNode createSpecialNode( string nodeType , CXMLNode parent)
		{
			string pNodeName = "";
			string pNamespace = "";
			return createSpecialNode( nodeType ,parent,pNodeName,pNamespace);
		}
		public CXMLNode createSpecialNode( string nodeType , CXMLNode parent , string nodeName)
		{
			string pNamespace = "";
			return createSpecialNode( nodeType ,parent,nodeName,pNamespace);
		}
		/* @Fn createSpecialNode
		 * @brief This function creates a special Node of the given node type
		 * @param nodeType
		 * @param parent Node (parent Node can be null, incase this is the first node in the document)
		 * @return the new node
		 */ 
		public CXMLNode createSpecialNode( string nodeType , CXMLNode parent , string nodeName, string namespaceUri)
		{
			CXMLNode returnNode = new CXMLNode();
			if ( parent == null )
			{
				// nodeType is a type name string accepted by XmlDocument.CreateNode; empty name
				// and namespace suit types that take neither.
				returnNode.node= dom.CreateNode(nodeType, nodeName, namespaceUri);
				dom.AppendChild(returnNode.node);
			}
			else
			{
				dom =  parent.node.OwnerDocument;
				returnNode.node = this.dom.CreateNode( nodeType, nodeName, namespaceUri);
				parent.node.AppendChild( returnNode.node );
			}
			return returnNode;
		}

		private string nodeGetText( CXMLNode cNode, string strNodeName)
		{
			string strValue;
			XmlNode cNode1 = cNode.node.SelectSingleNode( strNodeName );
			// Throws when no child matches strNodeName.
			strValue = cNode1.InnerText;
			return strValue;
		}
		public void appendAttribute(CXMLNode cNode, string strName, string varValue)
		{
			XmlAttribute attrNode;
			// Created in dom; after dom changes, cNode must be in that same document or
			// SetNamedItem throws. An existing attribute of that name is replaced.
			attrNode = dom.CreateAttribute( strName );
			attrNode.InnerText = varValue;

			cNode.node.Attributes.SetNamedItem(attrNode);
		}
		public void appendChildElement(CXMLNode cNode,string Name,string Value)
		{
			// Same ownership rule: cNode must belong to the current dom.
			XmlElement newElement = dom.CreateElement( Name );

			newElement.InnerText = Value;
			cNode.node.AppendChild(newElement);
		}

		public string getXMLText()
		{
			if (dom != null)
				return dom.OuterXml;
			return null;		
		}

		public CXMLNode importNode(CXMLNode destParentNode,CXMLNode srcNode)
		{   
			
			CXMLNode returnNode;
			XmlNode srcXmlNode = srcNode.node;

            XmlNode returnXmlNode;
			// Imported into the destination's document, so a node from another document can be appended.
			returnXmlNode = (destParentNode.node.OwnerDocument ?? (XmlDocument)destParentNode.node).ImportNode(srcXmlNode, true);
            returnNode = new CXMLNode();
			returnNode.node = destParentNode.node.AppendChild(returnXmlNode);
			return returnNode;
		}
		
		public void Save(string xmlFilePath)
		{
			dom.Save(xmlFilePath);
		}
		public XmlDocument getDomDocument()
		{
			return dom;
		}
		public CXMLNode getNode(string pQueryString)
		{
			CXMLNode foundNode = new CXMLNode();
			foundNode.node = dom.SelectSingleNode( pQueryString );
			if (foundNode.node == null)
				return null;
			return foundNode;
		}
		/// <summary>
		/// CreateCdataNode method
		/// </summary>
		/// <param name="nodeName">nodeName</param>
		/// <returns></returns>
		public CXMLNode createCdataNode( string nodeName, string svalue )
		{
			CXMLNode pNode = null;
			return createCdataNode( nodeName, svalue, pNode );
		}
	    /// <summary>
        /// createCdataNode Method
        /// </summary>
        /// <param name="nodeName">nodeName</param>
        /// <param name="parent">parent Node (parent Node can be null, incase thi is the first node in the document)</param>
        /// <returns></returns>
		public CXMLNode createCdataNode( string nodeName, string svalue, CXMLNode parent)
		{
			CXMLNode retValue = new CXMLNode();
			if ( parent == null )
			{
                // A CDATA section cannot sit directly under the document, so it goes into a new
                // document element named nodeName.
                retValue.node = dom.CreateCDataSection(svalue);
				dom.AppendChild(dom.CreateElement(nodeName)).AppendChild(retValue.node);
			}
			else
			{
				// As with createNode, the writer follows the parent's document from here on.
				dom =  parent.node.OwnerDocument;
                retValue.node = dom.CreateCDataSection(svalue);
                parent.node.AppendChild(retValue.node);
			}
			return retValue;
		}
	
		public bool IsNodePresent( string pQueryString)
		{
			CXMLNode cNode = new CXMLNode();
			cNode.node =dom.SelectSingleNode(pQueryString);
			if (cNode.node != null)
				return true;
			return false;
		}
		public void initFromFile(string pXmlFile)
		{
			dom.Load(pXmlFile);
		}
		public void initWithXMLString(string pXmlString)
		{
			dom.LoadXml(pXmlString);
		}
        /// <summary>
        /// getValueForNode
        /// </summary>
        /// <param name="pQueryString"></param>
        /// <returns></returns>
		public string getValueForNode(string pQueryString)
		{
			XmlNode reqEle= dom.SelectSingleNode(pQueryString);
			if ( reqEle == null)
			{
				return null;
			}
			return reqEle.InnerText ;
		}

		/// <summary>
		/// getElementsByTagName
		/// </summary>
		/// <param name="ElementName"></param>
		/// <returns></returns>
		public CXMLNodeList getElementsByTagName (string ElementName)
		{
			CXMLNodeList  elementList = new CXMLNodeList();
			elementList.nodeList  = dom.GetElementsByTagName(ElementName);
			return elementList;
		}
		/// <summary>
		/// getNodeList
		/// </summary>
		/// <param name="pQueryString"></param>
		/// <returns></returns>
		public CXMLNodeList getNodeList( string pQueryString)
		{
			CXMLNodeList matches = new CXMLNodeList();
			matches.nodeList = dom.SelectNodes(pQueryString);
			return matches;
		}
		/// <summary>
		/// getRootNode
		/// </summary>
		/// <returns></returns>
		public CXMLNode getRootNode()
		{
			CXMLNode returnNode = new CXMLNode();

			string rootElementName = dom.DocumentElement.Name ;
			// Resolved relative to the document node, so it returns the root element; this throws
			// when the document is empty.
			returnNode.node = dom.SelectSingleNode(rootElementName);
			if (returnNode.node == null)
				return null;	
			return returnNode;
		}
		/// <summary>
		/// getRootNodeName
		/// </summary>
		/// <returns></returns>
		public string getRootNodeName()
		{
			string rootNodeName = null ;
			if  (dom != null)
			{
				rootNodeName = dom.DocumentElement.Name ;
				return rootNodeName;
			}
			return null;
		
		}
		/// <summary>
		/// removeSingleNode method to removes the supplied node from an XML DOM
		/// </summary>
		/// <param name="pQueryString">pQueryString</param>
		/// <returns>the text of the removed node</returns>
		public string removeSingleNode(string pQueryString )
		{			
			XmlNode delNode = null;
			XmlNode removedNode = null;
			XmlNode n_ParentNode = null;
			string  returnValue = "";
			delNode = dom.SelectSingleNode( pQueryString );
			if ( delNode != null )
			{			
				n_ParentNode = delNode.ParentNode;
				if  (n_ParentNode != null)
				{
					removedNode = n_ParentNode.RemoveChild (delNode );
					returnValue = removedNode.InnerText;
				}
			}
			return returnValue;
		}
	}
}

using System;
using System.Xml;

namespace XMLLib
{
	/// <summary>
	/// Owns one XmlDocument; load it with init or initWithXMLString before querying.
	/// </summary>
	public class CXmlReader
	{
		#region Mitezo Core __Module KC_ATTR_NAME_ON_NODES

        /// <summary>
        /// MITEZO_MODEL_STRING is the path of the models node.
        /// Its status and severity attributes tell whether processing was successful.
        /// </summary>
		private const string MITEZO_MODEL_STRING		= "/MitezoData/Models";
		private const string STATUS						= "status";
		private const string Severity					= "severity";
		private const int FLAG_SUCCESS					= 0;
		private const int MIN_ALLOWED_SEVERITY			= 0;
		private const int MAX_ALLOWED_SEVERITY			= 2;

        /// <summary>
        /// enum "Operator" for the comparison used by removeNodes.
        /// </summary>
        public enum Operator { IsEqualTo, IsNotEqualTo };

		#endregion
		
		#region Mitezo Core __Module VarK_ATTR_NAME_ONLS
		private XmlDocument objDOM;
		#endregion

		public CXmlReader()
		{
            //Instantiate a DomDocument object.
			if (objDOM == null)
			{
				objDOM = new XmlDocument();
				// No resolver, so external DTDs and entities are not fetched while loading.
				objDOM.XmlResolver = null;
			}
		}

		public string removeSingleNode(string pQueryString )
		{			
			XmlNode delNode = null;
			XmlNode removedNode = null;
			XmlNode n_ParentNode = null;
			string  returnValue = "";
			delNode =  objDOM.SelectSingleNode(pQueryString );

			if (delNode != null)
			{
				n_ParentNode = delNode.ParentNode;
				if (n_ParentNode != null)
				{
					// The document element's parent is the document, so the root can be removed
					// too; only a node without a parent is left.
					removedNode = n_ParentNode.RemoveChild(delNode);
					returnValue = removedNode.InnerText;
				}
			}
			return returnValue;
		}

		public void appendNode(string parentQueryString, CXMLNode newChildNode)
		{
			XmlNode parentNode;
			parentNode = objDOM.SelectSingleNode(parentQueryString);
			// Throws when the parent path matches nothing, or when the new node belongs to another
			// document.
			parentNode.AppendChild(newChildNode.node);
		}
		public string getNodeText(string pQueryString )
		{
		
			XmlNode foundNode =  objDOM.SelectSingleNode(pQueryString );
			
			if (foundNode != null)
			{
				return foundNode.InnerText;
			}
			return null;
			
		}
		public CXMLNodeList getNodeList( string pQueryString)
		{
			CXMLNodeList matches = new CXMLNodeList();
			matches.nodeList = objDOM.SelectNodes(pQueryString);
			return matches;
		}

		public void init(string pXmlFile)
		{
			objDOM.Load(pXmlFile);
		}
		public void initWithXMLString(string pXmlString)
		{
			objDOM.LoadXml(pXmlString);
		}

		public CXMLNode getNode(string pQueryString)
		{
			CXMLNode foundNode = new CXMLNode();
			foundNode.node = objDOM.SelectSingleNode( pQueryString );
			if (foundNode.node == null)
				return null;
			return foundNode;
		}
		
	    public bool Succeeded()
		{
            // Go through the dom looking for the xml that has the model element
			XmlNode modelNode = objDOM.SelectSingleNode( MITEZO_MODEL_STRING );
            if (modelNode == null)
			{
				return false;
			}
			XmlNamedNodeMap eleModelAttributes = modelNode.Attributes;
			// Both attributes must exist and fit Int16; a missing one throws
			// NullReferenceException, bad text FormatException or OverflowException.
			int nStatusCode = Convert.ToInt16(eleModelAttributes.GetNamedItem(STATUS).InnerText);
			int nSeverity = Convert.ToInt16(eleModelAttributes.GetNamedItem(Severity).InnerText);
			// Status 0 succeeds whatever the severity; otherwise severity 0 to 2 still counts as
			// success, e.g. status 5 with severity 2 is true, with severity 3 false.
			if(nStatusCode == FLAG_SUCCESS)
			{
				return true;
			}
			if((nSeverity >= MIN_ALLOWED_SEVERITY) && (nSeverity <= MAX_ALLOWED_SEVERITY))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public string getXMLText()
		{
			if (objDOM != null)
				return objDOM.OuterXml;
			return null;		
		}

		public string getRootNodeName()
		{
				string rootNodeName = null ;
				if  (objDOM != null)
				{
					// Throws when nothing is loaded, because DocumentElement is then null.
					rootNodeName = objDOM.DocumentElement.Name ;
					return rootNodeName;
				}
				return null;
		
		}

		/// <summary>
        /// removeNodes method to remove nodes from schema section and return the removed region into a string
        /// </summary>
        /// <param name="strNodeXPath">XPath</param>
        /// <param name="strTagName">node name</param>
        /// <param name="enuOperator">operator</param>
        /// <param name="strTagValue">node value</param>
        /// <returns></returns>
		public string removeNodes(string strNodeXPath, string strTagName, Operator enuOperator, string strTagValue)
		{
			
			string strReturnValue = "";
			XmlDocument  objAssemblyDOM = new XmlDocument(); //for building assembled doc
			XmlNode n_Assembler = objAssemblyDOM.CreateElement("RemovedNodes"); //for building assembled doc

			// strip final element name and find parent by XPath
			int endStripIndex = strNodeXPath.LastIndexOf("/");
			// Drops the leading character and the last step: "/a/b/c" gives "a/b", which is a
			// relative path from the document node.
			string parentXPath = strNodeXPath.Substring(1, (endStripIndex - 1));
			XmlNode parentNode = objDOM.SelectSingleNode(parentXPath);
			if (parentNode != null)
			{
				// SelectNodes returns a snapshot, so removing matches during the loop does not
				// shift later indexes.
				XmlNodeList nodesToRemove = objDOM.SelectNodes(strNodeXPath);
				if (nodesToRemove != null)
				{
					XmlNode subNode;  // temp variable for current child node

					int iCount = nodesToRemove.Count; 
					bool bRetVal = false; //flag to determine return string value
					CXMLNode tempCXMLNode = new CXMLNode();
		
					for (int i = 0; i < iCount; i++)
					{
						subNode = nodesToRemove.Item(i);
						// strTagName is an XPath relative to each match; nodes without it are kept
						// regardless of the operator.
						XmlNode currTagNode = subNode.SelectSingleNode(strTagName);	
						if (currTagNode != null)
						{
							string strTestValue = currTagNode.InnerText; //test value
				
                            // determine operator, using Equals
							if (enuOperator == Operator.IsEqualTo)
							{
								if (strTestValue == strTagValue)
								{
									// Imported, because the assembled document owns n_Assembler.
									tempCXMLNode.node =n_Assembler.AppendChild(objAssemblyDOM.ImportNode(parentNode.RemoveChild(subNode), true));
									bRetVal = true;									
								}
							}
									// determine operator, using NotEquals
							else if (enuOperator == Operator.IsNotEqualTo)
							{
								if (strTestValue != strTagValue)
								{
									tempCXMLNode.node = n_Assembler.AppendChild(objAssemblyDOM.ImportNode(parentNode.RemoveChild(subNode), true));
									bRetVal = true;
								}
							}
						}                                                       
					}
					// Nothing removed, a missing parent or no matches all give an empty string.
					if (!bRetVal)
					{
						strReturnValue = "";
					}
					else
					{
                        strReturnValue =      n_Assembler.OuterXml; 
						 
					}
				}
				else
				{
					strReturnValue = "";
				}
			}
			else
			{
				strReturnValue = "";
			}
			return strReturnValue;
		}
		//Imports a Node into the given parent node
		public CXMLNode importNode(CXMLNode destParentNode,CXMLNode srcNode)
		{   
			
			CXMLNode returnNode;
			XmlNode srcXmlNode = srcNode.node;

            XmlNode returnXmlNode;
			// Deep copy imported into destParentNode's document and appended to it.
			returnXmlNode = (destParentNode.node.OwnerDocument ?? (XmlDocument)destParentNode.node).ImportNode(srcXmlNode, true);
            returnNode = new CXMLNode();
			returnNode.node = destParentNode.node.AppendChild(returnXmlNode);
			return returnNode;
		}
		public CXMLNodeList getElementsByTagName (string ElementName)
		{
			CXMLNodeList  elementList = new CXMLNodeList();
			elementList.nodeList  = objDOM.GetElementsByTagName(ElementName);
			return elementList;
		}
		public bool IsNodePresent( string pQueryString)
		{
			CXMLNode cNode = new CXMLNode();
			cNode.node =objDOM.SelectSingleNode(pQueryString);
			if (cNode.node != null)
				return true;
			return false;
		}
		public XmlDocument getDomDocument()
		{
			return objDOM;
		}
		public void Save(string xmlFilePath)
		{
			objDOM.Save(xmlFilePath);
		}
		/*
		 * @fn getValueForNode()
		 * @brief function to return the value from xml by given the node path
		 * @param  string pQueryString xpath string 
		 * @return string outValue.
		 */
		public string getValueForNode(string pQueryString)
		{
			XmlNode reqEle= objDOM.SelectSingleNode(pQueryString);
			if ( reqEle == null)
			{
				return null;
			}
			return reqEle.InnerText ;
		}
		
        //Added for getting the root node.
        public CXMLNode getRootNode()
        {   
            CXMLNode returnNode = null;
            string rootElementName = objDOM.DocumentElement.Name ;
            returnNode = new CXMLNode();

            // Name is resolved relative to the document node, so it finds the root element; a
            // prefixed root name without a namespace manager throws.
            returnNode.node = objDOM.SelectSingleNode(rootElementName);
            if (returnNode.node == null)
                return null;     
            return returnNode;
        }
        
	}


}

/*
 * Copies fixed child values of an XML node into a list that callers read by position.
 */
namespace SelriLio 
{
	using System;
    using System.Collections;
	using XMLLib;


	public class WatchedFileObject 
	{
		
		IList fields ;
		public WatchedFileObject()
		{
			
		}
		
		public void store( CXMLNode node )
		{
			// Index 0 is a placeholder, so objectId is at 1, fileName at 9 and folderobjectType at
			// 12, thirteen entries in all. Each store call replaces the list.
			fields = new ArrayList();
			fields.Add("dummy");
			fields.Add( getNodeValue( "objectId" , node ) );
			fields.Add( getNodeValue( "objectType" , node ) );
			fields.Add( getNodeValue( "Title" , node ) );
			fields.Add( getNodeValue( "Permissions" , node ) );
			fields.Add( getNodeValue( "projectId" , node ) );
			fields.Add( getNodeValue( "projectType" , node ) );
			fields.Add( getNodeValue( "projectName" , node ) );
			fields.Add( getNodeValue( "latestversionid" , node ) );
			fields.Add( getNodeValue( "fileName" , node ) );
			fields.Add( getNodeValue( "folderobjectId" , node ) );
			fields.Add( getNodeValue( "folderTitle" , node) );
			fields.Add( getNodeValue( "folderobjectType" , node) );
		}

		public string getNodeValue( string nodeName ,CXMLNode node)
		{
			// Any exception, such as a missing child, yields a fixed marker text instead, so store
			// fills every position.
			try{
				return node.getChildNode( nodeName ).getNodeText() ;
			} 
			catch(Exception  ) 
			{ 
				return "Node not present";
			}
		}
		public IList getIList()
		{
			return fields;
		}
	}
}

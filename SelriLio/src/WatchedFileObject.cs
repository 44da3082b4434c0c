namespace SelriLio 
{
	using System;
    using System.Collections;
	using XMLLib;


	/// <summary>
	/// Keeps selected fields of a watched file's XML node as a list that is read by position.
	/// </summary>
	public class WatchedFileObject 
	{
		
		IList aList ;
		public WatchedFileObject()
		{
			
		}
		
		public void store( CXMLNode node )
		{
			aList = new ArrayList();
			// This placeholder fills index 0, so objectId is at 1 and folderobjectType at 12.
			aList.Add("dummy");
			aList.Add( getNodeValue( "objectId" , node ) );
			aList.Add( getNodeValue( "objectType" , node ) );
			aList.Add( getNodeValue( "Title" , node ) );
			aList.Add( getNodeValue( "Permissions" , node ) );
			aList.Add( getNodeValue( "projectId" , node ) );
			aList.Add( getNodeValue( "projectType" , node ) );
			aList.Add( getNodeValue( "projectName" , node ) );
			aList.Add( getNodeValue( "latestversionid" , node ) );
			aList.Add( getNodeValue( "fileName" , node ) );
			aList.Add( getNodeValue( "folderobjectId" , node ) );
			aList.Add( getNodeValue( "folderTitle" , node) );
			aList.Add( getNodeValue( "folderobjectType" , node) );
		}

		public string getNodeValue( string nodeName ,CXMLNode node)
		{
			try{
				return node.getChildNode( nodeName ).getNodeText() ;
			} 
			catch(Exception  ) 
			{ 
				// A missing child node yields this marker text instead of an exception, so the
				// positions never shift.
				return "Node not present";
			}
		}
		public IList getIList()
		{
			return aList;
		}
	}
}

// Example for XMLLib: reads an XML file, queries it, edits it, removes nodes and writes it.
// examples/run xmllib examples/data/models.xml out/models-edited.xml
using System;
using XMLLib;

class XmlLibExample
{
    static void Main(string[] args)
    {
        CXmlReader reader = new CXmlReader();
        // init loads from a file path. initWithXMLString at 336 parses text instead.
        reader.init(args[0]);
        Console.WriteLine("Root: " + reader.getRootNodeName() + ", succeeded: " + reader.Succeeded());
        CXMLNodeList docs = reader.getNodeList("/MitezoData/Models/Document");
        for (int i = 0; i < docs.getLength(); i++)
            Console.WriteLine("  " + docs.getIthNamedNodeText(i, "Name") + " (" + docs.getIthNamedNodeText(i, "State") + ")");

        CXMLWriter writer = new CXMLWriter();
        writer.initFromFile(args[0]);
        CXMLNode added = writer.createNode("Document", writer.getNode("/MitezoData/Models"));
        writer.appendChildElement(added, "Name", "Added.pdf");
        writer.appendChildElement(added, "State", "Free");
        reader.initWithXMLString(writer.getXMLText());
        Console.WriteLine("Removed: " + reader.removeNodes("/MitezoData/Models/Document", "State", CXmlReader.Operator.IsEqualTo, "Locked"));
        reader.Save(args[1]);
        Console.WriteLine("Written to " + args[1] + ": " + reader.getXMLText());
    }
}

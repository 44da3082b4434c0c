/*
 * Tests the XML reader and writer, the error helper that turns a service response into grouped
 * message collections and shows them, and the shared singleton instance. Each test builds its
 * input from an inline XML string, or from nodes made with the writer, and checks the results of
 * the public calls.
 */
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using errorHelper;
using SingletonClass;
using XMLLib;
using Xunit;

public class XmlLibTests
{
    /// <summary>
    /// Two of the three Doc entries have Kind x. The Models attributes carry status 5 and severity
    /// 3.
    /// </summary>
    const string Doc = "<MitezoData><Models status=\"5\" severity=\"3\"><Doc><Name>a</Name><Kind>x</Kind></Doc>" +
                       "<Doc><Name>b</Name><Kind>y</Kind></Doc><Doc><Name>c</Name><Kind>x</Kind></Doc></Models></MitezoData>";

    [Fact]
    public void ReadQueryEditWrite()
    {
        var writer = new CXMLWriter();
        CXMLNode root = writer.createNode("Root");
        CXMLNode item = writer.createNode("Item", root);
        writer.appendAttribute(item, "id", "7");
        writer.appendChildElement(item, "Name", "first");
        var reader = new CXmlReader();
        reader.initWithXMLString(writer.getXMLText());
        Assert.Equal("first", reader.getNodeText("/Root/Item/Name"));
        Assert.Equal("7", reader.getNode("/Root/Item").getValueForAttribute("id"));
        reader.getNode("/Root/Item/Name").setNodeText("second");
        // Copies Item under the root, so the root ends up with two Item nodes and both have Name
        // "second".
        CXMLNode copy = reader.importNode(reader.getRootNode(), reader.getNode("/Root/Item"));
        Assert.Equal("Item", copy.getNodeName());
        CXMLNodeList items = reader.getNodeList("/Root/Item");
        Assert.Equal(2, items.getLength());
        Assert.Equal("second", items.getIthNamedNodeText(1, "Name"));
        // Removing the first match returns "second" and leaves one Item, as the next assertion
        // shows.
        Assert.Equal("second", reader.removeSingleNode("/Root/Item"));
        Assert.Equal("<Root><Item id=\"7\"><Name>second</Name></Item></Root>", reader.getXMLText());
        var other = new CXMLWriter();
        other.createCdataNode("Note", "a<b");
        // Imports the reader's Item under Note in the other document, next to its CDATA text.
        other.importNode(other.getNode("/Note"), reader.getNode("/Root/Item"));
        reader.importNode(reader.getRootNode(), other.getNode("/Note"));
        // Importing Note into the reader on the line above leaves the other document's text
        // unchanged.
        Assert.Equal("<Note><![CDATA[a<b]]><Item id=\"7\"><Name>second</Name></Item></Note>", other.getXMLText());
        Assert.Equal("Note", reader.getNodeList("/Root/Note").getItem(0).getNodeName());
    }

    [Fact]
    public void SucceededReadsStatusAndSeverity()
    {
        var reader = new CXmlReader();
        reader.initWithXMLString(Doc);
        // With status 5 and severity 3 the call returns false; lowering severity to 2 makes it
        // return true.
        Assert.False(reader.Succeeded());
        reader.getNode("/MitezoData/Models").SetAttributeValue("severity", "2");
        Assert.True(reader.Succeeded());
        reader.initWithXMLString("<MitezoData/>");
        // A document with no Models element returns false.
        Assert.False(reader.Succeeded());
    }

    [Fact]
    public void RemoveNodesReturnsTheRemovedNodes()
    {
        var reader = new CXmlReader();
        reader.initWithXMLString(Doc);
        // Docs a and c match Kind x, so both are returned inside a RemovedNodes wrapper and only b
        // is left.
        string removed = reader.removeNodes("/MitezoData/Models/Doc", "Kind", CXmlReader.Operator.IsEqualTo, "x");
        Assert.Equal("<RemovedNodes><Doc><Name>a</Name><Kind>x</Kind></Doc><Doc><Name>c</Name><Kind>x</Kind></Doc></RemovedNodes>", removed);
        Assert.Equal(1, reader.getNodeList("/MitezoData/Models/Doc").getLength());
        // The only Doc left has Kind y, so IsNotEqualTo y matches nothing and the result is an
        // empty string.
        Assert.Equal("", reader.removeNodes("/MitezoData/Models/Doc", "Kind", CXmlReader.Operator.IsNotEqualTo, "y"));
    }
}

public class ErrorHelperTests
{
    /// <summary>
    /// Two message lists: the first has two messages and severity 3, the second has one message and
    /// severity 1.
    /// </summary>
    const string Response = "<MitezoData><Models status=\"4\" severity=\"2\">" +
        "<ServiceMessageList severity=\"3\"><ServiceMessage><Message>E01[a]Bad name</Message></ServiceMessage>" +
        "<ServiceMessage><Message>E02[b]Locked</Message></ServiceMessage></ServiceMessageList>" +
        "<ServiceMessageList severity=\"1\"><ServiceMessage><Message>W07[c]Renamed</Message></ServiceMessage></ServiceMessageList>" +
        "</Models></MitezoData>";

    [Fact]
    public void ExtractGroupsMessagesByList()
    {
        string xml = Response; int severity = 0, status = 0; IList coll = null;
        int flag = new clsErrorHelper().ExtractErrorObjectColl(ref xml, ref severity, ref status, ref coll);
        Assert.Equal(1, flag);
        Assert.Equal(4, status);
        // One collection is made per ServiceMessageList, in document order.
        Assert.Equal(2, coll.Count);
        var first = (CErrorObjectColl)coll[0];
        Assert.Equal(2, first.Count);
        // "E02[b]Locked" is split into the id E02 and the text Locked. The severity code 3 comes
        // from the enclosing list's attribute.
        Assert.Equal("E02", first.Item(1).MessageId);
        Assert.Equal("Locked", first.Item(1).MessageText);
        Assert.Equal(3, first.Item(1).severityCode);
        Assert.Equal("Renamed", ((CErrorObjectColl)coll[1]).Item(0).MessageText);
    }

    [Fact]
    public void DisplayMessagesShowsEveryMessage()
    {
        string xml = Response; int severity = 0, status = 0; IList coll = null;
        var helper = new clsErrorHelper();
        helper.ExtractErrorObjectColl(ref xml, ref severity, ref status, ref coll);
        string shown = null;
        // DisplayMessages blocks in a modal box, so this timer runs on the same message loop every
        // 200 ms until a form is open.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (box == null) return;
            timer.Stop();
            // Mono's message box paints its text itself and keeps it in a private field.
            shown = string.Join("|", box.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
            // Clicking the first button closes the box, so DisplayMessages can return.
            box.Controls.OfType<Button>().First().PerformClick();
        };
        timer.Start();
        Assert.Equal(DialogResult.OK, helper.DisplayMessages(ref coll));
        // A list with two messages gets the header "are"; a list with one message gets "is".
        Assert.Contains("Error For Item 0 are: Bad name\nE01\nLocked\nE02\nError For Item 1 is: Renamed\nW07\n", shown);
    }
}

public class SingletonTests
{
    [Fact]
    public void OneSharedInstance()
    {
        // The instance is static and shared, so this value stays set for any later test in the
        // same process.
        Singleton.getInstance.sessionID = "s1";
        Assert.Same(Singleton.getInstance, Singleton.getInstance);
        Assert.Equal("s1", Singleton.getInstance.sessionID);
    }
}

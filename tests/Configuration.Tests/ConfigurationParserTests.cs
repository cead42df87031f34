/*
 * Feeds configuration XML from memory to ConfigurationParser.Parse and checks the typed items it
 * builds, the nesting of sections and the errors it raises. Xml wraps each body in the
 * Configuration root with its default namespace, so every item is read in that namespace.
 */
using System.Drawing;
using System.IO;
using System.Text;
using Xunit;
using ZenbeFen.GenericUI.Configuration.Common;

public class ConfigurationParserTests
{
    /// <summary>
    /// UTF-8 bytes in a MemoryStream, the stream form that Parse takes.
    /// </summary>
    static Stream Xml(string body) => new MemoryStream(Encoding.UTF8.GetBytes(
        "<Configuration xmlns='http://www.zenbefen.example/2008/Configuration'>" + body + "</Configuration>"));

    [Fact]
    public void ParsesSectionsOfValueColourFontAndClassItems()
    {
        Section[] sections = ConfigurationParser.Parse(Xml(
            "<Section Name='Gui'>" +
            "<ValueItem Name='Count' Type='Int32' Value='42'/>" +
            "<ColorItem Name='Back' Value='#FF0000'/>" +
            "<FontItem Name='Text' Family='Arial' Size='10' Bold='true'/>" +
            "<ClassItem Name='Factory' ClassName='A.B' Assembly='A.dll'/>" +
            "<Section Name='Inner'><ValueItem Name='Flag' Type='Boolean' Value='true'/></Section>" +
            "</Section>"));

        Section gui = Assert.Single(sections);
        // Type Int32 turns the text 42 into an int. The indexer looks items up by Name, and a
        // nested Section is itself an item of its parent.
        Assert.Equal(42, ((ValueItem)gui["Count"]).Value);
        // Compared through ToArgb, because Color equality also considers how the colour was
        // created, not only its channels.
        Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ((ColorItem)gui["Back"]).Value.ToArgb());
        Assert.True(((FontItem)gui["Text"]).Value.Bold);
        Assert.Equal("A.B", ((ClassItem)gui["Factory"]).ClassName);
        Assert.Equal(true, ((ValueItem)((Section)gui["Inner"])["Flag"]).Value);
    }

    [Fact]
    public void SectionNamedAfterANamespaceDeclarationKeepsItsItemsAndThoseAfterIt()
    {
        // Redeclaring the same default namespace on a child must not stop parsing: both the inner
        // section and the item after it are kept.
        Section[] sections = ConfigurationParser.Parse(Xml(
            "<Section Name='Gui'>" +
            "<Section xmlns='http://www.zenbefen.example/2008/Configuration' Name='Inner'><ValueItem Name='Flag' Type='Boolean' Value='true'/></Section>" +
            "<ValueItem Name='Count' Type='Int32' Value='42'/>" +
            "</Section>"));

        Section gui = Assert.Single(sections);
        Assert.Equal(true, ((ValueItem)((Section)gui["Inner"])["Flag"]).Value);
        Assert.Equal(42, ((ValueItem)gui["Count"]).Value);
    }

    [Fact]
    public void MalformedValueAndDuplicateNamesAreReported()
    {
        // Text that does not parse as Int32 fails the whole parse.
        Assert.Throws<ConfigurationException>(() => ConfigurationParser.Parse(Xml(
            "<Section Name='S'><ValueItem Name='N' Type='Int32' Value='abc'/></Section>")));
        // With two items named N in one section, the ConfigurationException wraps a
        // ConfigurationArgumentOutOfRangeException.
        var ex = Assert.Throws<ConfigurationException>(() => ConfigurationParser.Parse(Xml(
            "<Section Name='S'><ValueItem Name='N' Value='a'/><ValueItem Name='N' Value='b'/></Section>")));
        Assert.IsType<ConfigurationArgumentOutOfRangeException>(ex.InnerException);
    }
}

/*
 * Exercises two loaders. The response-code configuration turns packed numeric codes and free error
 * texts into configured strings and reason codes. The persistence manager builds a parameter tree,
 * serializes it with a version attribute and reads it back. The persistence tests also settle what
 * happens for an empty tree, a missing version and an older version, where a subclass's upgrade
 * hook decides what survives.
 */
using System.IO;
using System.Xml;
using Xunit;
using ResponseCodeConfiguration;
using ZenbeFen.iDTM.Persistence;

public class ResponseCodeAndPersistenceTests
{
    const string Ns = "http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration";

    /// <summary>
    /// Writes the XML to a fresh temporary file and returns its path, because Load takes a path
    /// rather than the text.
    /// </summary>
    static string Write(string xml)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, xml);
        return path;
    }

    [Fact]
    public void LoadsResponseCodesAndReasonMatches()
    {
        var loader = new ResponseCodeConfigurationLoader();
        loader.Load(Write(
            "<ResponseCodeConfiguration xmlns='" + Ns + "'>" +
            "<ServiceErrorReasonCodeMapping><ServiceErrorReasonCode id='5'><Match string='Timeout'/></ServiceErrorReasonCode></ServiceErrorReasonCodeMapping>" +
            "<ResponseCodeStrings><ErrorClass id='1' prefix='Access: '><ErrorCode id='2'>" +
            "<AdditionalCode id='3' string='denied'/><AdditionalCode id='4' prefix='' string='plain'/>" +
            "</ErrorCode></ErrorClass></ResponseCodeStrings></ResponseCodeConfiguration>"));

        // 0x01020003 packs class 1 in the top byte, error code 2 in the next, and additional code
        // 3 in the low bits; the class prefix goes in front of the additional code's string.
        Assert.Equal("Access: denied", loader.GetResponseCodeString(0x01020003));
        // An empty prefix on the additional code replaces the class prefix instead of adding to
        // it, so only "plain" remains.
        Assert.Equal("plain", loader.GetResponseCodeString(0x01020004));
        // The match is expected to find the configured phrase anywhere in the text and regardless
        // of case: "Timeout" inside "device TIMEOUT reached" gives reason 5.
        Assert.Equal(5u, loader.GetServiceErrorReasonCode("device TIMEOUT reached"));
    }

    [Fact]
    public void RejectsAConfigurationThatBreaksTheSchema()
    {
        var loader = new ResponseCodeConfigurationLoader();
        // An ErrorClass with no id and no children breaks the schema, and Load reports that as an
        // XmlException.
        Assert.Throws<XmlException>(() => loader.Load(Write(
            "<ResponseCodeConfiguration xmlns='" + Ns + "'><ResponseCodeStrings><ErrorClass/></ResponseCodeStrings></ResponseCodeConfiguration>")));
    }

    [Fact]
    public void SavesAPersistenceDocumentAndLoadsItBack()
    {
        var manager = new DtmPersistenceManager();
        manager.AddHostParameter("Tag", "string", "PV-101");
        var block = manager.AddOnlineBlock("XDTB_MAIN", 3);
        block.AddVariableParameter("MODE", "uint8", "8");
        block.AddArrayParameter("CURVE", "float", 2).AddElement("1.5");
        block.AddFileParameter("LOG").AddListElement("L", "int", 2).AddElement(7, 2, "9");
        string xml = manager.SerializePersistence();

        var loaded = new DtmPersistenceManager();
        loaded.DeserializePersistence(xml);

        Assert.Equal(DtmPersistenceManager.PersistenceVersion, loaded.GetPersistenceVersion());
        Assert.Equal("PV-101", loaded.Persistence.HostParameters[0].value);
        Assert.Equal("8", loaded.Persistence.OnlineData[0].VariableParameter[0].value);
        Assert.Equal("9", loaded.Persistence.OnlineData[0].FileParameter[0].ListParameter[0].ListElement[0].value);
        // Stripping the version attribute makes the document invalid, so loading it throws rather
        // than guessing a version.
        Assert.Throws<XmlException>(() => new DtmPersistenceManager().DeserializePersistence(xml.Replace("version=\"2\"", "")));
        // Without host parameters nothing is saved, and loading that leaves no tree.
        loaded.DeserializePersistence(new DtmPersistenceManager().SerializePersistence());
        Assert.False(loaded.HasPersistence);
    }

    class UpgradingManager : DtmPersistenceManager
    {
        /// <summary>
        /// Runs in place of the plain load when the stored version is older, and whatever it adds
        /// becomes the whole restored tree.
        /// </summary>
        protected override void UpgradePersistence(string persistence)
        {
            AddHostParameter("Tag", "string", "upgraded");
        }
    }

    [Fact]
    public void AnOlderVersionKeepsOnlyWhatTheUpgradeBuilds()
    {
        var manager = new DtmPersistenceManager();
        manager.AddHostParameter("Tag", "string", "PV-101");
        // Rewrites the saved document as version 1 so that the upgrade path is taken on load.
        string xml = manager.SerializePersistence().Replace("version=\"2\"", "version=\"1\"");

        // Without an upgrade the old tree is not passed off as the current version.
        var plain = new DtmPersistenceManager();
        plain.DeserializePersistence(xml);
        Assert.False(plain.HasPersistence);

        var upgraded = new UpgradingManager();
        upgraded.DeserializePersistence(xml);
        Assert.Equal(DtmPersistenceManager.PersistenceVersion, upgraded.GetPersistenceVersion());
        // PV-101 from the old tree is gone, and only the parameter the upgrade added remains.
        Assert.Single(upgraded.Persistence.HostParameters);
        Assert.Equal("upgraded", upgraded.Persistence.HostParameters[0].value);
    }
}

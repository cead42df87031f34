namespace CoDIA.Infrastructure.Localization
{
    /// <summary>
    /// Names a string resource: the resource namespace (base name), the resource id and the text
    /// used when no registered resource holds it.
    /// </summary>
    public class LocalizedString
    {
        public LocalizedString(string resourceNamespace, string resourceId, string resourceGuid, string defaultText, string description)
        {
            ResourceNamespace = resourceNamespace;
            ResourceId = resourceId;
            DefaultText = defaultText;
        }

        internal string ResourceNamespace { get; private set; }

        internal string ResourceId { get; private set; }

        internal string DefaultText { get; private set; }

        public override string ToString()
        {
            return DefaultText;
        }
    }
}

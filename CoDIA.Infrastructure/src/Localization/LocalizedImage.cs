namespace CoDIA.Infrastructure.Localization
{
    /// <summary>
    /// Names an image resource by its resource namespace (base name) and resource id.
    /// </summary>
    public class LocalizedImage
    {
        public LocalizedImage(string resourceNamespace, string resourceId, string resourceGuid)
        {
            ResourceNamespace = resourceNamespace;
            ResourceId = resourceId;
        }

        public LocalizedImage(string resourceNamespace, string resourceId, string resourceGuid, string description)
            : this(resourceNamespace, resourceId, resourceGuid)
        {
        }

        internal string ResourceNamespace { get; private set; }

        internal string ResourceId { get; private set; }
    }
}

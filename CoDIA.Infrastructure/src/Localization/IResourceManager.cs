using System.Drawing;

namespace CoDIA.Infrastructure.Localization
{
    /// <summary>
    /// Gives the strings and images of the current frame culture.
    /// </summary>
    public interface IResourceManager
    {
        string GetString(LocalizedString resource);

        Image GetImage(LocalizedImage resource);
    }
}

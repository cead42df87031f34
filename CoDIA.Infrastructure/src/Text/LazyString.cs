namespace CoDIA.Infrastructure.Text
{
    /// <summary>
    /// A text joined from its parts only when it is read, so messages of checks that pass cost nothing.
    /// </summary>
    public sealed class LazyString
    {
        private readonly object[] _Parts;
        private string _Text;

        public LazyString(params object[] parts)
        {
            _Parts = parts;
        }

        public override string ToString()
        {
            if (_Text == null)
            {
                _Text = _Parts != null ? string.Concat(_Parts) : string.Empty;
            }
            return _Text;
        }
    }
}

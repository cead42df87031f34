namespace BasicLocalInterface
{
    /// <summary>
    /// Write request by index: the index of the parameter that WriteUInt32Value writes.
    /// </summary>
    public class SDKFFFmsWriteIndexRequestObject
    {
        private uint _Index = 0;

        public uint Index { get { return _Index; } set { _Index = value; } }
    }
}

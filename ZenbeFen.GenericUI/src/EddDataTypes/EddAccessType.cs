namespace ZenbeFen.GenericUI.EddDataTypes
{
    // ****************** Zugriffsarten auf die Parameter, wird von der DTM in die Bridge gestellt  ***************

    public enum EddAccessType
    {
        /// <summary>
        /// The device tool supplies this value to the bridge.
        /// </summary>
        Online,
        Offline,
        READ_ONLY = Offline,
        NotSelectable = Offline,
        OnlineDictionary = Online,
        OfflineDictionary = Offline,
        EddAccessTypeOnline = Online,
        EddAccessTypeOffline = Offline,
        Read = Online,
        None = Online,
        Enabled = Online,
    }
}

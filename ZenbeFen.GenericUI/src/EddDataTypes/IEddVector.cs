/*
 * Labelled vector of items, each with a settable value and a flag telling whether it may change.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    public interface IEddVector
    {
        string Label { get; }
        IEddVectorItem[] Items { get; }
    }

    public interface IEddVectorItem 
    {
        object Value { get; set; }
        bool CanChangeValue { get; }
    }
}

/*
 * Entity menu item that also carries a single bit mask, typed as object.
 */
namespace ZenbeFen.GenericUI.EddDataTypes {
    public interface IEddBitEnumeratedMenuItem : IEddEntityMenuItem {

        object SingleBitMask { get; }

    }
}

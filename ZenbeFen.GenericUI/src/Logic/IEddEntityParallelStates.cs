/*
 * Four flags: enabled, valid, visible and read-only.
 */
namespace ZenbeFen.GenericUI.Logic{
    public interface IEddEntityParallelStates {

        bool Enabled { get; }
        bool Valid { get; }
        bool Visible { get; }
        bool Readonly { get; }

    }
}

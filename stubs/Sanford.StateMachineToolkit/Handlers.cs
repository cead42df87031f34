// Stand-in for the Sanford.StateMachineToolkit library (third party): the handler delegates and history types the GenericUI logic uses.
namespace Sanford.StateMachineToolkit
{
    public delegate void EntryHandler();

    public delegate void ExitHandler();

    public delegate void ActionHandler(object[] args);

    public delegate bool GuardHandler(object[] args);

    public enum HistoryType
    {
        None,
        Shallow
    }
}

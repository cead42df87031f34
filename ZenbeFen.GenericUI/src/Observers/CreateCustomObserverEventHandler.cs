/*
 * Handler signature that receives CreateCustomObserverEventArgs.
 */
namespace ZenbeFen.GenericUI.Observers
{
    public delegate void CreateCustomObserverEventHandler(object sender, CreateCustomObserverEventArgs e);
}

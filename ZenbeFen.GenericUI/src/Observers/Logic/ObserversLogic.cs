namespace ZenbeFen.GenericUI.Observers.Logic
{
}

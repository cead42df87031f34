/*
 * DtmFunctionHandle is declared here as a public class with no members.
 */
namespace ZenbeFen.GenericUI.Data.FunctionExecution
{
    public class DtmFunctionHandle
    {
    }
}

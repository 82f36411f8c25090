/*
 * OnStopped is 0 and OnFailed is 1; End is 2, one past both.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum TaskEvent2Ids
    {
        dispid_TaskEvents2_OnStopped,
        dispid_TaskEvents2_OnFailed,
        dispid_TaskEvents2_End
    }
}

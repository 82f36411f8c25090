/*
 * OnStateChanged is 0 and OnError is 1; End is 2, one past both.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum TaskEventIds
    {
        dispid_TaskEvents_OnStateChanged,
        dispid_TaskEvents_OnError,
        dispid_TaskEvents_End
    }
}

/*
 * A parameterless void callback signature for events that carry no data.
 */
namespace ScaleExpertCommon.SyncData
{
    public delegate void EventDelegate();
}

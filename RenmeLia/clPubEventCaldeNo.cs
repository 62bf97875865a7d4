namespace RenmeLia
{
    /// <summary>
    /// One terminal event as clCaldeNo hands it to its d_callbackpubevent subscribers: the
    /// program's event record.
    /// </summary>
    public class clPubEventCaldeNo : HAMSFace.clPubEvent
    {
    }
}

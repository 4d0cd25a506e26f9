namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// The error of a service request, by request id.
    /// </summary>
    public interface IServiceError
    {
        int RequestID { get; set; }
        string Message { get; set; }
    }
}

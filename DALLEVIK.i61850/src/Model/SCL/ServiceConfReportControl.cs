/*
 * Report control service settings extending tServiceWithMax, with a three-value buffer mode.
 */
namespace DALLEVIK.i61850.Model.SCL
{
    public class ServiceConfReportControl : tServiceWithMax
    {
        public enum ServiceConfReportControlBufMode { unbuffered, buffered, both }
    }
}

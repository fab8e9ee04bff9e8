namespace GarneVo
{
    /// <summary>
    /// Error log of the service. Service1 holds one; nothing writes to it yet.
    /// </summary>
    public class ErrorLog
    {
    }
}

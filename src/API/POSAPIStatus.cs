namespace SocketApplication.API
{
    /// <summary>
    /// Values of the status field in every API response; 0 is a failure, on the server or on the
    /// client.
    /// </summary>
    public static class POSAPIStatus
    {
        public const int Success = 1;
    }
}

namespace MIRAVEL.Common.ExceptionHandling
{
   public static class RPCException
    {
        /// <summary>
        ///  Gets the message for the ErrorCode ( gRPC Status Codes) 
        /// </summary>
       /// <param name="aRpcStatusCode">gRPC Status Codes (Message: "Status(StatusCode={value}, Message="")")</param>
       /// <returns>Locallized message for gRPC statuscodes</returns>
        public static string GetErrorMsg(int aRpcStatusCode)
        {
            // Only 0, 4 and 14 get their own text; every other status code gets the generic
            // unknown-error message.
            switch (aRpcStatusCode)
            {
                case 0:
                    // Status 0 carries no error, so there is no message to show.
                    return string.Empty;
                case 4:
                    return resMessages.WebServiceDeadlineExceeded;
                case 14:
                    return resMessages.WebServiceUnavailable;
                default:
                    return resMessages.WebServiceUnknownError;
            }
        }
    }
}

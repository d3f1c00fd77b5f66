/*
 * Defines the sealed, serializable exception for a failed PicasaWebClient request. The second
 * constructor keeps the exception that caused the failure.
 */
namespace OnlineServicesClients
{
    using System;

    /// <summary>
    /// The error of a <c>PicasaWebClient</c> request
    /// </summary>
    [Serializable]
    public sealed class PicasaWebClientException : Exception
    {
        public PicasaWebClientException(string message)
            : base(message)
        {
        }

        public PicasaWebClientException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

/*
 * Reports internet reachability by sending a blocking GET and treating only an HTTP 200 reply as
 * connected.
 */
using System;
using System.Net;

namespace OnlineServicesClients
{
    public static class InternetManager
    {
        /// <summary>
        /// Read once from the InternetCheckUrl app setting, falling back to a built-in default when
        /// missing.
        /// </summary>
        private static readonly Uri URI = new Uri(
            System.Configuration.ConfigurationManager.AppSettings["InternetCheckUrl"] ?? "http://www.google.com");

        public static bool CheckInternetConnection()
        {
            var httpRequestSettings = new HttpRequestSettings(RequestType.Get, URI);

            try
            {
                using (var httpWebResponse = WebRequestHelper.GetResponse(httpRequestSettings))
                    return httpWebResponse.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception)
            {
                // Any failure, including timeouts and error statuses raised as WebException,
                // counts as offline.
                return false;
            }
        }
    }
}

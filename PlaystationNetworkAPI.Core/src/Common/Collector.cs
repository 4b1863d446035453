#region

using System.IO;
using System.Net;
using PlaystationNetworkAPI.Core.Properties;

#endregion

namespace PlaystationNetworkAPI.Core.Common
{
    /// <summary>
    ///     Gathers information from the web
    /// </summary>
    public class Collector
    {
        /// <summary>
        /// One container is shared by every request this instance creates, so cookies set by one
        /// response are sent with later requests.
        /// </summary>
        internal CookieContainer _CookieContainer;


        internal Collector()
        {
            _CookieContainer = new CookieContainer();
        }


        /// <summary>
        ///     Creates HttpWebRequest
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>HttpWebRequest</returns>
        internal virtual HttpWebRequest CreateHttpWebRequest(string url)
        {
            var request = (HttpWebRequest) WebRequest.Create(url);

            //Set a user agent
            request.UserAgent = Settings.Default.Common_Collector_Request_UserAgent;
            request.Accept = Settings.Default.Common_Collector_Request_Accept;
            request.CookieContainer = _CookieContainer;
            return request;
        }


        /// <summary>
        ///     Gathers source code from the specified URL
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>Http response data as a string</returns>
        internal string GetSourceCode(string url)
        {
            string sourceCode;

            // GetResponse throws a WebException for error status codes, so a failed fetch reaches
            // the caller as an exception, never as an empty string.
            using (var httpWebResponse = (HttpWebResponse) CreateHttpWebRequest(url).GetResponse())
            {
                // The reader uses its default encoding, since the response charset is not
                // consulted.
                using (var streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                {
                    sourceCode = streamReader.ReadToEnd();
                    streamReader.Close();
                }
                httpWebResponse.Close();
            }

            return sourceCode;
        }
    }
}

/*
 * Wraps one HTTP call that carries an access token in the query string. The constructor appends
 * the token to the URL. GetResponseAsync builds a fresh request and adds every entry from the
 * protected Headers dictionary. For POST it form-encodes the parameters as the body, then sends
 * the request on one HttpClient shared by all instances.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Velrivel.Views.Data.WebRequest
{
    public class OAuth2WebRequest
    {
        private readonly HttpMethod method;
        private readonly System.Uri url;
        private readonly IDictionary<string, string> parameters;
        protected Dictionary<string, string> Headers = new Dictionary<string, string>();
        private static readonly HttpClient sharedClient = new HttpClient();

        public OAuth2WebRequest(HttpMethod method, System.Uri url, IDictionary<string, string> parameters, string accessToken)
        {
            this.method = method;
            var builder = new System.UriBuilder(url);
            // A non-empty query gets '&' before the token, so existing pairs are kept: "?x=1"
            // becomes "?x=1&access_token=…".
            if (builder.Query.Length > 0)
            {
                builder.Query += "&";
            }

            builder.Query += "access_token=" + accessToken;
            this.url = builder.Uri;

            this.parameters = parameters;

            this.parameters = parameters;
        }

        public virtual async Task<HttpResponseMessage> GetResponseAsync()
        {
            var msg = new HttpRequestMessage(method, url);

            msg.Headers.ExpectContinue = false;

            foreach (var h in Headers)
            {
                msg.Headers.Add(h.Key, h.Value);
            }

            // Only POST with at least one parameter gets a body; other methods ignore the
            // parameters.
            if (method == HttpMethod.Post && parameters.Count > 0)
            {
                msg.Content = new FormUrlEncodedContent(parameters);
            }

            try
            {
                return await sharedClient.SendAsync(msg).ConfigureAwait(false);
            }
            finally
            {
                // Disposing the request also disposes its content, but the returned response stays
                // open and the caller must dispose it.
                msg.Dispose();
            }
        }
    }
}

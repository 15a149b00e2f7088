// Stand-in for the client and data libraries that no registry serves, compiled into the program.
using System;
using System.Net.Http;
using System.Net.Http.Json;

namespace BLServicesBaseInterfaces
{
    public class BLRequestContext
    {
    }
}

namespace BxServiceBroker.Admin.Data
{
    public class StatusInfo
    {
        public string Status { get; set; }
    }
}

namespace BxServiceClientLib
{
    public class BxServiceClientBase
    {
        private readonly Uri baseURL;

        public BxServiceClientBase(Uri baseURL, object a, object b, object c, object d, string culture, object e, object f, object g)
        {
            this.baseURL = baseURL;
        }

        protected T Get<T>(string path)
        {
            using (HttpClient client = new HttpClient())
            {
                return client.GetFromJsonAsync<T>(new Uri(this.baseURL, path)).GetAwaiter().GetResult();
            }
        }
    }
}

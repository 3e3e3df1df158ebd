// Stand-in for the Mobile Client Software Factory's Microsoft.Practices.Mobile.EndpointCatalog:
// named endpoints and the address each one is reached at.
using System.Collections.Generic;

namespace Microsoft.Practices.Mobile.EndpointCatalog
{
    /// <summary>
    /// Endpoints are kept in a dictionary keyed by name under a lock; setting a name again replaces
    /// it, and an unknown name throws.
    /// </summary>
    public interface IEndpointCatalog
    {
        void SetEndpoint(Endpoint endpoint);
        string GetAddressForEndpoint(string endpointName);
    }

    public class EndpointCatalog : IEndpointCatalog
    {
        private readonly Dictionary<string, Endpoint> endpoints = new Dictionary<string, Endpoint>();

        public void SetEndpoint(Endpoint endpoint)
        {
            lock (endpoints) { endpoints[endpoint.Name] = endpoint; }
        }

        public string GetAddressForEndpoint(string endpointName)
        {
            lock (endpoints) { return endpoints[endpointName].Default.Address; }
        }
    }

    public class Endpoint
    {
        private readonly string name;

        public Endpoint(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public EndpointConfig Default { get; set; }
    }

    public class EndpointConfig
    {
        private readonly string address;

        public EndpointConfig(string address)
        {
            this.address = address;
        }

        public string Address
        {
            get { return address; }
        }
    }
}

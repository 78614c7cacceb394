// Stands in for the Com.AugustCellars.CoAP client library: a request goes in process to the
// CoapServer bound to the host of the client's address on this machine (the IKEA gateway
// stand-in); no UDP and no DTLS. The identity and pre-shared key take the place of the DTLS
// handshake: the server answers only a pair it accepts, else the request gets no answer (null).
using System;
using System.Collections.Generic;

namespace Com.AugustCellars.CoAP
{
    public class CoapClient
    {
        public CoapClient(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        /// <summary>Milliseconds to wait for an answer; in process an answer comes at once or not at all.</summary>
        public int Timeout { get; set; } = 5000;

        public string Identity { get; set; }
        public string PreSharedKey { get; set; }

        public Response Get(string uriPath) => Send("GET", uriPath, null);
        public Response Put(string uriPath, string payload) => Send("PUT", uriPath, payload);
        public Response Post(string uriPath, string payload) => Send("POST", uriPath, payload);

        Response Send(string method, string uriPath, string payload)
        {
            var server = CoapServer.At(Uri.Host);
            return server == null ? null : server.Handle(new Request { Method = method, UriPath = uriPath, PayloadString = payload, Identity = Identity, PreSharedKey = PreSharedKey });
        }
    }

    public class Request
    {
        public string Method { get; set; }
        public string UriPath { get; set; }
        public string PayloadString { get; set; }
        public string Identity { get; set; }
        public string PreSharedKey { get; set; }
    }

    public class Response
    {
        /// <summary>CoAP response code as class * 32 + detail: 65 = 2.01 Created, 68 = 2.04 Changed, 69 = 2.05 Content, 128 = 4.00 Bad Request, 132 = 4.04 Not Found.</summary>
        public int StatusCode { get; set; }
        public string PayloadString { get; set; }
    }

    /// <summary>A CoAP endpoint on this machine: Start binds its handler to a loopback host, Stop unbinds it.</summary>
    public class CoapServer
    {
        static readonly Dictionary<string, CoapServer> bound = new Dictionary<string, CoapServer>();
        readonly Func<Request, Response> handler;

        public CoapServer(string host, Func<Request, Response> handler)
        {
            if (!System.Net.IPAddress.TryParse(host, out var ip) || !System.Net.IPAddress.IsLoopback(ip))
                throw new ArgumentException("CoAP stand-in endpoints are loopback addresses only: " + host);
            Host = host;
            this.handler = handler;
        }

        public string Host { get; }

        public void Start()
        {
            lock (bound) bound[Host] = this;
        }

        public void Stop()
        {
            lock (bound) if (bound.TryGetValue(Host, out var s) && s == this) bound.Remove(Host);
        }

        internal static CoapServer At(string host)
        {
            lock (bound) return bound.TryGetValue(host, out var s) ? s : null;
        }

        internal Response Handle(Request request) => handler(request);
    }
}

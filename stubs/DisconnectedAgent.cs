// Stand-in for the Mobile Client Software Factory's Microsoft.Practices.Mobile.DisconnectedAgent: web-service calls
// queued as requests and sent by one background thread while the connection monitor says connected.
// DatabaseRequestQueue keeps its requests in memory (the SQL Server Compact store it names is not to be had); queues
// over the same database and table share them, as they shared the store.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using Microsoft.Practices.Mobile.DataAccess;
using Microsoft.Practices.Mobile.EndpointCatalog;

namespace Microsoft.Practices.Mobile.DisconnectedAgent
{
    public enum OnExceptionAction
    {
        Abandon, Retry, Suspend
    }

    /// <summary>A method, by name, called on a new instance of its type.</summary>
    public class CommandCallback
    {
        private readonly Type targetType;
        private readonly string targetMethodName;

        public CommandCallback(Type targetType, string targetMethodName)
        {
            this.targetType = targetType;
            this.targetMethodName = targetMethodName;
        }

        internal object Invoke(params object[] arguments)
        {
            object target = Activator.CreateInstance(targetType);
            try
            {
                return targetType.GetMethod(targetMethodName).Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }

    public class OfflineBehavior
    {
        public CommandCallback ReturnCallback { get; set; }
        public CommandCallback ExceptionCallback { get; set; }
        public int MaxRetries { get; set; }
        public int Stamps { get; set; }
        public string Tag { get; set; }
        public DateTime? Expiration { get; set; }
    }

    public class Request
    {
        private readonly Guid requestId = Guid.NewGuid();
        internal int Retries;

        public Guid RequestId
        {
            get { return requestId; }
        }

        public string MethodName { get; set; }
        public OfflineBehavior Behavior { get; set; }
        public object[] CallParameters { get; set; }
        public Type OnlineProxyType { get; set; }
        public string Endpoint { get; set; }
    }

    public class RequestDispatchedEventArgs : EventArgs
    {
        private readonly Request request;

        public RequestDispatchedEventArgs(Request request)
        {
            this.request = request;
        }

        public Request Request
        {
            get { return request; }
        }
    }

    public interface IRequestQueue
    {
        event EventHandler RequestEnqueued;
        void Enqueue(Request request);
        Request GetNextRequest();
        void Remove(Request request);
    }

    public class DatabaseRequestQueue : IRequestQueue
    {
        /// <summary>
        /// The queued requests live only as long as the process and are lost when the program
        /// exits, whereas the library's DatabaseRequestQueue writes them to the named table in its
        /// SQL Server Compact database, so they outlive a restart.
        /// </summary>
        private static readonly Dictionary<string, List<Request>> stores = new Dictionary<string, List<Request>>();
        private readonly List<Request> requests;

        public event EventHandler RequestEnqueued;

        public DatabaseRequestQueue(Database database, string tableName)
        {
            string key = database.ConnectionString + "|" + tableName;
            lock (stores)
            {
                if (!stores.TryGetValue(key, out requests))
                {
                    requests = new List<Request>();
                    stores.Add(key, requests);
                }
            }
        }

        public void Enqueue(Request request)
        {
            lock (requests) { requests.Add(request); }
            EventHandler handler = RequestEnqueued;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>The oldest request, or null when the queue is empty.</summary>
        public Request GetNextRequest()
        {
            lock (requests) { return requests.Count > 0 ? requests[0] : null; }
        }

        public void Remove(Request request)
        {
            lock (requests) { requests.Remove(request); }
        }
    }

    public interface IConnectionMonitor
    {
        bool IsConnected { get; }
    }

    public class ConnectionMonitorAdapter : IConnectionMonitor
    {
        private readonly Microsoft.Practices.Mobile.ConnectionMonitor.ConnectionMonitor monitor;

        public ConnectionMonitorAdapter(Microsoft.Practices.Mobile.ConnectionMonitor.ConnectionMonitor monitor)
        {
            this.monitor = monitor;
        }

        public bool IsConnected
        {
            get { return monitor.IsConnected; }
        }
    }

    /// <summary>Calls the request's method on a new proxy of its type, at the catalog's address for its endpoint.</summary>
    public class WebServiceRequestDispatcher
    {
        private readonly IEndpointCatalog endpointCatalog;

        public WebServiceRequestDispatcher(IEndpointCatalog endpointCatalog)
        {
            this.endpointCatalog = endpointCatalog;
        }

        internal object Dispatch(Request request)
        {
            WebClientProtocol proxy = (WebClientProtocol)Activator.CreateInstance(request.OnlineProxyType);
            proxy.Url = endpointCatalog.GetAddressForEndpoint(request.Endpoint);
            try
            {
                return request.OnlineProxyType.GetMethod(request.MethodName).Invoke(proxy, request.CallParameters);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }

    /// <summary>
    /// One per program. Initialize may be called again: the newest queues, monitor and dispatcher take over, and the one
    /// dispatch thread goes on with them.
    /// </summary>
    public class RequestManager
    {
        /// <summary>How long a failed request waits before it is tried again.</summary>
        private const int RetryInterval = 2000;
        private static readonly RequestManager instance = new RequestManager();
        private readonly AutoResetEvent wake = new AutoResetEvent(false);
        private IRequestQueue requestQueue;
        private IRequestQueue deadLetterQueue;
        private IConnectionMonitor connectionMonitor;
        private WebServiceRequestDispatcher dispatcher;
        private Thread dispatchThread;

        public event EventHandler<RequestDispatchedEventArgs> RequestDispatched;

        public static RequestManager Instance
        {
            get { return instance; }
        }

        public IRequestQueue RequestQueue
        {
            get { lock (this) { return requestQueue; } }
        }

        public IRequestQueue DeadLetterQueue
        {
            get { lock (this) { return deadLetterQueue; } }
        }

        public void Initialize(IRequestQueue requestQueue, IRequestQueue deadLetterQueue, IConnectionMonitor connectionMonitor,
            WebServiceRequestDispatcher dispatcher, IEndpointCatalog endpointCatalog)
        {
            lock (this)
            {
                this.requestQueue = requestQueue;
                this.deadLetterQueue = deadLetterQueue;
                this.connectionMonitor = connectionMonitor;
                this.dispatcher = dispatcher;
            }
            requestQueue.RequestEnqueued += delegate { wake.Set(); };
        }

        public void StartAutomaticDispatch()
        {
            lock (this)
            {
                if (dispatchThread == null)
                {
                    dispatchThread = new Thread(dispatchLoop);
                    dispatchThread.IsBackground = true;
                    dispatchThread.Start();
                }
            }
            wake.Set();
        }

        private void dispatchLoop()
        {
            while (true)
            {
                IRequestQueue queue;
                IRequestQueue deadLetters;
                WebServiceRequestDispatcher currentDispatcher;
                bool connected;
                lock (this)
                {
                    queue = requestQueue;
                    deadLetters = deadLetterQueue;
                    currentDispatcher = dispatcher;
                    connected = connectionMonitor.IsConnected;
                }
                Request request = connected ? queue.GetNextRequest() : null;
                if (request == null)
                {
                    wake.WaitOne(RetryInterval);
                }
                else if (!dispatch(request, queue, deadLetters, currentDispatcher))
                {
                    Thread.Sleep(RetryInterval);
                }
            }
        }

        /// <summary>Returns false when the request stays queued for a later try.</summary>
        private bool dispatch(Request request, IRequestQueue queue, IRequestQueue deadLetters, WebServiceRequestDispatcher currentDispatcher)
        {
            if (request.Behavior.Expiration < DateTime.Now)
            {
                queue.Remove(request);
                deadLetters.Enqueue(request);
                return true;
            }
            try
            {
                object returnValue;
                try
                {
                    returnValue = currentDispatcher.Dispatch(request);
                }
                catch (Exception e)
                {
                    OnExceptionAction action = (OnExceptionAction)request.Behavior.ExceptionCallback.Invoke(request, e);
                    if (action == OnExceptionAction.Abandon)
                    {
                        queue.Remove(request);
                        return true;
                    }
                    if (action == OnExceptionAction.Retry && ++request.Retries > request.Behavior.MaxRetries)
                    {
                        queue.Remove(request);
                        deadLetters.Enqueue(request);
                        return true;
                    }
                    return false;
                }
                queue.Remove(request);
                request.Behavior.ReturnCallback.Invoke(request, request.CallParameters, returnValue);
                EventHandler<RequestDispatchedEventArgs> handler = RequestDispatched;
                if (handler != null)
                {
                    handler(this, new RequestDispatchedEventArgs(request));
                }
            }
            catch (Exception e)
            {
                // A failing callback must not stop the dispatch thread.
                Console.Error.WriteLine(e);
                queue.Remove(request);
            }
            return true;
        }
    }
}

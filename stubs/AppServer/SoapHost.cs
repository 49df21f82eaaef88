// Stand-in for the ERP application server: serves a service contract as SOAP 1.1 over HTTP, one request at a time.
using System;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Erp.Contracts;
using Ice.Common;

namespace AppServer
{
    /// <summary>
    /// Reads each request's operation from its SOAPAction and its parameters from the body, calls the service
    /// and answers with the result and the out and ref parameters, or with a fault that carries the error's message.
    /// </summary>
    public sealed class SoapHost : IDisposable
    {
        private const string Namespace = "Erp:BO:SerialNoAssign";

        private readonly HttpListener _listener = new HttpListener();
        private readonly SerialNoAssignSvcContract _service;

        public SoapHost(Uri url, SerialNoAssignSvcContract service)
        {
            _service = service;
            // Only the URL's scheme, host and port are kept, so a request to any path on that port
            // reaches this service, whereas the real server answers only at the service's own
            // address.
            _listener.Prefixes.Add(url.GetLeftPart(UriPartial.Authority) + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// Requests are handled one after another on this single task, so a slow call holds up the
        /// rest, unlike the real server, which handles calls concurrently.
        /// </summary>
        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException)
                {
                    return;
                }
                try
                {
                    using (context.Response)
                    {
                        Message reply;
                        try
                        {
                            reply = Call(context.Request);
                        }
                        catch (Exception ex)
                        {
                            Exception error = ex is TargetInvocationException ? ex.InnerException : ex;
                            // The fault's detail is an empty EpicorFaultDetail, so a caller gets
                            // only the message text, not the further error details the real
                            // server's fault carries.
                            reply = Message.CreateMessage(MessageVersion.Soap11, new FaultCode("Server", "http://schemas.xmlsoap.org/soap/envelope/"), error.Message, new EpicorFaultDetail(), null);
                            context.Response.StatusCode = 500;
                        }
                        context.Response.ContentType = "text/xml; charset=utf-8";
                        using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                        {
                            reply.WriteMessage(writer);
                        }
                    }
                }
                catch (HttpListenerException)
                {
                    // The caller went away before its answer: go on to the next request.
                }
            }
        }

        private Message Call(HttpListenerRequest request)
        {
            string action = (request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            MethodInfo method = typeof(SerialNoAssignSvcContract).GetMethod(operation);
            if (method == null)
            {
                throw new InvalidOperationException("Unknown operation '" + action + "'.");
            }
            Message message = Message.CreateMessage(XmlReader.Create(request.InputStream), int.MaxValue, MessageVersion.Soap11);
            XmlDictionaryReader body = message.GetReaderAtBodyContents();
            body.ReadStartElement(operation, Namespace);
            ParameterInfo[] parameters = method.GetParameters();
            object[] args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                if (!parameters[i].IsOut)
                {
                    body.MoveToContent();
                    args[i] = Serializer(parameters[i].ParameterType, parameters[i].Name).ReadObject(body);
                }
            }
            object result = method.Invoke(_service, args);
            return Message.CreateMessage(MessageVersion.Soap11, (string)null, new ReplyWriter(method, result, args));
        }

        private static DataContractSerializer Serializer(Type type, string name)
        {
            return new DataContractSerializer(type.IsByRef ? type.GetElementType() : type, name, Namespace);
        }

        /// <summary>
        /// Writes {Op}Response: {Op}Result where the operation returns a value, then each out and ref parameter.
        /// </summary>
        private sealed class ReplyWriter : BodyWriter
        {
            private readonly MethodInfo _method;
            private readonly object _result;
            private readonly object[] _args;

            public ReplyWriter(MethodInfo method, object result, object[] args) : base(true)
            {
                _method = method;
                _result = result;
                _args = args;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement(_method.Name + "Response", Namespace);
                if (_method.ReturnType != typeof(void))
                {
                    Serializer(_method.ReturnType, _method.Name + "Result").WriteObject(writer, _result);
                }
                ParameterInfo[] parameters = _method.GetParameters();
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ParameterType.IsByRef)
                    {
                        Serializer(parameters[i].ParameterType, parameters[i].Name).WriteObject(writer, _args[i]);
                    }
                }
                writer.WriteEndElement();
            }
        }
    }
}

// Stand-in for the monitoring back-end (the SOAP services Api, Report, Monitor and the address search):
// the SOAP 1.1 endpoint. Operations are taken from the client's own proxy classes: the SOAPAction names the
// proxy method, whose parameters, return type and attributes give the messages. They are read and written
// with the same XmlSerializer member mappings that SoapHttpClientProtocol builds on the client side.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace MonitoringServer
{
    /// <summary>One operation of a client proxy: its method and the serializers of its two messages.</summary>
    public class Operation
    {
        static readonly Dictionary<Type, XmlReflectionImporter> importers = new Dictionary<Type, XmlReflectionImporter>();
        readonly SoapDocumentMethodAttribute attr;
        XmlSerializer request, response;

        public Operation(Type proxy, MethodInfo method, SoapDocumentMethodAttribute attr)
        {
            Proxy = proxy; Method = method; this.attr = attr;
            HeaderTypes = method.GetCustomAttributes<SoapHeaderAttribute>()
                .Select(h => (Type)proxy.GetField(h.MemberName)?.FieldType ?? proxy.GetProperty(h.MemberName)?.PropertyType)
                .Where(t => t != null).ToArray();
        }

        public Type Proxy { get; }
        public MethodInfo Method { get; }
        public Type[] HeaderTypes { get; }
        public string Name => Method.Name;
        public ParameterInfo[] InParams => Method.GetParameters().Where(p => !p.IsOut).ToArray();
        public ParameterInfo[] OutParams => Method.GetParameters().Where(p => p.ParameterType.IsByRef).ToArray();

        static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attrs) => new XmlReflectionMember
        {
            MemberName = name, MemberType = type.IsByRef ? type.GetElementType() : type, XmlAttributes = new XmlAttributes(attrs)
        };

        void Build()
        {
            lock (importers)
            {
                if (request != null) return;
                string bindingNs = Proxy.GetCustomAttribute<WebServiceBindingAttribute>()?.Namespace ?? "http://tempuri.org/";
                if (!importers.TryGetValue(Proxy, out XmlReflectionImporter importer))
                {
                    importers[Proxy] = importer = new XmlReflectionImporter(bindingNs);
                    importer.IncludeTypes(Proxy);
                }
                var inMembers = InParams.Select(p => Member(p.Name, p.ParameterType, p)).ToArray();
                var outMembers = (Method.ReturnType == typeof(void) ? new XmlReflectionMember[0]
                        : new[] { Member(Name + "Result", Method.ReturnType, Method.ReturnTypeCustomAttributes) })
                    .Concat(OutParams.Select(p => Member(p.Name, p.ParameterType, p))).ToArray();
                // One mapping per call: mono keys a members mapping by its members, and two empty ones would clash.
                response = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(
                    Or(attr.ResponseElementName, Name + "Response"), Or(attr.ResponseNamespace, bindingNs), outMembers, true) })[0];
                request = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(
                    Or(attr.RequestElementName, Name), Or(attr.RequestNamespace, bindingNs), inMembers, true) })[0];
            }
        }

        static string Or(string value, string otherwise) => string.IsNullOrEmpty(value) ? otherwise : value;

        public object[] ReadRequest(XmlReader reader) { Build(); return (object[])request.Deserialize(reader); }

        public void WriteResponse(XmlWriter writer, object[] values) { Build(); response.Serialize(writer, values); }
    }

    /// <summary>A request as the handlers see it: the operation, its arguments by name and its headers.</summary>
    public class Call
    {
        public Operation Op;
        public string Service;
        public object[] Args;
        public object[] Headers;
        public readonly Dictionary<string, object> Out = new Dictionary<string, object>();

        public object this[string name] =>
            Args[Array.FindIndex(Op.InParams, p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))];

        public bool Has(string name) => Op.InParams.Any(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>A fault the client receives as a SoapException with this message.</summary>
    public class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    public static class Soap
    {
        const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The operations of every SOAP client proxy in the assembly, by SOAPAction.</summary>
        public static Dictionary<string, Operation> Operations(Assembly assembly)
        {
            var result = new Dictionary<string, Operation>();
            foreach (Type proxy in assembly.GetTypes().Where(t => typeof(SoapHttpClientProtocol).IsAssignableFrom(t)))
                foreach (MethodInfo m in proxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var attr = m.GetCustomAttribute<SoapDocumentMethodAttribute>();
                    if (attr != null) result[attr.Action] = new Operation(proxy, m, attr);
                }
            return result;
        }

        /// <summary>Answers one HTTP request: finds the operation, reads it, lets the handler run it, writes the result or a fault.
        /// The handler runs and its result is written under the gate, one call at a time.</summary>
        public static void Serve(HttpListenerContext context, Dictionary<string, Operation> operations, Func<Call, object> handler, object gate)
        {
            var response = context.Response;
            try
            {
                // Any request other than a POST gets status 200 and a fixed plain-text body here.
                // An ASP.NET .asmx service answers a GET by default with the HTML help page of the
                // service.
                if (context.Request.HttpMethod != "POST")
                {
                    Write(response, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("MonitoringServer"));
                    return;
                }
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim().Trim('"');
                Stream body = context.Request.InputStream;
                string encoding = context.Request.Headers["Content-Encoding"] ?? "";
                if (encoding.Contains("gzip")) body = new GZipStream(body, CompressionMode.Decompress);
                else if (encoding.Contains("deflate")) body = new DeflateStream(body, CompressionMode.Decompress);
                var doc = new XmlDocument();
                doc.Load(body);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("soap", Envelope);
                if (!operations.TryGetValue(action, out Operation op))
                    throw new SoapFault($"Операция «{action}» не поддерживается сервером.");
                var wrapper = doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
                var call = new Call
                {
                    Op = op,
                    Service = Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath).ToLowerInvariant(),
                    Args = wrapper == null ? new object[op.InParams.Length] : op.ReadRequest(new XmlNodeReader(wrapper)),
                    Headers = doc.SelectNodes("/soap:Envelope/soap:Header/*", ns).Cast<XmlElement>().Select(h => ReadHeader(op, h)).Where(h => h != null).ToArray()
                };
                byte[] reply;
                lock (gate)
                {
                    object result = handler(call);
                    var values = (op.Method.ReturnType == typeof(void) ? new object[0] : new[] { result })
                        .Concat(op.OutParams.Select(p => call.Out.TryGetValue(p.Name, out object v) ? v : null)).ToArray();
                    reply = Message(w => op.WriteResponse(w, values));
                }
                Write(response, 200, "text/xml; charset=utf-8", reply);
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                Console.Error.WriteLine(ex is SoapFault ? "fault: " + ex.Message : ex.ToString());
                bool client = ex is SoapFault;
                try
                {
                    Write(response, 500, "text/xml; charset=utf-8", Message(w =>
                    {
                        w.WriteStartElement("soap", "Fault", Envelope);
                        w.WriteElementString("faultcode", client ? "soap:Client" : "soap:Server");
                        w.WriteElementString("faultstring", ex.Message);
                        w.WriteElementString("detail", "");
                        w.WriteEndElement();
                    }));
                }
                catch (Exception e) { Console.Error.WriteLine(e.Message); }
            }
        }

        static object ReadHeader(Operation op, XmlElement element)
        {
            Type type = op.HeaderTypes.FirstOrDefault(t => t.Name == element.LocalName
                || t.GetCustomAttribute<XmlRootAttribute>()?.ElementName == element.LocalName);
            if (type == null) return null;
            XmlSerializer serializer;
            lock (headers)
                if (!headers.TryGetValue(type, out serializer))
                    headers[type] = serializer = new XmlSerializer(type, new XmlRootAttribute(element.LocalName) { Namespace = element.NamespaceURI });
            return serializer.Deserialize(new XmlNodeReader(element));
        }

        static readonly Dictionary<Type, XmlSerializer> headers = new Dictionary<Type, XmlSerializer>();

        static byte[] Message(Action<XmlWriter> body)
        {
            var buffer = new MemoryStream();
            using (var w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", Envelope);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", Envelope);
                body(w);
                w.WriteEndDocument();
            }
            return buffer.ToArray();
        }

        public static void Write(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}

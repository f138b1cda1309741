using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace tests
{
    /// <summary>
    /// The server stand-in (stubs/enolasvc) hosted in the test process at the client's address, with one
    /// login signed in; MainForm answers its session key, a logger that keeps every error, its employee, the program's interface factory, no application menu and no settings permission.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private class Fake<T> : RealProxy
        {
            private readonly Func<string, object[], object> answer;

            public Fake(Func<string, object[], object> answer) : base(typeof(T))
            {
                this.answer = answer;
            }

            public T Instance
            {
                get { return (T)GetTransparentProxy(); }
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result = answer(call.MethodName, call.Args);
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                if (result == null && type.IsValueType && type != typeof(void)) result = Activator.CreateInstance(type);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>Hands the contract's subclasses to the serializer (as the stand-in's Program does).</summary>
        private class KnownTypesBehavior : DataContractSerializerOperationBehavior
        {
            private readonly List<Type> knownTypes;

            public KnownTypesBehavior(OperationDescription operation, List<Type> knownTypes) : base(operation)
            {
                this.knownTypes = knownTypes;
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> types)
            {
                return base.CreateSerializer(type, name, ns, types.Union(knownTypes).ToList());
            }

            public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> types)
            {
                return base.CreateSerializer(type, name, ns, types.Union(knownTypes).ToList());
            }
        }

        /// <summary>Counts the requests being answered, so that the host isn't closed under a reply (Mono's listener then ends the process),
        /// and keeps when one last came or went.</summary>
        private class InFlight : IEndpointBehavior, IDispatchMessageInspector
        {
            public int Count;
            public DateTime Last = DateTime.Now;

            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                System.Threading.Interlocked.Increment(ref Count);
                Last = DateTime.Now;
                return null;
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                Last = DateTime.Now;
                System.Threading.Interlocked.Decrement(ref Count);
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        private readonly ServiceHost host;
        private readonly InFlight inFlight = new InFlight();

        public enolasvc.Store Store { get; } = new enolasvc.Store(typeof(Ienolasvc).Assembly);
        public List<string> Errors { get; } = new List<string>();
        public IMainForm MainForm { get; }
        public RoleContainer Role { get; } = new RoleContainer { Key = "test" };

        public StandInServer()
        {
            Store.Logins.Add(new enolasvc.Login { Name = "тест", Password = "парола", EmployeeId = 1 });
            enolasvc.Dispatcher.Current = new enolasvc.Dispatcher(Store);
            var contract = typeof(Ienolasvc);
            Uri uri;
            using (var client = new IenolasvcClient())
            {
                uri = client.Endpoint.Address.Uri;
            }
            host = new ServiceHost(enolasvc.ServiceBuilder.Build(contract), uri);
            var endpoint = host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            var subclasses = contract.Assembly.GetTypes()
                .Where(t => t.IsClass && t.GetCustomAttributes(typeof(DataContractAttribute), false).Length > 0
                    && t.BaseType.GetCustomAttributes(typeof(DataContractAttribute), false).Length > 0 && !typeof(IEnumerable).IsAssignableFrom(t))
                .ToList();
            foreach (var operation in endpoint.Contract.Operations)
            {
                operation.Behaviors.Remove<DataContractSerializerOperationBehavior>();
                operation.Behaviors.Add(new KnownTypesBehavior(operation, subclasses));
            }
            endpoint.EndpointBehaviors.Add(inFlight);
            host.Open();

            string sessionKey;
            using (var client = new IenolasvcClient())
            {
                sessionKey = client.INFR_SessionControl(new INFR_SessionControlRequest
                {
                    Command = SessionControlCommandTypes.InitiateSessionWithEncryptedPassword,
                    UserId = "тест",
                    Password = "парола"
                }).SessionKey;
            }
            var logger = new Fake<ILogger>((name, args) =>
            {
                if (name == "LogError" || name == "LogException") Errors.Add(name + ": " + args[0]);
                if (!name.EndsWith("Response")) return null;
                int count = (int)args[1].GetType().GetProperty("ErrorCount").GetValue(args[1]);
                if (count > 0) Errors.Add(name + ": " + args[0]);
                return count;
            }).Instance;
            MainForm = new Fake<IMainForm>((name, args) =>
            {
                if (name == "GetSessionKey") return sessionKey;
                if (name == "GetLogin") return "тест";
                if (name == "GetLogger") return logger;
                if (name == "GetEmployeeInfo") return new EmployeeContainer { EmployeeId = 1 };
                if (name == "GetInterfaceFactory") return new dalnovel.Interfaces.InterfaceFactory(MainForm);
                if (name == "GetApplicationMenuControl") return null;
                if (name == "GetSettingsPermission") return null;
                throw new NotSupportedException(name);
            }).Instance;
        }

        /// <summary>Pumps the message loop until the condition holds, an error is logged or 20 s pass.</summary>
        public void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!condition() && Errors.Count == 0 && DateTime.Now < until)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // The window messages that the test's closed forms left are handled now, not inside the next test's dialogs (they ended its ShowDialog at once);
            // so are the requests that they still make (an answer to an asynchronous call handled late, the 250 ms timer of a list's preview
            // that it starts), while this server is there to answer them: until no request has come or gone for half a second (at most 10 s).
            // Else they are made in a later test, and one with no server shows the refused connection in a message box that no one closes.
            var until = DateTime.Now.AddSeconds(10);
            for (var i = 0; i < 10 || (inFlight.Count > 0 || DateTime.Now - inFlight.Last < TimeSpan.FromMilliseconds(500)) && DateTime.Now < until; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            System.Threading.Thread.Sleep(50);
            host.Close();
        }
    }
}

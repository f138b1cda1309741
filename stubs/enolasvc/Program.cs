// Stand-in for the enola application server (enolasvc.exe): a console program that hosts the service
// contract Ienolasvc with WCF's ServiceHost over basicHttpBinding at the address its config names
// (ServiceAddress), answering from a plain store loaded from the seed file (SeedFile); at ExchangeRatesAddress it
// also stands in for the exchange-rate feed that the currency log downloads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;

namespace enolasvc
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var address = ConfigurationManager.AppSettings["ServiceAddress"];
            var seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SeedFile"]);

            var contract = typeof(enolasoapclient.AldedorSvc.Ienolasvc);
            var store = new Store(contract.Assembly);
            store.LoadSeed(seed);
            Dispatcher.Current = new Dispatcher(store);

            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                HostNameComparisonMode = HostNameComparisonMode.Exact,
                OpenTimeout = TimeSpan.FromMinutes(1),
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };

            var host = new ServiceHost(ServiceBuilder.Build(contract), new Uri(address));
            var endpoint = host.AddServiceEndpoint(contract, binding, "");

            // Containers handed on under a base type (an Mdo carrying its SmtpEmployeeConfig) need
            // their subclasses known to the serializer.
            var subclasses = contract.Assembly.GetTypes()
                .Where(t => t.IsClass && t.GetCustomAttributes(typeof(DataContractAttribute), false).Length > 0
                    && t.BaseType.GetCustomAttributes(typeof(DataContractAttribute), false).Length > 0 && !typeof(IEnumerable).IsAssignableFrom(t))
                .ToList();
            foreach (var operation in endpoint.Contract.Operations)
            {
                subclasses.ForEach(operation.KnownTypes.Add);
                // Mono's formatter leaves OperationDescription.KnownTypes out for synchronous
                // operations; its serializer behaviour hands them on.
                operation.Behaviors.Remove<DataContractSerializerOperationBehavior>();
                operation.Behaviors.Add(new KnownTypesBehavior(operation, subclasses));
            }

            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug == null)
            {
                host.Description.Behaviors.Add(debug = new ServiceDebugBehavior());
            }
            debug.IncludeExceptionDetailInFaults = true;

            host.Open();
            var rates = ConfigurationManager.AppSettings["ExchangeRatesAddress"];
            if (!string.IsNullOrEmpty(rates))
            {
                // The exchange-rate feed's stand-in answers every GET at its own address.
                var listener = new HttpListener();
                listener.Prefixes.Add(rates.TrimEnd('/') + "/");
                listener.Start();
                new Thread(() =>
                {
                    while (listener.IsListening)
                    {
                        var context = listener.GetContext();
                        var body = System.Text.Encoding.UTF8.GetBytes(Dispatcher.Current.ExchangeRates());
                        context.Response.ContentType = "text/xml; charset=utf-8";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }
            Console.WriteLine("enolasvc: {0} слуша на {1} ({2} операции)", Dispatcher.Current.Version, address, endpoint.Contract.Operations.Count);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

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
    }
}

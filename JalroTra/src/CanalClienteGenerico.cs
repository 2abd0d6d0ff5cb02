using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;

namespace CanalClienteGenerico
{
    /// <summary>
    /// Canal de cliente WCF para el contrato T, construido desde un fichero de configuración de cliente
    /// propio (no el de la aplicación). Del fichero se toma el punto final de system.serviceModel/client
    /// cuyo contract es el ConfigurationName del ServiceContract de T (o el nombre completo de T), con su
    /// dirección y la basicHttpBinding, a la que se aplican los atributos y readerQuotas del binding que
    /// nombra bindingConfiguration. Una ruta relativa se toma desde la carpeta de la aplicación.
    /// </summary>
    public class CanalClienteGenerico<T>
    {
        ChannelFactory<T> fabrica;

        public CanalClienteGenerico(string rutaConfig)
        {
            XElement modelo = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rutaConfig)).Root.Element("system.serviceModel");
            ServiceContractAttribute contrato = (ServiceContractAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ServiceContractAttribute));
            XElement punto = modelo.Element("client").Elements("endpoint").First(e => (string)e.Attribute("contract") == contrato.ConfigurationName
                                                                                    || (string)e.Attribute("contract") == typeof(T).FullName);

            BasicHttpBinding enlace = new BasicHttpBinding();
            XElement configEnlace = modelo.Descendants("basicHttpBinding").Elements("binding")
                                          .FirstOrDefault(b => (string)b.Attribute("name") == (string)punto.Attribute("bindingConfiguration"));
            if (configEnlace != null)
            {
                Asignar(enlace, configEnlace);
                if (configEnlace.Element("readerQuotas") != null)
                {
                    Asignar(enlace.ReaderQuotas, configEnlace.Element("readerQuotas"));
                }
            }
            fabrica = new ChannelFactory<T>(enlace, new EndpointAddress((string)punto.Attribute("address")));
        }

        /// <summary>
        /// El canal se llama sin el contexto de sincronización del hilo que llama: el cliente WCF
        /// de Mono espera la respuesta en ese contexto y, si es el de las ventanas, que está
        /// bloqueado en la llamada, la espera a veces hasta agotar el tiempo.
        /// </summary>
        public T CreateChannel()
        {
            return (T)new CanalSinContexto(fabrica.CreateChannel()).GetTransparentProxy();
        }

        class CanalSinContexto : RealProxy
        {
            readonly T canal;

            public CanalSinContexto(T canal) : base(typeof(T))
            {
                this.canal = canal;
            }

            public override IMessage Invoke(IMessage mensaje)
            {
                IMethodCallMessage llamada = (IMethodCallMessage)mensaje;
                object[] argumentos = llamada.Args;
                SynchronizationContext contexto = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    object resultado = llamada.MethodBase.Invoke(canal, argumentos);
                    return new ReturnMessage(resultado, argumentos, argumentos.Length, llamada.LogicalCallContext, llamada);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, llamada);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(contexto);
                }
            }
        }

        // Cada atributo va a la propiedad del mismo nombre (maxReceivedMessageSize, sendTimeout...);
        // los que no tienen propiedad convertible desde texto (textEncoding) se dejan.
        static void Asignar(object destino, XElement elemento)
        {
            foreach (XAttribute atributo in elemento.Attributes())
            {
                PropertyInfo propiedad = destino.GetType().GetProperty(atributo.Name.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (propiedad != null && propiedad.CanWrite && TypeDescriptor.GetConverter(propiedad.PropertyType).CanConvertFrom(typeof(string)))
                {
                    propiedad.SetValue(destino, TypeDescriptor.GetConverter(propiedad.PropertyType).ConvertFromInvariantString(atributo.Value));
                }
            }
        }
    }
}

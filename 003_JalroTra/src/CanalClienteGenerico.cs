using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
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

        public T CreateChannel()
        {
            return fabrica.CreateChannel();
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

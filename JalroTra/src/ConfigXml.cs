using System.Collections.Specialized;
using System.Xml;

namespace MELLARIX.Utilidades.Configuracion
{
    /// <summary>
    /// Lector de un fichero XML de configuración por secciones: cada elemento hijo de la raíz es
    /// una sección y cada elemento hijo de una sección es una clave con su valor como texto.
    /// <example>&lt;Configuracion&gt;&lt;Aplicar&gt;&lt;Valores&gt;S&lt;/Valores&gt;&lt;/Aplicar&gt;&lt;/Configuracion&gt;</example>
    /// </summary>
    public class ConfigXml
    {
        private readonly XmlDocument documento = new XmlDocument();

        public ConfigXml(string rutaFichero)
        {
            documento.Load(rutaFichero);
        }

        /// <summary>
        /// Claves de una sección. Una sección o una clave que no están en el fichero dan null al
        /// leer su valor.
        /// </summary>
        public NameValueCollection Claves(string seccion)
        {
            NameValueCollection claves = new NameValueCollection();
            XmlNode nodoSeccion = documento.DocumentElement[seccion];
            if (nodoSeccion != null)
            {
                foreach (XmlNode nodoClave in nodoSeccion.ChildNodes)
                {
                    if (nodoClave.NodeType == XmlNodeType.Element)
                    {
                        claves[nodoClave.Name] = nodoClave.InnerText;
                    }
                }
            }
            return claves;
        }
    }
}

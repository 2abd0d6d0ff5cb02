/*
 * Reads connection and layout settings from an XML configuration file and exposes them as
 * properties; it can also write the connection values back to that file. The constructor finds the
 * file in the folder of the running assembly, using a file name taken from the NombreFicheroConf
 * app setting. It reads the Parameter elements under the first FeatureSource element, matching
 * each Name to a field. Callers then change the properties and call GuardaParametros. That method
 * updates the XML document the constructor kept and saves it over the same file.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using DalraVan.Negocio;

namespace DalraVan.Logica
{
    public class ObtenerDatos
    {
        /// <summary>
        /// The loaded XML document is kept so that GuardaParametros can edit its nodes in place and
        /// save them. If the file was missing, it stays empty.
        /// </summary>
        private XmlDocument datosConexion;
        private string servidor = string.Empty;
        private string puerto = string.Empty;
        private string database = string.Empty;
        private string usuario = string.Empty;
        private string password = string.Empty;
        private string imagenPlan = string.Empty;
        private string longString = string.Empty;
        private string longDouble = string.Empty;
        private string nombreDominioEs = string.Empty;
        private string nombreDominioEu = string.Empty;
        private string adjuntarNombreCapa = string.Empty;
        private string strFichConfig = string.Empty;

        /// <summary>
        /// Works the folder out once from the executing assembly's location and caches it in the
        /// static m_currentDir. Every instance then uses the same folder to build the config path.
        /// </summary>
        public static string CurrentDir
        {
            get
            {
                if (string.IsNullOrEmpty(m_currentDir))
                {
                    Assembly executingAssembly = Assembly.GetExecutingAssembly();
                    FileInfo fileInfo =
                        new FileInfo(executingAssembly.Location);
                    m_currentDir = fileInfo.DirectoryName;
                }
                return m_currentDir;
            }
        }

        private static string m_currentDir = string.Empty;

        public string Servidor
        {
            get
            {
                return servidor;
            }
            set
            {
                servidor = value;
            }
        }

        public string Puerto
        {
            get
            {
                return puerto;
            }
            set
            {
                puerto = value;
            }
        }

        public string Database
        {
            get
            {
                return database;
            }
            set
            {
                database = value;
            }
        }

        public string Usuario
        {
            get
            {
                return usuario;
            }
            set
            {
                usuario = value;
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        public string LongString
        {
            get
            {
                return longString;
            }
            set
            {
                longString = value;
            }
        }

        public string LongDouble
        {
            get
            {
                return longDouble;
            }
            set
            {
                longDouble = value;
            }
        }

        public string NombreDominioES
        {
            get
            {
                return nombreDominioEs;
            }
            set
            {
                nombreDominioEs = value;
            }
        }

        public string NombreDominioEU
        {
            get
            {
                return nombreDominioEu;
            }
            set
            {
                nombreDominioEu = value;
            }
        }

        public string AdjuntarNombreCapa
        {
            get
            {
                return adjuntarNombreCapa;
            }
            set
            {
                adjuntarNombreCapa = value;
            }
        }

        public string ImagenPlan
        {
            get
            {
                return imagenPlan;
            }
            set
            {
                imagenPlan = value;
            }
        }

        /// <summary>
        /// Accepts a string of digits with an optional leading minus. For example, "-12" and "255"
        /// match, while "" and "12a" do not.
        /// </summary>
        private bool IsNumber(string inputvalue)
        {
            Regex objNumberPattern =
                new Regex("^-?[0-9]+(\\?[0-9]+)?$");

            return objNumberPattern.IsMatch(inputvalue);

        }

        /// <summary>
        /// Every property starts as an empty string. Only the parameters found in the file
        /// overwrite those defaults.
        /// </summary>
        public ObtenerDatos()
        {
            string dirBase = string.Empty;
            dirBase = ObtenerDatos.CurrentDir;

            strFichConfig =
                Convert.ToString(
                    ConfigurationManager.AppSettings["NombreFicheroConf"]);


            datosConexion = new XmlDocument();
            // If the file does not exist, nothing is loaded, all fields stay empty and
            // datosConexion holds no nodes.
            if (File.Exists(dirBase + "\\" + strFichConfig))
            {
                datosConexion.Load(dirBase + "\\" + strFichConfig);

                // Only the first FeatureSource element is used, and the file must contain at least
                // one. Otherwise listaNodos[0] is null and the call on it throws.
                XmlNodeList listaNodos =
                    datosConexion.GetElementsByTagName("FeatureSource");


                XmlNodeList listaParametros =
                    ((XmlElement)listaNodos[0]).GetElementsByTagName
                    ("Parameter");

              


                // Each Parameter is expected to have Name and Value descendants, and only the
                // first of each is used (index 0). Names are matched with case-sensitive ordinal
                // equality. If a name repeats, the later Parameter's value wins.
                foreach (XmlElement nodoParametro in listaParametros)
                {
                    int subindice = 0;
                    XmlNodeList contenidoParametroTipo = nodoParametro.
                                                 GetElementsByTagName("Name");

                    XmlNodeList contenidoParametroValor = nodoParametro.
                                                 GetElementsByTagName("Value");


                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("ImagebPlan"))
                    {
                        imagenPlan = contenidoParametroValor[subindice].
                                                              InnerText;
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("Service"))
                    {
                        servidor = contenidoParametroValor[subindice].InnerText;
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("DataStore"))
                    {
                        database = contenidoParametroValor[subindice].InnerText;
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("Username"))
                    {
                        usuario = contenidoParametroValor[subindice].InnerText;

                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("Password"))
                    {
                        password = contenidoParametroValor[subindice].InnerText;
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("Port"))
                    {
                        puerto = contenidoParametroValor[subindice].InnerText;
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("LongString"))
                    {
                        longString = contenidoParametroValor[subindice].
                                                             InnerText;
                        // IsNumber runs first, so Convert.ToInt16 only sees strings made of
                        // digits. "abc" or "" becomes "255", and so does "0", because 0 <= 0.
                        // "100" is kept. A number beyond the Int16 range, such as "40000", makes
                        // Convert.ToInt16 throw an OverflowException instead.
                        if (!IsNumber(longString.Trim()) ||
                            string.IsNullOrEmpty(longString.Trim()) ||
                            Convert.ToInt16(longString,
                                     CultureInfo.CurrentCulture) <= 0)
                        {
                            longString = "255";
                        }
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("LongDouble"))
                    {
                        longDouble = contenidoParametroValor[subindice].
                                                             InnerText;
                        // Only the presence of a comma is checked. "10" becomes "18,2", while
                        // "10,3" or even "a,b" is kept as written.
                        if (longDouble.IndexOf(",",StringComparison.Ordinal) ==-1)
                        {
                            longDouble = "18,2";
                        }
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("NombreDominioEs"))
                    {
                        nombreDominioEs = contenidoParametroValor[subindice].
                                                             InnerText;
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("NombreDominioEu"))
                    {
                        nombreDominioEu = contenidoParametroValor[subindice].
                                                             InnerText;
                    }

                    if (contenidoParametroTipo[subindice].InnerText.Equals
                        ("AdjuntarNombreCapa"))
                    {
                        adjuntarNombreCapa = contenidoParametroValor[subindice].
                                                             InnerText;
                    }


                }

            }
            else
            {
            }
        }

        /// <summary>
        /// Writes back only Service, DataStore, Username, Password and Port. Changes to the other
        /// properties are not saved. It needs the same loaded document as the constructor: with no
        /// FeatureSource element, listaNodos[0] is null and the method throws.
        /// </summary>
        public void GuardaParametros()
        {
            XmlNodeList listaNodos =
                datosConexion.GetElementsByTagName("FeatureSource");

            XmlNodeList listaParametros =
                ((XmlElement)listaNodos[0]).GetElementsByTagName
                    ("Parameter");

            // The same first-Name/first-Value matching as in the constructor. A Parameter whose
            // name is not one of these five keeps its stored Value.
            foreach (XmlElement nodoParametro in listaParametros)
            {
                int subindice = 0;
                XmlNodeList contenidoParametroTipo = nodoParametro.
                                             GetElementsByTagName("Name");

                XmlNodeList contenidoParametroValor = nodoParametro.
                                             GetElementsByTagName("Value");

                if (contenidoParametroTipo[subindice].InnerText.Equals
                    ("Service"))
                {
                    contenidoParametroValor[subindice].InnerText = servidor;
                }

                if (contenidoParametroTipo[subindice].InnerText.Equals
                    ("DataStore"))
                {
                    contenidoParametroValor[subindice].InnerText = database;
                }

                if (contenidoParametroTipo[subindice].InnerText.Equals
                    ("Username"))
                {
                    contenidoParametroValor[subindice].InnerText = usuario;
                }

                if (contenidoParametroTipo[subindice].InnerText.Equals
                    ("Password"))
                {
                    contenidoParametroValor[subindice].InnerText = password;
                }

                if (contenidoParametroTipo[subindice].InnerText.Equals
                    ("Port"))
                {
                    contenidoParametroValor[subindice].InnerText = puerto;
                }


            }

            string dirBase = string.Empty;
            dirBase = ObtenerDatos.CurrentDir;

            // Saves the whole edited document, not just the changed values, to the same path that
            // was read. This overwrites the file, including any comments or parameters other code
            // may have changed since it was loaded.
            datosConexion.Save(dirBase + "\\" + strFichConfig);

        }


    }
}

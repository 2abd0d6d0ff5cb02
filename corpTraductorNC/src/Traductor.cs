/*
 * Holds a word-to-translation dictionary read from an XML file on disk, or from a manifest
 * resource of a given assembly when that file does not exist. Each Traducir overload passes this
 * dictionary, the file path and the resources flag to CorpTraductorNCDAO or CorpTraductorNCLogica.
 * The static factories set the UI culture first, then build the instance. All state is readonly
 * and fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using CorpTraductorNC_DAO;
using CorpTraductorNC_Logica;

namespace corpTraductorNC
{
    public sealed class Traductor
    {
        /// <summary>
        /// The dictionary stays empty and ficheroDiccionario stays null, so translation relies on
        /// the resources flag alone.
        /// </summary>
        public Traductor()
        {
            recursos = true;
        }

        public Traductor(string ficheroDiccionario, Assembly assembly)
        {
            XmlDocument doc = null;
            if (ficheroDiccionario == null)
            {
                throw new ArgumentNullException("ficheroDiccionario");
            }
            this.ficheroDiccionario = ficheroDiccionario;
            // A file found on disk leaves recursos false. Only the resource branch sets it to
            // true.
            if (File.Exists(this.ficheroDiccionario))
            {
                doc = new XmlDocument();
                doc.Load(ficheroDiccionario);
            }
            else
            {
                String ns = null;
                recursos = true;
                Stream stream = assembly.GetManifestResourceStream(ficheroDiccionario);
                try
                {
                    if (stream == null)
                    {
                        // The full name was not a resource, so the root namespace is taken from
                        // the first type whose namespace has no dot. The text after the last
                        // backslash of the path is appended to it. For example, "C:\app\es.xml"
                        // with namespace "Corp" tries "Corp.es.xml". With no backslash, the lookup
                        // uses the bare namespace.
                        foreach (Type t in assembly.GetTypes())
                        {
                            if (t.Namespace != null && t.Namespace.IndexOf('.') == -1)
                            {
                                ns = t.Namespace;
                                break;
                            }
                        }
                        if (ns != null)
                        {
                            if (this.ficheroDiccionario.IndexOf('\\') > -1)
                            {
                                ns = ns + "." + this.ficheroDiccionario.Substring(this.ficheroDiccionario.LastIndexOf('\\') + 1);
                            }
                            stream = assembly.GetManifestResourceStream(ns);
                        }
                    }
                    if (stream != null)
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            doc = new XmlDocument();
                            doc.LoadXml(reader.ReadToEnd());
                        }
                    }
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
            }
            // doc is null when neither the file nor a resource was found. The instance then works
            // with an empty dictionary.
            if ((doc != null) && (doc.DocumentElement != null))
            {
                foreach (XmlNode nodo in doc.DocumentElement.ChildNodes)
                {
                    // Every child of the root element must carry "palabra" and "traduccion"
                    // attributes. A node without them, such as an XML comment, throws
                    // NullReferenceException, and a repeated palabra makes Add throw
                    // ArgumentException.
                    diccionario.Add(nodo.Attributes["palabra"].Value, nodo.Attributes["traduccion"].Value);
                }
            }
        }

        public static Traductor CrearTraductor(string idioma)
        {
            // The file name comes from CorpTraductorNCLogica's default for the language.
            return CrearTraductor(idioma, CorpTraductorNCLogica.GetFicheroIdiomaDefecto(idioma));
        }

        public static Traductor CrearTraductor(string idioma, string fichero)
        {
            // The culture is set before either constructor runs, whether or not a file is given.
            CorpTraductorNCLogica.EstablecerUICulture(idioma);
            if (!String.IsNullOrEmpty(fichero))
            {
                // The name is appended directly to the base directory, so it is expected to be
                // relative. The resource fallback searches this library's own assembly.
                return new Traductor(AppDomain.CurrentDomain.BaseDirectory + fichero, Assembly.GetExecutingAssembly());
            }
            else
            {
                // A null or empty file name gives an instance with no dictionary.
                return new Traductor();
            }
        }

        public string Traducir(string texto)
        {
            return CorpTraductorNCDAO.Traducir(texto, diccionario, ficheroDiccionario, recursos);
        }

        public string Traducir(string texto, params object[] args)
        {
            return CorpTraductorNCDAO.Traducir(texto, diccionario, ficheroDiccionario, recursos, args);
        }

        public void Traducir(Form formulario)
        {
            CorpTraductorNCLogica.Traducir(formulario, diccionario, ficheroDiccionario, recursos);
        }

        public void Traducir(Control control)
        {
            CorpTraductorNCLogica.Traducir(control, diccionario, ficheroDiccionario, recursos);
        }

        public void Traducir(ToolStrip menuStrip)
        {
            CorpTraductorNCLogica.Traducir(menuStrip, diccionario, ficheroDiccionario, recursos);
        }

        public void Traducir(ToolTip tooltip, Control control)
        {
            CorpTraductorNCLogica.Traducir(tooltip, control, diccionario, ficheroDiccionario, recursos);
        }

        public static void EstablecerUICulture(string idioma)
        {
            CorpTraductorNCLogica.EstablecerUICulture(idioma);
        }

        public static CultureInfo CrearCultureInfoEuskera()
        {
            return CorpTraductorNCLogica.CrearCultureInfoEuskera();
        }

        public static string GetFicheroIdiomaDefecto(string idioma)
        {
            return CorpTraductorNCLogica.GetFicheroIdiomaDefecto(idioma);
        }


        /// <summary>
        /// True for the parameterless constructor and whenever the dictionary file was not on disk.
        /// </summary>
        readonly bool recursos;
        readonly string ficheroDiccionario;

        /// <summary>
        /// Keys are palabra values, compared with the default ordinal, case-sensitive string
        /// comparer.
        /// </summary>
        readonly Dictionary<string, string> diccionario = new Dictionary<string, string>();
    }
}

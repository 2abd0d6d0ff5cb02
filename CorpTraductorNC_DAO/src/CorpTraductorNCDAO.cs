/*
 * Translates text by looking it up in an in-memory dictionary, and records unknown text both there
 * and in an XML dictionary file, with the text as its own translation. The formatting overload
 * translates the raw pattern first and then fills its placeholders, so the lookup key is the
 * unformatted text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace CorpTraductorNC_DAO
{
    public class CorpTraductorNCDAO
    {
        public static string Traducir(string texto, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos)
        {          
            if (String.IsNullOrEmpty(texto))
            {
                return texto;
            }
            else
                if (diccionario.ContainsKey(texto))
                {
                    string trad = diccionario[texto];
                    // An entry with an empty translation falls back to the original text.
                    if (String.IsNullOrEmpty(trad))
                    {
                        return texto;
                    }
                    else
                    {
                        return trad;
                    }
                }
                else
                {
                    // Adding the text to the dictionary after saving means later calls hit the
                    // known-key branch and skip rewriting the file.
                    if (!recursos)
                    {
                        AnadirTexto(texto, ficheroDiccionario);
                        diccionario.Add(texto, texto);
                    }
                    return texto;
                }
        }

        private static void AnadirTexto(string texto, string ficheroDiccionario)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            // The whole file is loaded and saved again for each new text.
            document.Load(ficheroDiccionario);

            XmlNode eleCTN = document.CreateElement("Palabra");
            XmlAttribute attCTN = document.CreateAttribute("palabra");
            attCTN.Value = texto;
            eleCTN.Attributes.Append(attCTN);

            attCTN = document.CreateAttribute("traduccion");
            attCTN.Value = texto;
            eleCTN.Attributes.Append(attCTN);

            // Without a root element the entry is dropped, but the file is still saved.
            if (document.DocumentElement != null)
                document.DocumentElement.AppendChild(eleCTN);
            document.Save(ficheroDiccionario);
        }

        public static string Traducir(string texto, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos, params object[] args)
        {         
            if (String.IsNullOrEmpty(texto))
            {
                return texto;
            }
            else
            {
                texto = Traducir(texto, diccionario, ficheroDiccionario, recursos);
                StringBuilder result = new StringBuilder(texto.Length);
                // For example, "Total {0}" with args 5 gives "Total 5"; a placeholder index past
                // the args count throws FormatException.
                result.AppendFormat(texto, args);
                return result.ToString();
            }
        }
    }
}

/*
 * Converts an XSD whose annotations carry ES and EU names and descriptions into a PostgreSQL
 * script. The script registers layer families, layers, styles, columns, domains and queries, and
 * creates one table per layer. ObtenerDatosEntrada compiles the schema and reads each family from
 * the top-level appinfo. It then matches the schema's global elements against that family's class
 * list and calls the Crear* writers, each of which passes SQL lines to EscribirTexto. The lines
 * chain rows through sequence currval values, so the writers must run in the order
 * ObtenerDatosEntrada uses, and the business objects held in fields are overwritten for every
 * family, layer, field and value.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using DalraVan.Negocio;
using System.Configuration;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DalraVan.Logica
{
    /// <summary>
    /// One instance handles one schema file. Its fields are working objects overwritten as the
    /// schema is walked, so a property not set by the current node keeps whatever the previous node
    /// left in it.
    /// </summary>
    public class FicheroXsd
    {
        /// <summary>
        /// Filled for one family at a time. The NAME, DESCRIPCION and CLASES children overwrite its
        /// properties, and a family lacking one of them keeps the previous family's value,
        /// including the previous class list.
        /// </summary>
        Familia ObjFamilia = new Familia();
        /// <summary>
        /// Current layer. Its name is set for every global element, but its translated names only
        /// when the element's type carries appinfo.
        /// </summary>
        DalraVan.Negocio.Capa ObjCapa = new DalraVan.Negocio.Capa();
        /// <summary>
        /// RutaFichero is fixed by the constructor. NombreFichero is set to each layer name before
        /// CrearInsertEstilos looks for the matching .xml style file.
        /// </summary>
        Estilo ObjEstilo = new Estilo();
        /// <summary>
        /// Current field. CrearInsertCampoCapa rewrites NomCamCapa through CambioNombreColumna, and
        /// CrearInsertDomain reads its names for the domain's root node.
        /// </summary>
        CampoCapa ObjCampoCapa = new CampoCapa();
        /// <summary>
        /// Only NombreDominio is set, from the field's Spanish name, right before
        /// CrearInsertDomain.
        /// </summary>
        Dominio ObjDominio = new Dominio();
        /// <summary>
        /// Holds one enumeration value and its names at a time for CrearInsertValoresDominio.
        /// </summary>
        ValoresDominio ObjValorDominio = new ValoresDominio();
        string Fichero = string.Empty;        
        /// <summary>
        /// Every SQL and log line goes through its EscribirTexto, given the output folder and a
        /// file name.
        /// </summary>
        FicheroTexto ObjFichTexto = new FicheroTexto();
        string RutaSalidaSql = string.Empty;
        /// <summary>
        /// Empty until ObtenerDatosEntrada reads the NombreFicheroSql app setting. Every writer
        /// passes it as the target file, so none of them should run before that read.
        /// </summary>
        string NombreFicheroSqlSalida = string.Empty;
        /// <summary>
        /// Source of configuration values: the layer-name suffix flag, the String and Double column
        /// sizes, and the domain category names.
        /// </summary>
        ObtenerDatos ObjObtDatos = new ObtenerDatos();
        /// <summary>
        /// Upper-cased copy of the suffix flag. When it equals "SI", layer and domain names get "_"
        /// plus the layer name appended.
        /// </summary>
        string AdjuntarNombreCapa = string.Empty;

        /// <summary>
        /// rutaEstilos is the folder searched for per-layer style files, and rutaSalidaSql is the
        /// folder handed to every write. Nothing is read or written until ObtenerDatosEntrada runs.
        /// </summary>
        public FicheroXsd(string rutaFicheroXsd, string rutaEstilos, string rutaSalidaSql)
        {
            this.Fichero = rutaFicheroXsd;
            this.RutaSalidaSql = rutaSalidaSql;
            ObjEstilo.RutaFichero = rutaEstilos;
            this.AdjuntarNombreCapa = ObjObtDatos.AdjuntarNombreCapa.ToUpperInvariant();
        }

        /// <summary>
        /// Runs the whole conversion and returns an empty string on success. On the first
        /// XmlException, XmlSchemaException or InvalidCastException it stops processing and returns
        /// that exception's message. Statements already passed to EscribirTexto stay written, and
        /// exceptions of any other type propagate to the caller.
        /// </summary>
        public string ObtenerDatosEntrada()
        {
            // Local to one call, so the domain category is written at most once per call. Every
            // domain written in that call hangs off it through currval('seq_domaincategory').
            int categoriasDominioInsertadas = 0;
            string resultado = string.Empty;
            // Column names for the current layer's queries row, stored after CambioNombreColumna
            // renaming so they match the ALTER TABLE names.
            ArrayList camposQuery = new ArrayList();
            // Read on every call, before any writer runs, because each writer sends its lines to
            // this file name.
            NombreFicheroSqlSalida = Convert.ToString(ConfigurationManager.AppSettings["NombreFicheroSql"]);
            try
            {
                XmlSchema xml;
                using (XmlTextReader textReader = new XmlTextReader(this.Fichero))
                {
                    // A null resolver keeps the reader from fetching external resources referenced
                    // by the file.
                    textReader.XmlResolver = null;
                    // Because a handler is supplied, XmlSchema.Read reports schema errors to
                    // ValidationCallback, which ignores them, instead of throwing. Malformed XML
                    // still raises XmlException, which is caught below.
                    xml = XmlSchema.Read(textReader, ValidationCallback);
                }
                XmlSchemaSet schemaSet = new XmlSchemaSet();
                schemaSet.Add(xml);
                // Compilation fills the post-compilation ElementSchemaType and ContentTypeParticle
                // properties read below. A compile failure throws XmlSchemaException, which ends
                // the run through the catch at the end.
                schemaSet.Compile();
                
                XmlSchemaObjectCollection topLevelItems = xml.Items;
                // Geometry code of the current layer: 7, 9 or 11 as returned by
                // CrearInsertGeometryCampoCapa, otherwise 0. It steers which measure columns and
                // query expressions are written.
                int tipoGeometria = 0;

                // Each element node inside a top-level appinfo is one family, named by its tag.
                foreach (XmlSchemaAnnotation annotation in topLevelItems.OfType<XmlSchemaAnnotation>())
                {
                    for (int i = 0; i <= annotation.Items.Count - 1; i++)
                    {
                        XmlSchemaObject _schemaObject = annotation.Items[i];
                        if (!(_schemaObject is XmlSchemaAppInfo))
                        {
                            continue;
                        }
                        XmlSchemaAppInfo _xmlSchemaAppInfo = new XmlSchemaAppInfo();
                        _xmlSchemaAppInfo = (XmlSchemaAppInfo)_schemaObject;
                        XmlNode[] nodeList = _xmlSchemaAppInfo.Markup;
                        foreach (XmlNode nodoFamilia in nodeList)
                        {
                            ObjFamilia.NombreFamilia = nodoFamilia.Name;
                            // An IDIOMA node is not a family, so it is skipped.
                            if (!ObjFamilia.NombreFamilia.ToUpper(CultureInfo.InvariantCulture).Equals("IDIOMA"))
                            {
                                XmlNodeList children = nodoFamilia.ChildNodes;
                                for (int j = 0; j <= children.Count - 1; j++)
                                {
                                    foreach (XmlNode hijosFamilia in children)
                                    {
                                        string xmlNombrecampo = hijosFamilia.Name;
                                        XmlNodeList hijos = hijosFamilia.ChildNodes;
                                        // NAME children tagged EU and ES give the family's two
                                        // names, and any other language tag is ignored. Example:
                                        // <NAME><ES>Redes</ES><EU>Sareak</EU></NAME> sets NombreES
                                        // to "Redes" and NombreEU to "Sareak".
                                        if (xmlNombrecampo.ToUpper(CultureInfo.InvariantCulture).Equals("NAME"))
                                        {
                                            for (int k = 0; k <= hijos.Count - 1; k++)
                                            {
                                                XmlNode hijoNombreFamilia = hijos.Item(k);

                                                if (hijoNombreFamilia.Name.ToUpper(CultureInfo.InvariantCulture).Equals("EU"))
                                                {
                                                    //insertamos en las tablas dictionary y layerfamilies
                                                    ObjFamilia.NombreEU = hijoNombreFamilia.InnerText;
                                                }
                                                if (hijoNombreFamilia.Name.ToUpper(CultureInfo.InvariantCulture).Equals("ES"))
                                                {
                                                    ObjFamilia.NombreES = hijoNombreFamilia.InnerText;
                                                }
                                            }
                                        }

                                        // DESCRIPCION works like NAME, filling the two description
                                        // properties.
                                        if (xmlNombrecampo.ToUpper(CultureInfo.InvariantCulture).Equals("DESCRIPCION"))
                                        {
                                            for (int k = 0; k <= hijos.Count - 1; k++)
                                            {
                                                XmlNode hijoDescripcionFamilia = hijos.Item(k);
                                                if (hijoDescripcionFamilia.Name.ToUpper(CultureInfo.InvariantCulture).Equals("EU"))
                                                {
                                                    ObjFamilia.DescripcionEU = hijoDescripcionFamilia.InnerText;
                                                }

                                                if (hijoDescripcionFamilia.Name.ToUpper(CultureInfo.InvariantCulture).Equals("ES"))
                                                {
                                                    ObjFamilia.DescripcionES = hijoDescripcionFamilia.InnerText;
                                                }
                                            }
                                        }

                                        // CLASES lists the family's layers by child tag name. The
                                        // list is rebuilt here, and its order later sets each
                                        // layer's position in the family.
                                        if (xmlNombrecampo.ToUpper(CultureInfo.InvariantCulture).Equals("CLASES"))
                                        {
                                            ObjFamilia.CapasFamilia.Clear();
                                            for (int k = 0; k <= hijos.Count - 1; k++)
                                            {
                                                XmlNode hijoClases = hijos.Item(k);
                                                //insertamos en la clase de la familia el array de capas
                                                ObjFamilia.CapasFamilia.Add(hijoClases.Name);
                                            }
                                        }
                                    }
                                }
                                // Written once per family, after all its children are read. This
                                // puts the family rows in place before any layer relation refers
                                // to currval('seq_layerfamilies').
                                this.CrearInsertFamilia(this.RutaSalidaSql, ObjFamilia);
                                // Every global element is checked against the current family, so
                                // an element listed under two families is written once for each of
                                // them.
                                foreach (DictionaryEntry Elements in xml.Elements)
                                {
                                    if (Elements.Value is XmlSchemaElement)
                                    {
                                        XmlSchemaElement _schemaElement = (XmlSchemaElement)Elements.Value;
                                        string nombreCapa = _schemaElement.Name;
                                        ObjCapa.NombreCapa = nombreCapa;
                                        // An element named metadata, in any letter case, is never
                                        // treated as a layer.
                                        if (!nombreCapa.ToUpper(CultureInfo.InvariantCulture).Equals("metadata".ToUpper(CultureInfo.InvariantCulture)))
                                        {
                                            for (int h = 0; h <= ObjFamilia.CapasFamilia.Count - 1; h++)
                                            {
                                                // Case-insensitive match between the element and the
                                                // h-th class. When it matches, the element's output
                                                // is written here, and an element repeated in CLASES
                                                // is written once per repetition.
                                                if (ObjFamilia.CapasFamilia[h].ToString().ToUpper(CultureInfo.InvariantCulture).Equals(nombreCapa.ToUpper(CultureInfo.InvariantCulture)))
                                                {
                                                    if (_schemaElement.ElementSchemaType is XmlSchemaComplexType)
                                                    {
                                                        // Layer rows are written only when the element's
                                                        // complex type carries an annotation. The field
                                                        // block below checks the same annotation, so without
                                                        // one neither layer nor field rows are written.
                                                        if (_schemaElement.ElementSchemaType.Annotation != null)
                                                        {
                                                            XmlSchemaAnnotation _anotationCapa = _schemaElement.ElementSchemaType.Annotation;
                                                            // Each appinfo in the type annotation overwrites the
                                                            // layer's names, so the last one wins. A tag missing
                                                            // from it yields an empty string from
                                                            // ObtenerValorNodo.
                                                            for (int j = 0; j <= _anotationCapa.Items.Count - 1; j++)
                                                            {
                                                                XmlSchemaObject _schemaObjectCapa = _anotationCapa.Items[j];
                                                                if (!(_schemaObjectCapa is XmlSchemaAppInfo))
                                                                {
                                                                    continue;
                                                                }

                                                                ObjCapa.NombreEU = ObtenerValorNodo(_schemaObjectCapa, "NAME", "EU");
                                                                ObjCapa.NombreES = ObtenerValorNodo(_schemaObjectCapa, "NAME", "ES");
                                                                ObjCapa.DescripcionEU = ObtenerValorNodo(_schemaObjectCapa, "DESCRIPCION", "EU");
                                                                ObjCapa.DescripcionES = ObtenerValorNodo(_schemaObjectCapa, "DESCRIPCION", "ES");
                                                            }

                                                            // Example: an element that is the third child of
                                                            // CLASES (h = 2) gets position 3 in the family
                                                            // relation.
                                                            int numeroCapa = h + 1;

                                                            //Insert Styles
                                                            ObjEstilo.NombreFichero = ObjCapa.NombreCapa;
                                                            // The style row must come before CrearInsertCapa,
                                                            // which links the layer to CURRVAL('seq_styles').
                                                            this.CrearInsertEstilos(this.RutaSalidaSql, ObjEstilo);

                                                            //Insert en Layers
                                                            this.CrearInsertCapa(this.RutaSalidaSql, ObjCapa, numeroCapa);
                                                        }
                                                        XmlSchemaComplexType Complexelement = (XmlSchemaComplexType)_schemaElement.ElementSchemaType;
                                                        // Fields are read only when the type's content
                                                        // particle is a sequence. Any other particle leaves
                                                        // the layer with no columns, no closing columns and
                                                        // no queries row.
                                                        if (_schemaElement.ElementSchemaType.Annotation != null && Complexelement.ContentTypeParticle is XmlSchemaSequence)
                                                        {
                                                            XmlSchemaSequence schemaSequence = Complexelement.ContentTypeParticle as XmlSchemaSequence;
                                                            // Both values are reset for each layer, so the field
                                                            // names and geometry code of one layer do not leak
                                                            // into the next.
                                                            camposQuery.Clear();
                                                            tipoGeometria = 0;
                                                            // The foreach casts every item to XmlSchemaElement.
                                                            // An item of another kind, such as a nested group or
                                                            // xs:any, throws InvalidCastException, which ends
                                                            // the whole run through the outer catch.
                                                            foreach (XmlSchemaElement _atributeCampos in schemaSequence.Items)
                                                            {
                                                                try
                                                                {
                                                                    // Simple-typed fields that carry an annotation
                                                                    // become ordinary columns. Other fields go to the
                                                                    // else branch, where complex-typed ones are read as
                                                                    // geometry.
                                                                    if (_atributeCampos.ElementSchemaType is XmlSchemaSimpleType && _atributeCampos.Annotation != null)
                                                                    {
                                                                        XmlSchemaSimpleType _simpleElemet = ((XmlSchemaSimpleType)_atributeCampos.ElementSchemaType);
                                                                        ObjCampoCapa.NomCamCapa = _atributeCampos.Name;
                                                                        // Queued for the queries row under the same renamed
                                                                        // name that CrearInsertCampoCapa gives the column.
                                                                        camposQuery.Add(CambioNombreColumna(ObjCampoCapa.NomCamCapa));

                                                                        // The XmlTypeCode name, such as Integer, String or
                                                                        // Double, is the text CrearInsertCampoCapa switches
                                                                        // on.
                                                                        ObjCampoCapa.TipoDato = _atributeCampos.ElementSchemaType.TypeCode.ToString();
                                                                        XmlSchemaAnnotation _Anotationattibute = _atributeCampos.Annotation;
                                                                        // One set of column, dictionary and attribute
                                                                        // statements is written per appinfo in the field's
                                                                        // annotation, so a field with two appinfo blocks has
                                                                        // its statements written twice.
                                                                        for (int j = 0; j <= _Anotationattibute.Items.Count - 1; j++)
                                                                        {
                                                                            XmlSchemaObject _schemaObjectattibute = _Anotationattibute.Items[j];
                                                                            if (!(_schemaObjectattibute is XmlSchemaAppInfo))
                                                                            {
                                                                                continue;
                                                                            }
                                                                            ObjCampoCapa.NombreEU = this.ObtenerValorNodo(_schemaObjectattibute, "NAME", "EU");
                                                                            ObjCampoCapa.NombreES = this.ObtenerValorNodo(_schemaObjectattibute, "NAME", "ES");
                                                                            ObjCampoCapa.DescripcionEU = this.ObtenerValorNodo(_schemaObjectattibute, "DESCRIPCION", "EU");
                                                                            ObjCampoCapa.DescripcionES = this.ObtenerValorNodo(_schemaObjectattibute, "DESCRIPCION", "ES");
                                                                            this.CrearInsertCampoCapa(this.RutaSalidaSql, ObjCapa, ObjCampoCapa);
                                                                        }
                                                                        try
                                                                        {
                                                                            // An anonymous simple type has a null Name, so this
                                                                            // call throws NullReferenceException. The empty
                                                                            // catch below absorbs it and the field gets no
                                                                            // domain. A named type gets a domain built from its
                                                                            // restriction.
                                                                            if (!_atributeCampos.ElementSchemaType.Name.Equals(null))
                                                                            {
                                                                                // The domain takes the field's Spanish name, as set
                                                                                // by the last appinfo read above.
                                                                                ObjDominio.NombreDominio = ObjCampoCapa.NombreES;
                                                                                if (categoriasDominioInsertadas == 0)
                                                                                {
                                                                                    this.CrearInsertDomainCategory(this.RutaSalidaSql);
                                                                                    categoriasDominioInsertadas = categoriasDominioInsertadas + 1;
                                                                                }

                                                                                // Written after the field's column row, so the
                                                                                // CURRVAL('seq_columns') used in CrearInsertDomain
                                                                                // binds the domain to this field's column.
                                                                                this.CrearInsertDomain(this.RutaSalidaSql, ObjCampoCapa, ObjDominio, ObjCapa.NombreCapa);
                                                                                XmlSchemaSimpleTypeContent _simpleContent = _simpleElemet.Content;
                                                                                // Only enumeration facets of a restriction become
                                                                                // domain values. OfType passes over the other
                                                                                // facets, such as length or pattern.
                                                                                if (_simpleContent is XmlSchemaSimpleTypeRestriction)
                                                                                {
                                                                                    XmlSchemaSimpleTypeRestriction _simpleTypeRector = (XmlSchemaSimpleTypeRestriction)_simpleElemet.Content;
                                                                                    XmlSchemaObjectCollection xsoc = new XmlSchemaObjectCollection();
                                                                                    xsoc = _simpleTypeRector.Facets;
                                                                                    foreach (XmlSchemaEnumerationFacet Facettypo in xsoc.OfType<XmlSchemaEnumerationFacet>())
                                                                                    {
                                                                                        // The facet value, as text, becomes the pattern of
                                                                                        // the value node.
                                                                                        ObjValorDominio.Valor = Convert.ToString(Facettypo.Value);
                                                                                        XmlSchemaAnnotation _AnotationFacettypo = Facettypo.Annotation;
                                                                                        // A value without an annotation has no names, so
                                                                                        // nothing is written for it.
                                                                                        if (_AnotationFacettypo == null)
                                                                                        {
                                                                                            continue;
                                                                                        }
                                                                                        for (int j = 0; j <= _AnotationFacettypo.Items.Count - 1; j++)
                                                                                        {
                                                                                            XmlSchemaObject _schemaObjectFacettypo = _AnotationFacettypo.Items[j];
                                                                                            if (!(_schemaObjectFacettypo is XmlSchemaAppInfo))
                                                                                            {
                                                                                                continue;
                                                                                            }
                                                                                            ObjValorDominio.NombreValorDominioEU = this.ObtenerValorNodo(_schemaObjectFacettypo, "NAME", "EU");
                                                                                            ObjValorDominio.NombreValorDominioES = this.ObtenerValorNodo(_schemaObjectFacettypo, "NAME", "ES");
                                                                                            ObjCampoCapa.DescripcionEU = this.ObtenerValorNodo(_schemaObjectFacettypo, "DESCRIPCION", "EU");
                                                                                            ObjCampoCapa.DescripcionES = this.ObtenerValorNodo(_schemaObjectFacettypo, "DESCRIPCION", "ES");
                                                                                            // Written after CrearInsertDomain, because each
                                                                                            // value node is attached to the current domain
                                                                                            // sequence value and to that domain's type-4 root
                                                                                            // node.
                                                                                            this.CrearInsertValoresDominio(this.RutaSalidaSql, ObjValorDominio);
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        catch (NullReferenceException)
                                                                        {
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // A named, complex-typed field is taken as the
                                                                        // geometry. If a layer has several, tipoGeometria
                                                                        // keeps the code of the last one.
                                                                        if (_atributeCampos.ElementSchemaType is XmlSchemaComplexType)
                                                                        {
                                                                            if (!string.IsNullOrEmpty(_atributeCampos.Name))
                                                                            {
                                                                                ObjCampoCapa.NomCamCapa = _atributeCampos.Name;
                                                                                ObjCampoCapa.TipoDato = _atributeCampos.ElementSchemaType.Name;
                                                                                // The geometry writer also registers the layer's
                                                                                // tables row and its id attribute at position 1.
                                                                                // Later columns rows and the max(position) + 1
                                                                                // lookups lean on these, so the geometry element is
                                                                                // expected before the simple fields in the sequence.
                                                                                tipoGeometria = this.CrearInsertGeometryCampoCapa(this.RutaSalidaSql, ObjCapa, ObjCampoCapa);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                catch (XmlSchemaValidationException)
                                                                {
                                                                    // A field whose type information raises this
                                                                    // exception is skipped, and the next field is read.
                                                                    continue;
                                                                }
                                                            }
                                                            // The closing columns follow all fields so that
                                                            // id_municipio comes after them. The queries row is
                                                            // written last so it can include the measure column
                                                            // names for the geometry code.
                                                            this.CrearInsertCampoCapaIdMun(this.RutaSalidaSql, ObjCapa, tipoGeometria);
                                                            this.CrearInsertQueries(this.RutaSalidaSql, camposQuery, ObjCapa.NombreCapa, tipoGeometria);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (XmlException xmle)
            {
                // Parse errors in the file end the run, and the message is returned instead of
                // thrown.
                resultado = xmle.Message;
            }
            catch (XmlSchemaException xsde)
            {
                resultado = xsde.Message;
            }
            catch (InvalidCastException ice)
            {
                resultado = ice.Message;
            }
            // An empty string means every step completed.
            return resultado;
        }

        /// <summary>
        /// Searches an appinfo's top-level markup for a node whose upper-cased name equals campo,
        /// so callers pass upper case. It returns the inner text of that node's child named idioma,
        /// the last match wins, and no match gives an empty string. Example:
        /// &lt;DESCRIPCION&gt;&lt;EU&gt;x&lt;/EU&gt;&lt;ES&gt;y&lt;/ES&gt;&lt;/DESCRIPCION&gt; with
        /// "DESCRIPCION" and "ES" returns "y". Every caller checks that the object is an
        /// XmlSchemaAppInfo before passing it.
        /// </summary>
        private string ObtenerValorNodo(XmlSchemaObject Object, string campo, string idioma)
        {
            String Retorno = string.Empty;
            XmlSchemaAppInfo _xmlSchemaAppInfo = new XmlSchemaAppInfo();
            _xmlSchemaAppInfo = (XmlSchemaAppInfo)Object;
            XmlNode[] Campoxsd = _xmlSchemaAppInfo.Markup;
            foreach (XmlNode hijosCapasAttribute in Campoxsd)
            {
                XmlNodeList hijos = hijosCapasAttribute.ChildNodes;
                if (hijosCapasAttribute.Name.ToUpper(CultureInfo.InvariantCulture).Equals(campo))
                {
                    for (int i = 0; i <= hijos.Count - 1; i++)
                    {
                        XmlNode hijoNombreCapaAttribute = hijos.Item(i);
                        if (hijoNombreCapaAttribute.Name.ToUpper(CultureInfo.InvariantCulture).Equals(idioma))
                        {
                            Retorno = hijoNombreCapaAttribute.InnerText;
                        }
                    }
                }
            }
            return Retorno;
        }

        /// <summary>
        /// Cuts dato to at most longitud characters. dato must not be null, since its Length is
        /// read. Example: "Carreteras" with longitud 5 gives "Carre".
        /// </summary>
        static string TruncarLongitudDato(string dato, int longitud)
        {
            if (dato.Length > longitud)
            {
                dato = dato.Substring(0, longitud);
            }
            return dato;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a SQL string literal; for example,
        /// d'agua becomes d''agua. Null is returned as null, and concatenating that null into a
        /// statement writes an empty literal ''.
        /// </summary>
        static string EscaparComillas(string dato)
        {
            if (dato == null)
            {
                return dato;
            }
            return dato.Replace("'", "''");
        }

        /// <summary>
        /// Writes setval calls that move seq_domains and seq_domainnodes to the highest id in their
        /// tables. The script's next nextval then continues after existing rows: with 500 as the
        /// highest domain id, the next domain gets 501. It runs at the start of every family block.
        /// </summary>
        private void ActualizarSecuencias(string rutaSalidaSql)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            comentario = "---antes de iniciar el script actualizamos las secuencias;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            insert = "select setval('seq_domains',(SELECT cast(max(id)as bigint) FROM domains));";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "select setval('seq_domainnodes',(SELECT cast(max(id)as bigint) FROM domainnodes));";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Writes the family's banner, the sequence resync, its dictionary entries and its
        /// layerfamilies row. In each language pair, es_ES takes nextval and eu_ES takes currval,
        /// so both translations share one id_vocablo.
        /// </summary>
        private void CrearInsertFamilia(string rutaSalidaSql, Familia ObjFamilia)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            comentario = "---------------------------------------------------------------------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "----------------------------- INSERT DICTIONARY INICIO FAMILIAS  ----------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "---------------------------------------------------------------------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);

            ActualizarSecuencias(rutaSalidaSql);

            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','" + EscaparComillas(TruncarLongitudDato(ObjFamilia.NombreES, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (currval('seq_dictionary'),'eu_ES','" + EscaparComillas(TruncarLongitudDato(ObjFamilia.NombreEU, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','" + EscaparComillas(TruncarLongitudDato(ObjFamilia.DescripcionES, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (currval('seq_dictionary'),'eu_ES','" + EscaparComillas(TruncarLongitudDato(ObjFamilia.DescripcionEU, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

            comentario = "--insert layerfamilies;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // At this point currval('seq_dictionary') holds the description's id, so the name's id
            // is found by looking up the highest es_ES entry with the same text. The name is
            // truncated and escaped exactly as when it was written, so the lookup matches.
            insert = "insert into layerfamilies (id_layerfamily,id_name,id_description) values (nextval('seq_layerfamilies'), (SELECT max(id_vocablo) FROM dictionary  where locale ='es_ES' and traduccion='" + EscaparComillas(TruncarLongitudDato(ObjFamilia.NombreES, 255)) + "') ,currval('seq_dictionary'));";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Reads &lt;RutaFichero&gt;\&lt;NombreFichero&gt;.xml whole, doubles its quotes and writes
        /// it as a styles row. When the file is missing, the row is still written with empty XML,
        /// and a note goes to the file named by the NombreFicheroLog setting in the same folder.
        /// Either way, the layer gets its own seq_styles value.
        /// </summary>
        private void CrearInsertEstilos(string rutaSalidaSql, Estilo ObjEstilo)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            comentario = "--INSERT DE LOS ESTILOS DE LA CAPA;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            if (File.Exists(ObjEstilo.RutaFichero + "\\" + ObjEstilo.NombreFichero + ".xml"))
            {
                StreamReader FicheroEstilo = new StreamReader(ObjEstilo.RutaFichero + "\\" + ObjEstilo.NombreFichero + ".xml");
                ObjEstilo.Texto = FicheroEstilo.ReadToEnd().Replace("'", "''");
                FicheroEstilo.Close();
            }
            else
            {
                ObjEstilo.Texto = "";
                string NombreFicheroLog = ConfigurationManager.AppSettings["NombreFicheroLog"].ToString();
                ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroLog, "No existe el fichero de estilo " + ObjEstilo.NombreFichero);
            }

            insert = "insert into STYLES (ID_STYLE, XML) values(nextval('seq_styles'),'" + ObjEstilo.Texto + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Writes the layer's dictionary names, an ACL with its permission rows, the layers row,
        /// its link to the current family, and the empty data table with its grants. Example:
        /// NombreES "Calles" and NombreCapa "VIALES" with the suffix flag on give the dictionary
        /// text "Calles_VIALES" and the ACL name "Capa Calles_VIALES".
        /// </summary>
        private void CrearInsertCapa(string rutaSalidaSql, Negocio.Capa ObjCapa, int NumeroCapa)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            string textoCapa = string.Empty;
            if (this.AdjuntarNombreCapa.Equals("SI", StringComparison.OrdinalIgnoreCase))
            {
                textoCapa = "_" + ObjCapa.NombreCapa;
            }
            else
            {
                textoCapa = "";
            }
            comentario = "---------------------------------------------------------------------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "----------------------------- INSERT DICTIONARY INICIO CAPA  ----------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "---------------------------------------------------------------------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);

            insert = "INSERT INTO dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','" + EscaparComillas(TruncarLongitudDato(ObjCapa.NombreES + textoCapa, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "INSERT INTO dictionary (id_vocablo,locale, traduccion) values (currval('seq_dictionary'),'eu_ES','" + EscaparComillas(TruncarLongitudDato(ObjCapa.NombreEU + textoCapa, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            comentario = " --Insertamos dictionary con los name de la capa;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // The ACL name is cut to 50 characters, unlike the 255 used for dictionary text.
            insert = "INSERT INTO acl(idacl, name) VALUES (nextval('seq_acl'),'" + EscaparComillas(TruncarLongitudDato("Capa " + ObjCapa.NombreES + textoCapa, 50)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            comentario = " -- INSERT DE R_ACL_PERM;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // Four fixed permission ids are attached to the new ACL through currval('seq_acl').
            insert = "INSERT INTO r_acl_perm (idperm, idacl) VALUES (871, currval('seq_acl') );";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "INSERT INTO r_acl_perm (idperm, idacl) VALUES (872, currval('seq_acl') );";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "INSERT INTO r_acl_perm (idperm, idacl) VALUES (873, currval('seq_acl') );";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "INSERT INTO r_acl_perm (idperm, idacl) VALUES (874, currval('seq_acl') );";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            comentario = " --Insertamos Layers, con todos los Id necesarios;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // Uses three earlier currval values: the layer name written to dictionary just above,
            // the style from CrearInsertEstilos and the ACL above. NAME holds the raw element
            // name, which is also the table name.
            insert = "INSERT INTO LAYERS(ID_LAYER,ID_NAME,ID_STYLES,ACL,NAME,MODIFICABLE,ID_ENTIDAD) VALUES (NEXTVAL('seq_layers'),CURRVAL('seq_dictionary'),CURRVAL('seq_styles'),CURRVAL('seq_acl'),'" + ObjCapa.NombreCapa + "',1,0);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

            comentario = "-- Insertado layer ya podemos insertar la relacion en la familia;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // Links to the family most recently written by CrearInsertFamilia. NumeroCapa is the
            // 1-based place of the layer in CLASES.
            insert = "insert into layerfamilies_layers_relations (id_layerfamily, id_layer, position) values (currval('seq_layerfamilies'),currval('seq_layers'),"+ NumeroCapa +");";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

            comentario = "     ----------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "     -----INSERTAMOS LA TablaNuevaCapa-----;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "     ----------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // The table starts with no columns. The geometry, field and closing writers add its
            // columns with ALTER TABLE.
            insert = "CREATE TABLE " + ObjCapa.NombreCapa + " () WITH OIDS;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "GRANT ALL ON TABLE " + ObjCapa.NombreCapa + " TO visualizador;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "GRANT SELECT ON TABLE " + ObjCapa.NombreCapa + " TO guiaurbana;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "GRANT SELECT ON TABLE " + ObjCapa.NombreCapa + " TO consultas;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);            
        }

        /// <summary>
        /// Maps the geometry field's type name to a code: Point 7, LineString 9, Polygon 11,
        /// anything else 0. It registers the layer's table with that code and adds the id and
        /// GEOMETRY columns with their columns, dictionary and attribute rows. It returns the code
        /// so later steps add the matching measure columns and query expressions.
        /// </summary>
        private int CrearInsertGeometryCampoCapa(string rutaSalidaSql, Negocio.Capa ObjCapa, Negocio.CampoCapa ObjCampoCapa)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            int tipo = 0;
            switch (ObjCampoCapa.TipoDato)
            {
                case "PointPropertyType":
                    tipo = 7;
                    break;
                case "LineStringPropertyType":
                    tipo = 9;
                    break;
                case "PolygonPropertyType":
                    tipo = 11;
                    break;
            }
            comentario = "---------------------------------------------------------------------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "----------------------------- INSERT DICTIONARY INICIO CAMPOS CAPA  ----------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            comentario = "---------------------------------------------------------------------------------------------------;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // This is the statement that advances seq_tables for the layer. The columns rows of
            // the layer's other fields then refer to it through CURRVAL('seq_tables').
            insert = "INSERT INTO tables (id_table, name, geometrytype, external) VALUES(nextval('seq_tables'),'" + ObjCapa.NombreCapa + "'," + tipo + ",0);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            // id is made unique and not null before any field column is added.
            insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN id NUMERIC(8)  UNIQUE;  ALTER TABLE " + ObjCapa.NombreCapa + " ALTER COLUMN id SET NOT NULL;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'id',null,8,0,2);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

            comentario = "--insertamos en dictionary para los atributes;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','id');  ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (CURRVAL('seq_dictionary'),'eu_ES','id');  ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            // The id attribute takes position 1. Each later attribute of the layer computes
            // max(position) + 1, so it gets 2, 3 and so on.
            insert = "insert into attributes (id, id_alias, id_layer, id_column, position, editable) values (nextval('seq_attributes'),currval('seq_dictionary'),CURRVAL('seq_layers'),CURRVAL('seq_columns'),1,true);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            // The id column is bound to a fixed domain id.
            insert = "insert into columns_domains (id_domain, id_column, level) values (10067,CURRVAL('seq_columns'),0); ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN \"GEOMETRY\" GEOMETRY;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            // Metadata row for the GEOMETRY column, followed by its names and an attribute at the
            // next position.
            insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'GEOMETRY',null,0,0,1);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','GEOMETRY');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (CURRVAL('seq_dictionary'),'eu_ES','GEOMETRY'); ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into attributes (id, id_alias, id_layer, id_column, position, editable) values (nextval('seq_attributes'),currval('seq_dictionary'),CURRVAL('seq_layers'),CURRVAL('seq_columns'),(select max(position)+1 from attributes where id_layer=currval('seq_layers')),true);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

            return tipo;
        }

        /// <summary>
        /// Renames two field names, comparing case-insensitively: ID becomes IDGIS, which keeps it
        /// apart from the id column the geometry writer adds, and AÑO becomes ANNO. Any other name
        /// comes back unchanged; for example, "Nombre" stays "Nombre".
        /// </summary>
        private string CambioNombreColumna(string nombreColumna)
        {
            if (nombreColumna.ToUpper(CultureInfo.InvariantCulture).Equals("ID"))
            {
                nombreColumna = "IDGIS";
            }
            else if (nombreColumna.ToUpper(CultureInfo.InvariantCulture).Equals("AÑO"))
            {
                nombreColumna = "ANNO";
            }
            return nombreColumna;
        }

        /// <summary>
        /// Adds one field's column to the layer table and to the columns metadata, then writes its
        /// two dictionary names and an attribute row at the next position. It renames NomCamCapa in
        /// the shared object, which does no harm on a repeat call because IDGIS and ANNO map to
        /// themselves.
        /// </summary>
        private void CrearInsertCampoCapa(string rutaSalidaSql, Negocio.Capa ObjCapa, Negocio.CampoCapa ObjCampoCapa)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            int tipo = 0;

            comentario = "--insertamos los ALTER TABLE de columns;";
            ObjCampoCapa.NomCamCapa = CambioNombreColumna(ObjCampoCapa.NomCamCapa);
            // PostgreSQL folds the unquoted name in ALTER TABLE to lower case, so the metadata row
            // records the lower-cased form.
            string nomCol = ObjCampoCapa.NomCamCapa.ToLower(CultureInfo.CurrentCulture);

            // Only the Integer, String and Double codes add a column. For any other code, the
            // dictionary and attribute rows below are still written.
            switch (ObjCampoCapa.TipoDato)
            {
                case "Integer":
                    tipo = 2;
                    insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN " + ObjCampoCapa.NomCamCapa + " integer;";
                    ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                    insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'" + nomCol + "',null,0,0," + tipo + ");";
                    ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                    break;
                // String columns take their size from LongString; for example, 100 gives
                // VARCHAR(100) and a Length of 100.
                case "String":
                    tipo = 3;
                    insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN " + ObjCampoCapa.NomCamCapa + " VARCHAR(" + ObjObtDatos.LongString + ");";
                    ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                    insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'" + nomCol + "'," + ObjObtDatos.LongString + ",null,null," + tipo + ");";
                    ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                    break;
                case "Double":
                    tipo = 2;
                    // The values list below fills Precision and Scale only if LongDouble holds two
                    // comma-separated numbers. For example, "12,2" gives numeric(12,2) here and
                    // Precision 12, Scale 2 in the metadata.
                    insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN " + ObjCampoCapa.NomCamCapa + "  numeric(" + ObjObtDatos.LongDouble + ");";
                    ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                    insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'" + nomCol + "',null," + ObjObtDatos.LongDouble + "," + tipo + ");";
                    ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                    break;
            }


            comentario = "--insertamos en dictionary para los atributes;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','" + EscaparComillas(TruncarLongitudDato(ObjCampoCapa.NombreES, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (CURRVAL('seq_dictionary'),'eu_ES','" + EscaparComillas(TruncarLongitudDato(ObjCampoCapa.NombreEU, 255)) + "'); ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            // The attribute links the dictionary entry just written, the current layer and the
            // last columns row, at one past the layer's highest position.
            insert = "insert into attributes (id, id_alias, id_layer, id_column, position, editable) values (nextval('seq_attributes'),currval('seq_dictionary'),CURRVAL('seq_layers'),CURRVAL('seq_columns'),(select max(position)+1 from attributes where id_layer=currval('seq_layers')),true);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Adds the columns that follow all fields. Code 9 adds a length column, and code 11 adds
        /// area and perimeter columns, each with its metadata, names and attribute row. Every code
        /// then gets the required id_municipio column bound to a fixed domain, and finally a
        /// per-layer sequence. Codes 0 and 7 go straight to id_municipio.
        /// </summary>
        private void CrearInsertCampoCapaIdMun(string rutaSalidaSql, Negocio.Capa ObjCapa, int tipoGeometria)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            int tipo = 0;

            switch (tipoGeometria)
            {
                case 9:
                     tipo = 2;
                     // This column name must match the one CrearInsertQueries adds for code 9.
                     insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN longitud_localgis  numeric(" + ObjObtDatos.LongDouble + ");";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'longitud_localgis',null," + ObjObtDatos.LongDouble + "," + tipo + ");";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

                     insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','Longitud LocalGIS');";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into dictionary (id_vocablo,locale, traduccion) values (CURRVAL('seq_dictionary'),'eu_ES','Luzera LocalGIS'); ";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into attributes (id, id_alias, id_layer, id_column, position, editable) values (nextval('seq_attributes'),currval('seq_dictionary'),CURRVAL('seq_layers'),CURRVAL('seq_columns'),(select max(position)+1 from attributes where id_layer=currval('seq_layers')),true);";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);                    
                     break;
                case 11:
                     tipo = 2;
                     // These two column names must match the ones CrearInsertQueries adds for code
                     // 11.
                     insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN superficie_localgis  numeric(" + ObjObtDatos.LongDouble + ");";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'superficie_localgis',null," + ObjObtDatos.LongDouble + "," + tipo + ");";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

                     insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','Superficie LocalGIS');";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into dictionary (id_vocablo,locale, traduccion) values (CURRVAL('seq_dictionary'),'eu_ES','Azalea LocalGIS'); ";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into attributes (id, id_alias, id_layer, id_column, position, editable) values (nextval('seq_attributes'),currval('seq_dictionary'),CURRVAL('seq_layers'),CURRVAL('seq_columns'),(select max(position)+1 from attributes where id_layer=currval('seq_layers')),true);";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     
                     insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN perimetro_localgis  numeric(" + ObjObtDatos.LongDouble + ");";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'perimetro_localgis',null," + ObjObtDatos.LongDouble + "," + tipo + ");";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

                     insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','Perímetro LocalGIS');";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into dictionary (id_vocablo,locale, traduccion) values (CURRVAL('seq_dictionary'),'eu_ES','Perimetroa LocalGIS'); ";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     insert = "insert into attributes (id, id_alias, id_layer, id_column, position, editable) values (nextval('seq_attributes'),currval('seq_dictionary'),CURRVAL('seq_layers'),CURRVAL('seq_columns'),(select max(position)+1 from attributes where id_layer=currval('seq_layers')),true);";
                     ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
                     break;
            }

            comentario = "--despues de insertar todas las columnas insertamos el idmuncipio que tiene que ser el ultimo en las tablas columns y atributes;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            tipo = 2;
            // id_municipio holds up to five digits and cannot be null.
            insert = "ALTER TABLE " + ObjCapa.NombreCapa + " ADD COLUMN  id_municipio  NUMERIC(5); ALTER TABLE " + ObjCapa.NombreCapa + " ALTER COLUMN id_municipio SET NOT NULL;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into columns (id,id_table,name,\"Length\",\"Precision\",\"Scale\",\"Type\") values (nextval('seq_columns'),CURRVAL('seq_tables'),'id_municipio',null,5,0," + tipo + ");";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            // id_municipio is bound to a fixed domain id.
            insert = "insert into columns_domains (id_domain, id_column, level) values (10068,CURRVAL('seq_columns'),0);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','ID de municipio');  ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into dictionary (id_vocablo,locale, traduccion) values (CURRVAL('seq_dictionary'),'eu_ES','ID de municipio');  ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "insert into attributes (id, id_alias, id_layer, id_column, position, editable) values (nextval('seq_attributes'),currval('seq_dictionary'),CURRVAL('seq_layers'),CURRVAL('seq_columns'),(select max(position)+1 from attributes where id_layer=currval('seq_layers')),true);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);

            comentario = "--CREAMOS LA SECUENCIA DE LA TABLA CUANDO HAYAMOS TEMINADO DE CREARLA\t;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // Example: layer VIALES gets the sequence "public"."seq_VIALES"; the double quotes
            // keep the layer name's letter case.
            insert = " CREATE SEQUENCE \"public\".\"seq_" + ObjCapa.NombreCapa + "\" INCREMENT 1 MINVALUE 1 START 1 CACHE 1;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Builds the layer's select, update, insert and delete templates and stores them in one
        /// queries row. The ?-tokens are written literally into the SQL text. ?1 is the id and ?2
        /// the geometry text in these templates, so field placeholders start at ?3.
        /// </summary>
        private void CrearInsertQueries(string rutaSalidaSql, ArrayList camposQuery, string nombreCapa, int tipoGeometria)
        {
            string insert = string.Empty;
            string select1 = string.Empty;
            string select2 = string.Empty;
            string insertQ = string.Empty;
            string valuesQ = string.Empty;
            string update = string.Empty;
            string setUpdateQ = string.Empty;
            string delete = string.Empty;

            // Measure columns are appended after the schema fields, so they come last and the
            // last-iteration switch below can replace them with computed expressions.
            switch (tipoGeometria)
            {
                case 9:
                    camposQuery.Add("longitud_localgis");
                    break;
                case 11:
                    camposQuery.Add("superficie_localgis");
                    camposQuery.Add("perimetro_localgis");
                    break;
            }

            // The select returns id and the transformed geometry first; the field list from the
            // loop is appended after them.
            select1 = "SELECT  " + nombreCapa + ".id,  transform(" + nombreCapa + ".\"GEOMETRY\", ?T) AS \"GEOMETRY\", ";
            insertQ = "INSERT INTO " + nombreCapa + " (id,\"GEOMETRY\", ";
            update = "UPDATE " + nombreCapa + " SET id=?1,\"GEOMETRY\"=transform(GeometryFromText(text(?2),?S), ?T) ";
            delete = "DELETE FROM " + nombreCapa + " WHERE id =?1";

            // Example for code 7 with fields NOMBRE and TIPO: select2 becomes "capa.NOMBRE,
            // capa.TIPO", insertQ ends with "NOMBRE, TIPO,id_municipio) VALUES (?PK,...", valuesQ
            // becomes "?3,?4,?M)" and setUpdateQ becomes ", NOMBRE=?3, TIPO=?4".
            for (int ind = 0; ind <= camposQuery.Count - 1; ind++)
            {
                select2 = select2 + nombreCapa + "." + camposQuery[ind].ToString();
                insertQ = insertQ + camposQuery[ind].ToString();

                // For every item but the last, a comma goes after it in the select and insert
                // lists and before it in the SET list. The last item instead closes the insert
                // column list with id_municipio and opens the VALUES part.
                if (ind != camposQuery.Count - 1)
                {
                    select2 = select2 + ", ";
                    insertQ = insertQ + ", ";
                    setUpdateQ = setUpdateQ + ", ";
                }
                else if (ind == camposQuery.Count - 1)
                {
                    insertQ = insertQ + ",id_municipio) VALUES (?PK,transform(GeometryFromText(text(?2),?S),?T), ";
                }

                if (ind != camposQuery.Count - 1)
                {
                    // The placeholder number is the item index plus 3, so the first field is ?3.
                    valuesQ = valuesQ + "?" + (ind + 3) + ",";
                    setUpdateQ = setUpdateQ + camposQuery[ind].ToString() + "=?" + (ind + 3);
                }
                else if (ind == camposQuery.Count - 1)
                {
                    switch (tipoGeometria)
                    {
                        case 7:
                            valuesQ = valuesQ + "?" + (ind + 3) + ",?M)";
                            setUpdateQ = setUpdateQ + ", " + camposQuery[ind].ToString() + "=?" + (ind + 3);
                            break;
                        case 9:
                            // For code 9 the last item is longitud_localgis, whose value is
                            // computed from the geometry text, rounded to 2 decimals, instead of
                            // taking a placeholder.
                            valuesQ = valuesQ + " round(length2d(GeometryFromText(?2,?S))::numeric,2),?M)";
                            setUpdateQ = setUpdateQ + ", longitud_localgis = round(length2d(GeometryFromText(?2,?S))::numeric,2) ";
                            break;
                        case 11:
                            // Example for NOMBRE plus the two measure columns: valuesQ "?3,?4,"
                            // and setUpdateQ ", NOMBRE=?3, superficie_localgis=?4" are cut at the
                            // last ? and the last comma to "?3," and ", NOMBRE=?3". The area and
                            // perimeter expressions are then appended in place of both measure
                            // placeholders.
                            valuesQ = valuesQ.Substring(0, valuesQ.LastIndexOf("?", StringComparison.Ordinal));
                            setUpdateQ = setUpdateQ.Substring(0, setUpdateQ.LastIndexOf(",", StringComparison.Ordinal));
                            valuesQ += " round(area2d(GeometryFromText(?2,?S))::numeric,2), round(perimeter(GeometryFromText(?2,?S))::numeric,2) ,?M)";
                            setUpdateQ = setUpdateQ + ", superficie_localgis = round(area2d(GeometryFromText(?2,?S))::numeric,2), perimetro_localgis = round(perimeter(GeometryFromText(?2,?S))::numeric,2) ";
                            break;
                    }                    
                }
            }

            // Selected rows are limited to those whose id_municipio is in ?M, and the update
            // always rewrites id_municipio.
            select1 = select1 + select2 + " FROM " + nombreCapa + " WHERE " + nombreCapa + ".id_municipio IN (?M)";
            insertQ = insertQ + valuesQ;
            update = update + setUpdateQ + " ,id_municipio = ?M  WHERE id=?1";

            // The templates built here use only double quotes, so they fit into the single-quoted
            // literals as they are.
            insert = "INSERT INTO queries( id, id_layer, databasetype, selectquery, updatequery, insertquery, deletequery)  VALUES (NEXTVAL('seq_querys'),CURRVAL('seq_layers'),1,'" + select1 + "', '" + update + "', '" + insertQ + "', '" + delete + "');";

            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Writes the category's two names, taken from configuration, and the domaincategory row
        /// that every later domain in the call references through currval('seq_domaincategory').
        /// </summary>
        private void CrearInsertDomainCategory(string rutaSalidaSql)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            comentario = "-- Para el primer dominio, insertamos también en domaincategory, leyendolo del fichero de configuracion;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            insert = " INSERT INTO dictionary(id_vocablo,locale,traduccion) values(nextval('seq_dictionary'),'es_ES','" + EscaparComillas(ObjObtDatos.NombreDominioES) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = " INSERT INTO dictionary (id_vocablo,locale, traduccion) values (currval('seq_dictionary'),'eu_ES','" + EscaparComillas(ObjObtDatos.NombreDominioEU) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = " INSERT INTO domaincategory (id, id_description) VALUES (nextval('seq_domaincategory'), currval('seq_dictionary'));";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Writes a domain named after the field, links it to the column just added, and writes its
        /// root node of type 4 described by the field's names. CrearInsertValoresDominio later
        /// finds that root by its id_domain and type 4 to attach values under it.
        /// </summary>
        private void CrearInsertDomain(string rutaSalidaSql, CampoCapa ObjCampoCapa, Dominio ObjDominio, string NombreCapa)
        {
            string insert = string.Empty;
            string comentario = string.Empty;
            string textoCapa = string.Empty;
            if (this.AdjuntarNombreCapa.Equals("SI", StringComparison.OrdinalIgnoreCase))
            {
                textoCapa = "_" + NombreCapa;
            }
            else
            {
                textoCapa = "";
            }


            comentario = "-- para insertar los dominios cogemos el ultimo domaincategory insertado, este solo se insertara una vez;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            // Example: field name "Tipo" with the suffix flag on and layer VIALES gives the domain
            // "Tipo_VIALES", cut to 100 characters.
            insert = "insert into Domains (ID, NAME,ID_CATEGORY) values (nextval('seq_domains'),'" + EscaparComillas(TruncarLongitudDato(ObjDominio.NombreDominio + textoCapa, 100)) + "', currval('seq_domaincategory'));";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            comentario = "-- relacionamos la columna y el dominio;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            insert = "insert into columns_domains (id_domain, id_column, level) values (CURRVAL('seq_domains'), CURRVAL('seq_columns'),0); ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            comentario = "\t\t--inicio damos de alta los domainNodes;";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, comentario);
            insert = "\t\tinsert into dictionary(id_vocablo,locale,traduccion) values(nextval('seq_dictionary'),'es_ES','" + EscaparComillas(TruncarLongitudDato(ObjCampoCapa.NombreES, 255)) + "');\t";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "\t\tinsert into dictionary(id_vocablo,locale,traduccion) values(currval('seq_dictionary'),'eu_ES','" + EscaparComillas(TruncarLongitudDato(ObjCampoCapa.NombreEU, 255)) + "');";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "\t\tinsert into domainnodes(id,id_domain,pattern,id_description,type, permissionlevel, parentdomain, id_municipio) ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "\t\t\t\tvalues(nextval('seq_domainnodes'),currval('seq_domains'),null,currval('seq_dictionary'),4,1,null,null);";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Writes one enumeration value as a type-7 domain node whose pattern is the value itself,
        /// with its two dictionary names. Its parent is the type-4 root of the current domain,
        /// found by a subquery. It must follow CrearInsertDomain for the same domain.
        /// </summary>
        private void CrearInsertValoresDominio(string rutaSalidaSql, ValoresDominio ObjValoresDominio)
        {
            string insert = string.Empty;
            insert = "\t\t\tinsert into dictionary(id_vocablo,locale,traduccion) values(nextval('seq_dictionary'),'es_ES','" + EscaparComillas(ObjValoresDominio.NombreValorDominioES) + "');\t";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "\t\t\tinsert into dictionary(id_vocablo,locale,traduccion) values(currval('seq_dictionary'),'eu_ES','" + EscaparComillas(ObjValoresDominio.NombreValorDominioEU) + "');  ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "            insert into domainnodes(id,id_domain,pattern,id_description,type, permissionlevel, parentdomain, id_municipio)  ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
            insert = "\t\t\t\tvalues(nextval('seq_domainnodes'),currval('seq_domains'),'" + EscaparComillas(ObjValoresDominio.Valor) + "',currval('seq_dictionary'),7,null,(SELECT id FROM domainnodes  where id_domain =currval('seq_domains') and \"type\"=4),null); ";
            ObjFichTexto.EscribirTexto(rutaSalidaSql, NombreFicheroSqlSalida, insert);
        }

        /// <summary>
        /// Receives the warnings and errors raised by XmlSchema.Read and discards them, so reading
        /// continues past them.
        /// </summary>
        static void ValidationCallback(Object sender, ValidationEventArgs args)
        {
        }
    }
}

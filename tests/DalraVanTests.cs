/*
 * Runs DalraVan's connection, script-generation and script-execution classes against the local
 * PostgreSQL. ObtenerDatos reads the connection file, Conexion turns it into a DatosConexionBbdd,
 * and ConexionBbdd builds the connection string that the FicheroSql tests pass to LeerFichero.
 * FicheroXsd turns an XSD catalogue into DalraVan.sql. Both it and FicheroSql report problems as
 * lines of DalraVan.log in the output folder. Each test gets its own empty temporary folder as
 * that output, made by the constructor and removed in Dispose.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using DalraVan.Logica;
using DalraVan.Negocio;
using Xunit;

namespace Pruebas
{
    /// <summary>
    /// DalraVan contra el PostgreSQL local (usuario y base de datos dalravan, ver pruebas.sh), con los
    /// ajustes de tests/App.config y el fichero de conexión tests/Datos/DatosConexion.xml.
    /// </summary>
    public class DalraVanTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each instance gets a unique
        /// folder and no test sees another's DalraVan.sql or DalraVan.log.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "dalravan_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Input files are only read from here; the one test that rewrites a file here puts it
        /// back.
        /// </summary>
        private readonly string datos = Path.Combine(ObtenerDatos.CurrentDir, "Datos");

        public DalraVanTests()
        {
            Directory.CreateDirectory(carpeta);
        }

        public void Dispose()
        {
            // Recursive, so generated scripts, logs and the test's own .sql files go with it.
            Directory.Delete(carpeta, true);
        }

        [Fact]
        public void ObtenerDatos_LeeElFicheroYGuardaSoloLaConexion()
        {
            string fichero = Path.Combine(datos, "DatosConexion.xml");
            // GuardaParametros overwrites this file, and Conexion() in the other tests reads it,
            // so the original text is kept and written back in finally even if an assertion fails.
            string original = File.ReadAllText(fichero);
            try
            {
                ObtenerDatos leidos = new ObtenerDatos();
                Assert.Equal(new[] { "127.0.0.1", "5432", "dalravan", "dalravan", "dalravan", "Dominios", "Domeinuak", "si" },
                             new[] { leidos.Servidor, leidos.Puerto, leidos.Database, leidos.Usuario, leidos.Password, leidos.NombreDominioES, leidos.NombreDominioEU, leidos.AdjuntarNombreCapa });
                // LongString 0 no es un entero positivo y LongDouble 10 no lleva coma: valores por defecto.
                Assert.Equal("255", leidos.LongString);
                Assert.Equal("18,2", leidos.LongDouble);

                leidos.Servidor = "servidor";
                leidos.Puerto = "1";
                leidos.Database = "bbdd";
                leidos.Usuario = "usuario";
                leidos.Password = "clave";
                // Writes the file back; a fresh ObtenerDatos then reads the new values to show
                // they were saved.
                leidos.GuardaParametros();

                ObtenerDatos guardados = new ObtenerDatos();
                Assert.Equal(new[] { "servidor", "1", "bbdd", "usuario", "clave" },
                             new[] { guardados.Servidor, guardados.Puerto, guardados.Database, guardados.Usuario, guardados.Password });
                // El resto guarda el texto leído, no los valores por defecto.
                XmlDocument xml = new XmlDocument();
                xml.Load(fichero);
                // So the file still holds 0 and 10, although the properties reported 255 and 18,2.
                Assert.Equal("0", xml.SelectSingleNode("//Parameter[Name='LongString']/Value").InnerText);
                Assert.Equal("10", xml.SelectSingleNode("//Parameter[Name='LongDouble']/Value").InnerText);
            }
            finally
            {
                File.WriteAllText(fichero, original);
            }
        }

        /// <summary>
        /// Reads the file on each call and copies its fields across, with Database going to
        /// NombreBbdd.
        /// </summary>
        private static DatosConexionBbdd Conexion()
        {
            ObtenerDatos leidos = new ObtenerDatos();
            return new DatosConexionBbdd { Servidor = leidos.Servidor, Puerto = leidos.Puerto, NombreBbdd = leidos.Database, Usuario = leidos.Usuario, Password = leidos.Password };
        }

        [Fact]
        public void ConexionBbdd_CadenaYPruebaDeConexion()
        {
            DatosConexionBbdd conexion = Conexion();
            // Each key is written with its own trailing semicolon, in the order Server, Port,
            // Database, User Id, Password.
            Assert.Equal("Server=127.0.0.1;Port=5432;Database=dalravan;User Id=dalravan;Password=dalravan;",
                         new ConexionBbdd(conexion).ObtenerCadenaConexion());
            Assert.True(new ConexionBbdd(conexion).ProbandoConexion());

            conexion.Password = "mala";
            // Assert.False needs a plain false here: if ProbandoConexion threw on the bad
            // password, the test would fail.
            Assert.False(new ConexionBbdd(conexion).ProbandoConexion());
        }

        [Fact]
        public void FicheroXsd_EscribeElScriptDelCatalogo()
        {
            // An empty string means success. The estilos subfolder is never created, so no style
            // file is found, and that produces the one log line checked at the end.
            Assert.Equal("", new FicheroXsd(Path.Combine(datos, "catalogo.xsd"), Path.Combine(carpeta, "estilos"), carpeta).ObtenerDatosEntrada());

            string script = File.ReadAllText(Path.Combine(carpeta, "DalraVan.sql"));
            // The statements chain on sequences: nextval makes a new id and later lines reuse it
            // through currval, so the order of the script's lines matters.
            Assert.Contains("insert into layerfamilies (id_layerfamily,id_name,id_description) values (nextval('seq_layerfamilies'), (SELECT max(id_vocablo) FROM dictionary  where locale ='es_ES' and traduccion='Transporte') ,currval('seq_dictionary'));", script);
            Assert.Contains("INSERT INTO dictionary (id_vocablo,locale, traduccion) values (currval('seq_dictionary'),'eu_ES','Geltokiak_paradas');", script);
            Assert.Contains("insert into layerfamilies_layers_relations (id_layerfamily, id_layer, position) values (currval('seq_layerfamilies'),currval('seq_layers'),1);", script);
            Assert.Contains("INSERT INTO tables (id_table, name, geometrytype, external) VALUES(nextval('seq_tables'),'paradas',7,0);", script);
            Assert.Contains("ALTER TABLE paradas ADD COLUMN IDGIS integer;", script);
            Assert.Contains("ALTER TABLE paradas ADD COLUMN nombre VARCHAR(255);", script);
            // VARCHAR(255) and numeric(18,2) are the same 255 and 18,2 that ObtenerDatos reports
            // as defaults.
            Assert.Contains("ALTER TABLE paradas ADD COLUMN altura  numeric(18,2);", script);
            Assert.Contains("insert into Domains (ID, NAME,ID_CATEGORY) values (nextval('seq_domains'),'Tipo_paradas', currval('seq_domaincategory'));", script);
            Assert.Contains("values(nextval('seq_domainnodes'),currval('seq_domains'),'T',currval('seq_dictionary'),7,null,", script);
            // ?T and ?M stay in the script as placeholders, not values.
            Assert.Contains("SELECT  paradas.id,  transform(paradas.\"GEOMETRY\", ?T) AS \"GEOMETRY\", paradas.IDGIS, paradas.nombre, paradas.altura, paradas.tipo FROM paradas WHERE paradas.id_municipio IN (?M)", script);
            // La actualización de una capa de puntos guarda también su último campo.
            Assert.Contains(", IDGIS=?3, nombre=?4, altura=?5, tipo=?6 ,id_municipio = ?M  WHERE id=?1", script);
            // Sin fichero de estilo de la capa: se anota en el log de la carpeta de salida.
            Assert.Equal(new[] { "No existe el fichero de estilo paradas" }, File.ReadAllLines(Path.Combine(carpeta, "DalraVan.log")));
        }

        [Fact]
        public void FicheroXsd_CapasEnCualquierOrdenSinGeometriaOSinAnotacion()
        {
            Assert.Equal("", new FicheroXsd(Path.Combine(datos, "catalogo2.xsd"), Path.Combine(carpeta, "estilos"), carpeta).ObtenerDatosEntrada());

            string script = File.ReadAllText(Path.Combine(carpeta, "DalraVan.sql"));
            // La capa de polígonos va antes que la anotación de la familia y su anotación lleva documentación.
            Assert.Contains("INSERT INTO tables (id_table, name, geometrytype, external) VALUES(nextval('seq_tables'),'zonas',11,0);", script);
            Assert.Contains("INSERT INTO dictionary (id_vocablo,locale, traduccion) values (nextval('seq_dictionary'),'es_ES','Zonas_zonas');", script);
            // Exactly one such line must exist. Splitting on '\n' means the line has to match with
            // no trailing '\r'.
            Assert.Single(script.Split('\n'), l => l == "ALTER TABLE zonas ADD COLUMN nombre VARCHAR(255);");
            // El tipo Uso tiene una longitud máxima además de sus valores.
            Assert.Contains("values(nextval('seq_domainnodes'),currval('seq_domains'),'J',currval('seq_dictionary'),7,null,", script);
            // El campo sin anotación no es una columna de la capa.
            Assert.DoesNotContain("ADD COLUMN nota", script);
            Assert.DoesNotContain("zonas.nota", script);
            // The area is computed in SQL with round(area2d(...)) in the update itself, not passed
            // as a numbered parameter.
            Assert.Contains("SET id=?1,\"GEOMETRY\"=transform(GeometryFromText(text(?2),?S), ?T) , nombre=?3, uso=?4, superficie_localgis = round(area2d(", script);
            Assert.DoesNotContain("superficie_localgis=?", script);
            // La capa sin geometría, tras la de polígonos, no hereda sus columnas.
            Assert.Contains("ALTER TABLE bancos ADD COLUMN plazas integer;", script);
            Assert.DoesNotContain("ALTER TABLE bancos ADD COLUMN superficie_localgis", script);
            // La capa sin anotación no es una capa: ni tabla ni columnas.
            Assert.DoesNotContain("fuentes", script);
        }

        [Fact]
        public void FicheroSql_EjecutaElScriptYAnotaSoloLosFallos()
        {
            // Only failed statements should reach the log; successful ones leave no line.
            new FicheroSql().LeerFichero(Path.Combine(datos, "script.sql"), carpeta, new ConexionBbdd(Conexion()).ObtenerCadenaConexion());

            string[] log = File.ReadAllLines(Path.Combine(carpeta, "DalraVan.log"));
            Assert.Equal(2, log.Length);
            // The first failure is logged with code -1, the second with PostgreSQL's SQLSTATE
            // 42P01 and its message naming the table.
            Assert.Equal("ERROR:::::-1", log[0]);
            Assert.StartsWith("ERROR:::::42P01", log[1]);
            Assert.Contains("otra_tabla_que_no_existe", log[1]);
        }

        [Fact]
        public void FicheroSql_LineasEnBlancoSentenciasPartidasYUltimaSinPuntoYComa()
        {
            string script = Path.Combine(carpeta, "partido.sql");
            // Covers blank and whitespace-only lines, an INSERT split over two lines, and a final
            // statement without a semicolon. The temporary table lasts only for the session.
            File.WriteAllLines(script, new[] { "CREATE TEMP TABLE partido (id integer, nombre varchar(20));", "", "INSERT INTO partido",
                "VALUES (1, 'uno');", "   ", "SELECT nombre", "FROM partido;", "SELECT * FROM ultima_tabla_que_no_existe" });

            // Runs on another task so a hang turns into a failed assertion after 60 seconds
            // instead of blocking the run.
            Task ejecucion = Task.Run(() => new FicheroSql().LeerFichero(script, carpeta, new ConexionBbdd(Conexion()).ObtenerCadenaConexion()));
            Assert.True(ejecucion.Wait(TimeSpan.FromSeconds(60)), "LeerFichero no termina");

            string[] log = File.ReadAllLines(Path.Combine(carpeta, "DalraVan.log"));
            // A single line shows that the blank lines and the split statements ran cleanly, and
            // that the unterminated last statement was still executed.
            Assert.Single(log);
            Assert.StartsWith("ERROR:::::42P01", log[0]);
            Assert.Contains("ultima_tabla_que_no_existe", log[0]);
        }

        [Fact]
        public void FicheroSql_VacioNoEjecutaNadaEInexistenteSeAnota()
        {
            string cadena = new ConexionBbdd(Conexion()).ObtenerCadenaConexion();
            string vacio = Path.Combine(carpeta, "vacio.sql");
            File.WriteAllText(vacio, "");
            new FicheroSql().LeerFichero(vacio, carpeta, cadena);
            // An empty script writes nothing, not even an empty log file.
            Assert.False(File.Exists(Path.Combine(carpeta, "DalraVan.log")));

            string inexistente = Path.Combine(carpeta, "no_existe.sql");
            // A missing script is not thrown; it becomes one log line that includes the full path.
            new FicheroSql().LeerFichero(inexistente, carpeta, cadena);
            Assert.Equal(new[] { "ERROR:::::No existe el fichero " + inexistente }, File.ReadAllLines(Path.Combine(carpeta, "DalraVan.log")));
        }
    }
}

/*
 * Exercises the two logging entry points against a temporary folder unique to each test instance.
 * Log.GrabarLog returns null on success and otherwise an object holding the error message, while
 * DLLLogs.Log.EscribirLog returns 0 or 1. The tests check the exact line format, that a count of
 * zero touches nothing on disk, that failures come back as results instead of exceptions, and that
 * older log files in the folder are removed by age. xUnit builds a new instance per test, so
 * Dispose deletes that test's folder afterwards.
 */
using System;
using System.IO;
using System.Text;
using MelbeLor;
using Xunit;

namespace Pruebas
{
    public class LogsTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name keeps each test's files apart, so file counts and pruning in one
        /// test never see another test's logs.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "logs_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
        }

        [Fact]
        public void GrabarLog_EscribeUnaLineaEnElFicheroDelDia()
        {
            DateTime fecha = new DateTime(2024, 3, 5, 14, 7, 9, 123);
            // The file name is the application code followed by the date as yyyyMMdd, so 5 March
            // 2024 gives APP20240305.log. The expected line writes the timestamp twice, as the
            // bracketed prefix and as Fecha_Hora, both as dd/MM/yyyy HH:mm:ss.fff, and writes
            // TipoLog.Excepción as E.
            GrabarLogRetorno r = Log.GrabarLog("APP", "DEP", "EQ1", "uwin", "uapp", TipoLog.Excepción, "err", "texto", carpeta, 5, fecha, OrigenFechaHora.Db2);

            Assert.Null(r);
            string[] lineas = File.ReadAllLines(Path.Combine(carpeta, "APP20240305.log"), Encoding.Default);
            Assert.Single(lineas);
            Assert.Equal("<<< 05/03/2024 14:07:09.123 >>> --Aplicación = APP --Departamento = DEP --Equipo = EQ1 --Usuario_Windows = uwin --Usuario_Aplicacion = uapp --Tipo_Error = E --Error = err --Texto_Error = texto --Fecha_Hora = 05/03/2024 14:07:09.123 --Origen_Fecha_Hora = H ", lineas[0]);
        }

        [Fact]
        public void GrabarLog_ConCeroLogsNoEscribe()
        {
            // With a count of 0 the call still reports success, yet the folder is never created.
            Assert.Null(Log.GrabarLog("APP", "D", "E", "U", "A", TipoLog.Log, "e", "t", carpeta, 0, null, OrigenFechaHora.Ninguno));
            Assert.False(Directory.Exists(carpeta));
        }

        [Fact]
        public void GrabarLog_FalloDevuelveElMensaje()
        {
            // La carpeta de logs es un fichero: no se puede crear ni escribir en ella.
            Directory.CreateDirectory(carpeta);
            // Passing an existing file where a folder is expected makes the write fail; only a
            // non-empty message is required, not a particular text.
            string fichero = Path.Combine(carpeta, "fichero");
            File.WriteAllText(fichero, "x");

            GrabarLogRetorno r = Log.GrabarLog("APP", "D", "E", "U", "A", TipoLog.Log, "e", "t", fichero, 3, null, OrigenFechaHora.Ninguno);

            Assert.NotNull(r);
            Assert.False(string.IsNullOrEmpty(r.MensajeError));
        }

        [Fact]
        public void GrabarLog_BorraLosLogsAnterioresAlLimite()
        {
            // Con 3 logs se guardan los de hoy y los dos días anteriores, de cualquier aplicación.
            Directory.CreateDirectory(carpeta);
            string viejo = Path.Combine(carpeta, "OTRA20200101.log");
            string reciente = Path.Combine(carpeta, "OTRA20200102.log");
            File.WriteAllText(viejo, "viejo");
            File.WriteAllText(reciente, "reciente");
            // Both creation and write times are moved back, so the test holds whichever of the two
            // the pruning reads. With 3 logs, 10 days old falls outside the kept days and 1 day
            // old falls inside.
            foreach (var f in new[] { Tuple.Create(viejo, DateTime.Now.AddDays(-10)), Tuple.Create(reciente, DateTime.Now.AddDays(-1)) })
            {
                File.SetCreationTime(f.Item1, f.Item2);
                File.SetLastWriteTime(f.Item1, f.Item2);
            }

            Assert.Null(Log.GrabarLog("APP", "D", "E", "U", "A", TipoLog.Log, "e", "t", carpeta, 3, null, OrigenFechaHora.Ninguno));

            Assert.False(File.Exists(viejo));
            Assert.True(File.Exists(reciente));
            // With a null date the entry goes into today's file, so its name is rebuilt here from
            // DateTime.Now.
            Assert.Contains("--Texto_Error = t ", File.ReadAllText(Path.Combine(carpeta, "APP" + DateTime.Now.ToString("yyyyMMdd") + ".log"), Encoding.Default));
        }

        [Theory]
        [InlineData("E", "--Tipo_Error = E ")]
        [InlineData("L", "--Tipo_Error = L ")]
        [InlineData("T", "--Tipo_Error = T ")]
        [InlineData("X", "--Tipo_Error = (null) ")]
        public void EscribirLog_TraduceElCodigoYDevuelveCero(string codigo, string esperado)
        {
            // EscribirLog takes the type as a one-letter string: E, L and T are written unchanged,
            // and an unknown code such as X is written as (null). Origen_Fecha_Hora is (null) in
            // every case here.
            Assert.Equal(0, DLLLogs.Log.EscribirLog("APP", "D", "E", "U", "A", codigo, "e", "t", carpeta, 2));
            // The folder starts empty and only this call writes to it, so the first file listed is
            // the log just written.
            string linea = File.ReadAllText(Directory.GetFiles(carpeta)[0], Encoding.Default);
            Assert.Contains(esperado, linea);
            Assert.Contains("--Origen_Fecha_Hora = (null) ", linea);
        }

        [Fact]
        public void EscribirLog_DevuelveUnoSiFalla()
        {
            Directory.CreateDirectory(carpeta);
            string fichero = Path.Combine(carpeta, "fichero");
            File.WriteAllText(fichero, "x");
            // The same file-as-folder setup as above; on this entry point the failure shows up as
            // the return value 1.
            Assert.Equal(1, DLLLogs.Log.EscribirLog("APP", "D", "E", "U", "A", "E", "e", "t", fichero, 2));
        }
    }
}

using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Diagnostics;

namespace MelbeLor
{
    /// <summary>
    /// Clase singleton que aloja el objeto para grabar los logs.
    /// </summary>
    internal sealed class Logger : IDisposable
    {
        #region Constantes.
        /// <summary>
        /// These markers and labels set the line layout; anything that reads the files expects them
        /// exactly as written.
        /// </summary>
        private const string ComienzoLinea = "<<<";
        private const string CadenaFecha = ">>>";
        private const string CadenaAplicación = "--Aplicación";
        private const string CadenaDepartamento = "--Departamento";
        private const string CadenaEquipo = "--Equipo";
        private const string CadenaUsuarioWindows = "--Usuario_Windows";
        private const string CadenaUsuarioAplicacion = "--Usuario_Aplicacion";
        private const string CadenaTipoError = "--Tipo_Error";
        private const string CadenaError = "--Error";
        private const string CadenaTextoError = "--Texto_Error";
        private const string CadenaFechaHora = "--Fecha_Hora";
        private const string CadenaOrigenFechaHora = "--Origen_Fecha_Hora";
        /// <summary>
        /// The same format is used for the line prefix and for the caller's FechaHora field, for
        /// example "05/03/2024 14:07:09.123".
        /// </summary>
        private const string FormatoFechaHoraLog = "dd/MM/yyyy HH:mm:ss.fff";
        private const string ValorParámetroNoInformado = "(null)";
        private const string OrigenFechaHoraDb2 = "H";
        private const string OrigenFechaHoraServidorComponentes = "P";
        private const string TipoLogExcepción = "E";
        private const string TipoLogLog = "L";
        private const string TipoLogTraza = "T";
        #endregion

        #region Zona de private.
        /// <summary>
        /// Semáforo para controlar el acceso a los logs.
        /// </summary>
        private static Semaphore semaphore;

        /// <summary>
        /// Este parámetro lo utilizamos para saber si el semáforo se ha reutilizado (es decir, ya se había creado) o no.
        /// </summary>
        private readonly bool semaphoreCreatedNew;

        /// <summary>
        /// Este método se encarga de componer la línea de log a grabar en el fichero.
        /// </summary>
        /// <param name="parámetrosLog">Struct con todos los parámetros del log.</param>
        /// <param name="fechaHora">Fecha y hora del log.</param>
        /// <returns>Línea de log compuesta.</returns>
        private static string GenerarLíneaLog(ParámetrosLog parámetrosLog, DateTime fechaHora)
        {
            // Creamos un objeto StringBuilder para componer la línea de log.
            StringBuilder líneaDeLog = new StringBuilder();

            // Escribimos el comienzo de la línea (unos carácteres especiales para RalreNor), la fecha, la aplicación, el departamento, el equipo, el usuario de Windows y el de la aplicación.
            líneaDeLog.AppendFormat(@"{0} {1} {2} ", ComienzoLinea, fechaHora.ToString(FormatoFechaHoraLog), CadenaFecha)
                    .AppendFormat(@"{0} = {1} ", CadenaAplicación, parámetrosLog.Aplicación)
                    .AppendFormat(@"{0} = {1} ", CadenaDepartamento, parámetrosLog.Departamento)
                    .AppendFormat(@"{0} = {1} ", CadenaEquipo, parámetrosLog.NúmeroEquipo)
                    .AppendFormat(@"{0} = {1} ", CadenaUsuarioWindows, parámetrosLog.UsuarioWindows)
                    .AppendFormat(@"{0} = {1} ", CadenaUsuarioAplicacion, parámetrosLog.UsuarioAplicación);

            // Convertimos el tipo de log de un 'enum' TipoLog a 'string'.
            string tipoLog;
            switch (parámetrosLog.TipoLog)
            {
                case TipoLog.Excepción: tipoLog = TipoLogExcepción; break;
                case TipoLog.Log: tipoLog = TipoLogLog; break;
                case TipoLog.Traza: tipoLog = TipoLogTraza; break;
                default: tipoLog = ValorParámetroNoInformado; break;
            }

            // Escribimos el tipo de log, el mensaje de error y el texto de error del log.
            líneaDeLog
                    .AppendFormat(@"{0} = {1} ", CadenaTipoError, tipoLog)
                    .AppendFormat(@"{0} = {1} ", CadenaError, parámetrosLog.Error)
                    .AppendFormat(@"{0} = {1} ", CadenaTextoError, parámetrosLog.TextoError);

            // Si se ha informado la fecha y hora de la generación del log la escribimos.
            líneaDeLog.AppendFormat(@"{0} = {1} ", CadenaFechaHora, parámetrosLog.FechaHora.HasValue ? parámetrosLog.FechaHora.Value.ToString(FormatoFechaHoraLog) : ValorParámetroNoInformado);

            // Convertimos el origen de la fecha y hora de un 'enum' OrigenFechaHora a 'string'.
            string origenFechaHora;
            switch (parámetrosLog.OrigenFechaHora)
            {
                case OrigenFechaHora.Db2: origenFechaHora = OrigenFechaHoraDb2; break;
                case OrigenFechaHora.ServidorComponentes: origenFechaHora = OrigenFechaHoraServidorComponentes; break;
                default: origenFechaHora = ValorParámetroNoInformado; break;
            }

            // Escribimos el origen de la fecha y hora en la línea de log.
            líneaDeLog.AppendFormat(@"{0} = {1} ", CadenaOrigenFechaHora, origenFechaHora);

            // Retornamos la línea de log compuesta.
            return líneaDeLog.ToString();
        }
        #endregion


        /// <summary>
        /// Private so that instances are only created through Instance.
        /// </summary>
        private Logger(bool semaphoreCreatedNew)
        {
            this.semaphoreCreatedNew = semaphoreCreatedNew;
        }


        #region Zona de métodos públicos.
        /// <summary>
        /// Método utilizado para escribir la línea de log.
        /// </summary>
        /// <param name="parámetrosLog">Struct con todos los parámetros del log.</param>
        public void Log(ParámetrosLog parámetrosLog)
        {
            // Si el número de logs es cero o menor salimos sin hacer nada.
            if (parámetrosLog.NúmeroLogs <= 0)
                return;

            // Esperamos hasta que nos den acceso al semáforo.
            semaphore.WaitOne();

            // The finally releases the semaphore even when the write finally throws; without it,
            // other writers on the machine would block forever.
            try
            {
                // Fecha y hora del log.
                DateTime fechaHora = (parámetrosLog.FechaHora.HasValue) ? parámetrosLog.FechaHora.Value : DateTime.Now;

                // Path completa al fichero de log.
                string pathCompleto = Path.Combine(parámetrosLog.CarpetaLogs, String.Format(@"{0}{1}.log", parámetrosLog.Aplicación, fechaHora.ToString(@"yyyyMMdd")));

                // Controlamos la durabilidad de este bucle.
                bool grabadaLíneaLog = false;
                // The stopwatch limits retries on a busy or locked file to about one second; until
                // then every failure is retried with no pause.
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                do
                {
                    try
                    {
                        // Si la carpeta de logs no existe antes la creamos.
                        if (!Directory.Exists(parámetrosLog.CarpetaLogs))
                            Directory.CreateDirectory(parámetrosLog.CarpetaLogs);

                        // Intentamos ahora acceder al fichero de log con creación y en modo añadir al final del fichero.
                        using (FileStream fileStream = new FileStream(pathCompleto, FileMode.Append, FileAccess.Write, FileShare.None)) // Con 'FileShare.None' conseguimos bloquear el fichero hasta que se cierre. Y así poder continuar con el código una vez que se cierre el 'using'.
                        {
                            // Ahora accedemos al fichero con "Stream Writers" configurados para escribir en codificación ANSI.
                            using (StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default))
                            {
                                // Escribimos la línea en el fichero de log.
                                // <<< [Fecha (y hora) de línea de log].[Línea de texto que se quiere grabar].
                                String líneaDeLog = GenerarLíneaLog(parámetrosLog, fechaHora);
                                // The line carries no escaping, so line breaks inside the error
                                // texts split one event across several file lines.
                                streamWriter.WriteLine(líneaDeLog);

                                // Vaciamos todos los buffers del fichero.
                                streamWriter.Flush();
                                
                                // Indicamos que se ha grabado una línea en el fichero.
                                grabadaLíneaLog = true;
                            }

                            // Borramos los logs antiguos (que excedan del límite de logs).
                            BorrarLogsAntiguos(DateTime.Now, parámetrosLog.CarpetaLogs, parámetrosLog.NúmeroLogs);
                        }
                    }
                    catch
                    {
                        // Si se ha superado el tiempo de espera máximo detenemos la cuenta y salimos con error.
                        if (stopwatch.ElapsedMilliseconds >= 1000)
                        {
                            // The exception is only passed on after at least one second of failed
                            // attempts, and it goes up through the finally that releases the
                            // semaphore.
                            stopwatch.Stop();
                            throw;
                        }
                    }
                } while (!grabadaLíneaLog);
                stopwatch.Stop();
            }
            finally
            {
                // Liberamos el semáforo.
                semaphore.Release();
            }
        }
        #endregion

        #region Getter/Setter.
        /// <summary>
        /// Objeto singleton.
        /// </summary>
        public static Logger Instance
        {
            // The first read opens the named semaphore and keeps it in the static field; the name
            // makes all processes on the machine share one writer slot.
            get
            {
                // Creamos el semáforo en modo nombrado.
                bool semaphoreCreatedNew = false;
                if (semaphore == null)
                    semaphore = new Semaphore(1, 1, @"MelbeLor.Logger_Semaphore", out semaphoreCreatedNew);

                // Esperamos hasta que nos den acceso al semáforo.
                semaphore.WaitOne();

                // The lazy creation is guarded by the same semaphore, so only one Logger is built
                // per process.
                try
                {
                    // Creamos el objeto.
                    if (logger == null)
                        logger = new Logger(semaphoreCreatedNew);
                }
                finally
                {
                    // Liberamos el semáforo.
                    semaphore.Release();
                }

                return logger;
            }
        }
        private static Logger logger;
        #endregion

        #region Otros métodos.
        /// <summary>
        /// Borra los ficheros de log con antigüedad superior al tiempo indicado.
        /// </summary>
        /// <param name="fechaHoraActual">Fecha y hora actual.</param>
        /// <param name="carpetaLogs">Carpeta de logs.</param>
        /// <param name="númeroLogs">Número de logs.</param>
        private static void BorrarLogsAntiguos(DateTime fechaHoraActual, string carpetaLogs, int númeroLogs)
        {
            // With númeroLogs = 3 and today being the 10th, the limit is the 8th, so files from
            // the 8th, 9th and 10th are kept. Callers with zero or less never get here.
            DateTime fechaLimite = fechaHoraActual.Date.AddDays((-1 * (númeroLogs - 1)));

            DirectoryInfo directoryInfo = new DirectoryInfo(carpetaLogs);
            // Every *.log file in the folder is checked, from any application, and the age comes
            // from the creation time, not from the date in the file name.
            foreach (FileInfo fileInfo in directoryInfo.GetFiles(@"*.log"))
            {
                // Si la fecha de creación del fichero de log es anterior a la fecha límite procedemos a borrarlo.
                if (fileInfo.CreationTime.Date < fechaLimite)
                    fileInfo.Delete();
            }
        }
        #endregion

        #region IDispose.
        /// <summary>
        /// Only the instance that first created the named semaphore closes it.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Cerramos la instancia del semáforo.
            // Sin el semáforo, la siguiente lectura de Instance lo vuelve a abrir.
            if (disposing && semaphore != null && semaphoreCreatedNew)
            {
                semaphore.Close();
                semaphore = null;
            }
        }
        public void Dispose()
        {
            // Got a Dispose.
            Dispose(true);

            // Suppress a later finalization.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

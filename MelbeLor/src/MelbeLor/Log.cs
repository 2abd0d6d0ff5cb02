using System;

namespace MelbeLor
{
    /// <summary>
    /// Public entry point for writing logs; errors are returned as data instead of being thrown to
    /// the caller.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Método para grabar logs.
        /// </summary>
        /// <param name="aplicación">Aplicación.</param>
        /// <param name="departamento">Departamento.</param>
        /// <param name="númeroEquipo">Número de equipo.</param>
        /// <param name="usuarioWindows">Usuario de Windows.</param>
        /// <param name="usuarioAplicación">Usuario de la aplicación.</param>
        /// <param name="tipoLog">Tipo de log: Excepción, Log, Traza.</param>
        /// <param name="mensajeError">Mensaje de error pequeño.</param>
        /// <param name="mensajeErrorExtendido">Mensaje de error extendido.</param>
        /// <param name="pathLogs">Path de los logs.</param>
        /// <param name="númeroLogs">Número de días (logs) a mantener.</param>
        /// <param name="fechaHora">Fecha y hora.</param>
        /// <param name="origenFechaHora">Origen de la fecha y hora: H (DB2), P (Servidor Componentes).</param>
        /// <returns>Null si el log se ha grabado correctamente; en caso contrario, los datos del error.</returns>
        public static GrabarLogRetorno GrabarLog(string aplicación, string departamento, string númeroEquipo, string usuarioWindows, string usuarioAplicación, TipoLog tipoLog, string mensajeError, string mensajeErrorExtendido, string pathLogs, int númeroLogs, DateTime? fechaHora, OrigenFechaHora origenFechaHora)
        {
            // Stays null unless the write throws, so the caller gets null on success.
            GrabarLogRetorno resultado = null;

            try
            {
                // Rellenamos el objeto con los parámetros del log.
                ParámetrosLog parámetrosLog = new ParámetrosLog() {
                    Aplicación = aplicación
                    , Departamento = departamento
                    , NúmeroEquipo = númeroEquipo
                    , UsuarioWindows = usuarioWindows
                    , UsuarioAplicación = usuarioAplicación
                    , TipoLog = tipoLog
                    , Error = mensajeError
                    , TextoError = mensajeErrorExtendido
                    , FechaHora = fechaHora
                    , OrigenFechaHora = origenFechaHora
                    , CarpetaLogs = pathLogs
                    , NúmeroLogs = númeroLogs
                };

                // Escribimos en el fichero de log.
                Logger.Instance.Log(parámetrosLog);
            }
            catch (Exception ex)
            {
                // Every exception, including the one raised after the one-second retry in
                // Logger.Log, is turned into message and stack text, so callers never see it
                // thrown.
                resultado = new GrabarLogRetorno();
                resultado.MensajeError = ex.Message;
                resultado.PilaExcepción = ex.StackTrace;
            }

            return resultado;
        }
    }
}

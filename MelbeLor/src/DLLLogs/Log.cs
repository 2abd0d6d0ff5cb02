using MelbeLor;

namespace DLLLogs
{
    /// <summary>
    /// Legacy entry point kept for already compiled C++ callers; it maps their single-letter codes
    /// onto TipoLog and turns the result into an integer status.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Este método se utiliza con los programas en C++ ya compilados.
        /// </summary>
        /// <returns>0 si el log se ha grabado correctamente; 1 en caso contrario.</returns>
        [System.Obsolete("Método obsoleto. Utilice en 'MelbeLor.GrabarLog' en su lugar.")]
        public static int EscribirLog(string pAplicación, string pDepartamento, string pNúmeroEquipo, string pUsuarioWindows, string pUsuarioAplicación, string pCódigoError, string pTextoError, string pErrorTotal, string pPath, int pNúmeroLogs)
        {
            bool lógicoMétodoCorrecto;

            try
            {
                // Convertimos el código de error recibido en una variable del tipo enumerado TipoLog.
                TipoLog vTipoLog;
                switch (pCódigoError)
                {
                    case "E": vTipoLog = TipoLog.Excepción; break;
                    case "L": vTipoLog = TipoLog.Log; break;
                    case "T": vTipoLog = TipoLog.Traza; break;
                    // Any code other than "E", "L" or "T" becomes Ninguno, which the log line
                    // later writes as "(null)".
                    default: vTipoLog = TipoLog.Ninguno; break;
                }

                // Llamamos al método 'GrabarLog'.
                GrabarLogRetorno resultado = MelbeLor.Log.GrabarLog(pAplicación, pDepartamento, pNúmeroEquipo, pUsuarioWindows, pUsuarioAplicación, vTipoLog, pTextoError, pErrorTotal, pPath, pNúmeroLogs, null, OrigenFechaHora.Ninguno);
                // GrabarLog returns null on success, so a non-null result means the line was not
                // written.
                lógicoMétodoCorrecto = resultado == null;
            }
            catch
            {
                lógicoMétodoCorrecto = false;
            }
            
            // 0 means written and 1 means failed, including any exception thrown here.
            return lógicoMétodoCorrecto ? 0 : 1;
        }
    }
}

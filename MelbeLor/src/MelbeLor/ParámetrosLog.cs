/*
 * Carries one entry's values from Log.GrabarLog to Logger.Log, which formats the line, appends it
 * to the day's file and prunes old files.
 */
namespace MelbeLor
{
    internal struct ParámetrosLog
    {
        public string Aplicación { get; set; }
        public string Departamento { get; set; }
        public string NúmeroEquipo { get; set; }
        public string UsuarioWindows { get; set; }
        public string UsuarioAplicación { get; set; }
        public TipoLog TipoLog { get; set; }
        public string Error { get; set; }
        public string TextoError { get; set; }
        /// <summary>
        /// When null, Logger.Log stamps the line and names the file with DateTime.Now, and writes
        /// "(null)" in the Fecha_Hora field.
        /// </summary>
        public System.DateTime? FechaHora { get; set; }
        public OrigenFechaHora OrigenFechaHora { get; set; }
        public string CarpetaLogs { get; set; }
        /// <summary>
        /// Zero or less skips writing; otherwise 3 keeps files created today and the two prior
        /// days.
        /// </summary>
        public int NúmeroLogs { get; set; }
    }
}

namespace MelbeLor
{
    /// <summary>
    /// Tipo de log.
    /// </summary>
    public enum TipoLog
    {
        /// <summary>
        /// Tipo de log no informado.
        /// </summary>
        Ninguno = 0,

        /// <summary>
        /// Excepción.
        /// </summary>
        Excepción = 1,

        /// <summary>
        /// Log.
        /// </summary>
        Log = 2,

        /// <summary>
        /// Traza.
        /// </summary>
        Traza = 3
    }
}

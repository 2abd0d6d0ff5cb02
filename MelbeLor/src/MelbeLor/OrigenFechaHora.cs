namespace MelbeLor
{
    /// <summary>
    /// Ubicación de la fecha y hora de la generación del log.
    /// </summary>
    public enum OrigenFechaHora
    {
        /// <summary>
        /// Fecha y hora no informada.
        /// </summary>
        Ninguno = 0,

        /// <summary>
        /// Fecha y hora del equipo de la BD.
        /// </summary>
        Db2 = 1,

        /// <summary>
        /// Fecha y hora del servidor de los componentes.
        /// </summary>
        ServidorComponentes = 2
    }
}

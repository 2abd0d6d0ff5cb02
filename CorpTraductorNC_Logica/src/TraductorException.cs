using System;

namespace CorpTraductorNC_Negocio
{
	/// <summary>
	/// Excepción que lanza el traductor cuando recibe un código de idioma que no soporta.
	/// </summary>
	[Serializable]
	public class TraductorException : Exception
	{
		public TraductorException(string mensaje) : base(mensaje)
		{
		}
	}
}

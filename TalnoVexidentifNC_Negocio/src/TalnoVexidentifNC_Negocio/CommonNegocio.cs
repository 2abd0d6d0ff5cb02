/*
 * Defines the settings and data objects used by the identification and user-profile screens, the
 * plain menu-access records, and the multilingual menu option types. ParametrosPanIdentif and
 * ParametrosPerfilUsuario take all their appearance settings (colors, paths, flags) through the
 * constructor and expose them read-only. Only ParametrosPanIdentif also has settable members that
 * callers fill after construction: result, user code, key, language, menu access rows and a
 * recordset. TextoMenu maps culture names to text, and OpcionMenu pairs a TextoMenu with an access
 * level; both check their input in the constructor. PerfilItem pairs a profile code with a display
 * name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;

namespace TalnoVexidentifNC_Negocio
{
	/// <summary>
	/// Mixes two kinds of state: readonly fields fixed by the constructor, and the settable members
	/// in the region below, which start at defaults and are filled in later by callers.
	/// </summary>
	public sealed class ParametrosPanIdentif
	{
		private readonly string codAplicacion;

        /// <summary>Color fondo del panel de la izquierda</summary>
		private readonly Color fondo1;
        /// <summary>Color fondo del panel de arriba</summary>
		private readonly Color fondo2;
		/// <summary>Si esta a true, se muestran los 2 logos (castellano e idioma 2 de Comunidades con 2 idiomas), a false solo se muestra el castellano</summary>
		private readonly bool bilingüismo;
		/// <summary>Ruta del fondo propio</summary>
		private readonly string fondoPropio;
		private readonly bool ejecutarNET;

		private readonly Color colorPanel;
		/// <summary>Color gradiente 1 de las opciones de menú</summary>
		private readonly Color color1Titulo;
		/// <summary>Color gradiente 2 de las opciones de menú</summary>
		private readonly Color color2Titulo;
		private readonly Color colorLetraTitulo;
		/// <summary>
		/// Fixed at construction. Nothing in this class links this flag to whether AccesoRecordSet
		/// or the menu arrays get filled.
		/// </summary>
		private readonly bool devolverRecordSet;

		public string CodAplicacion
		{
			get { return codAplicacion; }
		}

        public Color Fondo1
        {
			get { return fondo1; } 
		}

        public Color Fondo2
		{
			get { return fondo2; } 
		}

        public bool Bilingüismo
		{
			get {  return bilingüismo; } 
		}

        public string FondoPropio
		{
			get {  return fondoPropio; } 
		}

        public bool EjecutarNET
		{
			get {  return ejecutarNET; } 
		}

        /// <summary>
        /// Color Panel entero, incluido lo que cubre el <see cref="Fondo1"/> y <see cref="Fondo2"/>.
        /// </summary>
        public Color ColorPanel
        {
            get { return colorPanel; }
        }

        public Color Color1Titulo
        {
            get { return color1Titulo; } 
        }

        public Color Color2Titulo
		{
			get { return color2Titulo; } 
		}

		public Color ColorLetraTitulo
		{
			get { return colorLetraTitulo; } 
		}

        public bool DevolverRecordSet
		{
			get { return devolverRecordSet; } 
		}

        #region Atributos no readonly -------------
		/// <summary>
		/// Starts as "01" and keeps that value until a caller sets it. The class gives the value no
		/// meaning of its own.
		/// </summary>
		private string resultado = "01";
		public string Resultado
		{
			get { return resultado; } 
			set { resultado = value; } 
		}

		/// <summary>
		/// Zero until a caller assigns a user code.
		/// </summary>
		private int codUsuario = 0;
		public int CodUsuario
		{
			get { return codUsuario; } 
			set { codUsuario = value; } 
		}

		/// <summary>
		/// Defaults to an empty string rather than null, so a read before assignment still returns
		/// a usable string.
		/// </summary>
		private string claveUsuario = String.Empty;
		public string ClaveUsuario
		{
			get { return claveUsuario; } 
			set { claveUsuario = value; } 
		}

		/// <summary>
		/// Inside this namespace, WCorpGesAcce resolves to the service data-contract namespace, so
		/// this is the generated EstAcceMenusApMen type and not the plain class of the same name
		/// below. The two types have matching member names but are distinct, so moving rows between
		/// them means copying each field. Null until assigned.
		/// </summary>
		private WCorpGesAcce.EstAcceMenusApMen[] accesoMenusApMen;
		public WCorpGesAcce.EstAcceMenusApMen[] AccesoMenusApMen
		{
			get { return accesoMenusApMen; } 
			set { accesoMenusApMen = value; } 
		}

		/// <summary>
		/// Like AccesoMenusApMen, this uses the generated contract type rather than the plain
		/// EstAcceMenusApMen_NET class in this namespace.
		/// </summary>
		private WCorpGesAcce.EstAcceMenusApMen_NET[] accesoMenusApMen_NET;
		public WCorpGesAcce.EstAcceMenusApMen_NET[] AccesoMenusApMen_NET
		{
			get { return accesoMenusApMen_NET; } 
			set { accesoMenusApMen_NET = value; } 
		}

		/// <summary>
		/// Null until set, unlike claveUsuario, which starts empty.
		/// </summary>
		private string idioma;
		public string Idioma
		{
			get { return idioma; } 
			set { idioma = value; } 
		}

		/// <summary>
		/// The setter stores the reference as given. This class neither copies nor closes the
		/// recordset.
		/// </summary>
		private ADODB.Recordset accesoRecordSet;
		public ADODB.Recordset AccesoRecordSet
		{
			get { return accesoRecordSet; } 
			set { accesoRecordSet = value; } 
		}
        #endregion

		/// <summary>
		/// Six Color parameters come in a row and are assigned by position, so swapping two of them
		/// still compiles but changes which area gets which color. The parameter order also differs
		/// from the field declaration order.
		/// </summary>
		public ParametrosPanIdentif(string codAplicacion,
			Color fondo1, Color fondo2, Color colorPanel, Color color1Titulo, Color color2Titulo, Color colorLetraTitulo,
			bool bilingüismo, string fondoPropio, bool EjecutarNET, bool DevolverRecordSet)
		{
			this.codAplicacion = codAplicacion;

			this.fondo1 = fondo1;
			this.fondo2 = fondo2;
			this.bilingüismo = bilingüismo;
			this.fondoPropio = fondoPropio;
			this.ejecutarNET = EjecutarNET;
			this.colorPanel = colorPanel;
			this.color1Titulo = color1Titulo;
			this.color2Titulo = color2Titulo;
			this.colorLetraTitulo = colorLetraTitulo;
			this.devolverRecordSet = DevolverRecordSet;
		}
	}


	/// <summary>
	/// Plain mutable mirror of the service contract's EstAcceMenusApMen, with public fields and no
	/// change notification.
	/// </summary>
	public class EstAcceMenusApMen
	{
		public string strAplCodi; 
		public short shtPerCodi; 
		public short shtMenCodi; 
		public short shtSumCodi; 
		public string strTipAcces; 
		public string strMenDesc; 
		public string strMenDese; 
		public string strMenPagi; 

		public EstAcceMenusApMen(string pstrAplCodi, short pshtPerCodi, short pshtMenCodi, short pshtSumCodi, string pstrTipAcces, string pstrMenDesc, string pstrMenDese, string pstrMenPagi)
		{
			this.strAplCodi = pstrAplCodi;
			this.shtPerCodi = pshtPerCodi;
			this.shtMenCodi = pshtMenCodi;
			this.shtSumCodi = pshtSumCodi;
			this.strTipAcces = pstrTipAcces;
			this.strMenDesc = pstrMenDesc;
			this.strMenDese = pstrMenDese;
			this.strMenPagi = pstrMenPagi;
		}

		/// <summary>
		/// Sets every string to an empty string and every code to zero, so a default instance has
		/// no null members.
		/// </summary>
		public EstAcceMenusApMen()
		{
			this.strAplCodi = "";
			this.shtPerCodi = 0;
			this.shtMenCodi = 0;
			this.shtSumCodi = 0;
			this.strTipAcces = "";
			this.strMenDesc = "";
			this.strMenDese = "";
			this.strMenPagi = "";
		}
	}


	/// <summary>
	/// Plain mirror of the generated EstAcceMenusApMen_NET. It has five level fields in place of
	/// the single sub-menu code and page of EstAcceMenusApMen.
	/// </summary>
	public class EstAcceMenusApMen_NET
	{
		public string strAplCodi;
		public short shtPerCodi; 
		public short shtIdCodi;
		public string strTipAcces;    
		public short shtNivel01;
		public short shtNivel02;
		public short shtNivel03;
		public short shtNivel04;
		public short shtNivel05;
		public string strMenDesc; 
		public string strMenDese; 
		public string strAccion; 
		
		public EstAcceMenusApMen_NET(string pstrAplCodi, short pshtPerCodi, short pshtIdCodi, string pstrTipAcces, short pshtNivel01, short pshtNivel02, short pshtNivel03, short pshtNivel04, short pshtNivel05, string pstrMenDesc, string pstrMenDese, string pstrAccion)
		{
			this.strAplCodi = pstrAplCodi;
			this.shtPerCodi = pshtPerCodi;
			this.shtIdCodi = pshtIdCodi;
			this.strTipAcces = pstrTipAcces;
			this.shtNivel01 = pshtNivel01;
			this.shtNivel02 = pshtNivel02;
			this.shtNivel03 = pshtNivel03;
			this.shtNivel04 = pshtNivel04;
			this.shtNivel05 = pshtNivel05;
			this.strMenDesc = pstrMenDesc;
			this.strMenDese = pstrMenDese;
			this.strAccion = pstrAccion;
		}

		/// <summary>
		/// As with the other plain record, the strings start empty rather than null.
		/// </summary>
		public EstAcceMenusApMen_NET()
		{
			this.strAplCodi = "";
			this.shtPerCodi = 0;
			this.shtIdCodi = 0;
			this.strTipAcces = "";
			this.shtNivel01 = 0;
			this.shtNivel02 = 0;
			this.shtNivel03 = 0;
			this.shtNivel04 = 0;
			this.shtNivel05 = 0;
			this.strMenDesc = "";
			this.strMenDese = "";
			this.strAccion = "";
		}
	}


	/// <summary>
	/// Representa una celda combobox de los perfiles.
	/// </summary>
    public sealed class PerfilItem
	{
        #region Variables globales ----------
		private readonly string nombre;
		private readonly int codigo;
		#endregion
		#region Constructor ----------
		/// <summary>
		/// Takes the code first, then the name, and stores both unchanged. A null name is accepted.
		/// </summary>
		public PerfilItem(int codigo, string nombre)
		{
			this.nombre = nombre;
			this.codigo = codigo;
		}

		#endregion
        #region Propiedades ----------
		public string Nombre
		{
			get { return nombre; }
		}

        /// <summary> Código del perfil de panel de identificación </summary>
		public int Codigo
		{
			get { return codigo; }
		}
		#endregion

        /// <summary>
        /// List controls that display items through ToString show the profile name, while Codigo
        /// stays available on the selected item.
        /// </summary>
        public override string ToString()
        {
            return nombre;
        }
	}
}


namespace TalnoVexIdentifNC.Negocio
{
    /// <summary>
    /// traducción de una opción de menú
    /// <example>
    /// new TextoMenu(new KeyValuePair&lt;string, string&gt;( "es-ES", "Tratamiento de ciudadanos" ) )
    /// </example>
    /// </summary>
    public sealed class TextoMenu
    {
        /// <summary>
        /// StringDictionary stores keys in lowercase, so culture names are matched without regard
        /// to case: "es-ES" and "ES-es" are the same key.
        /// </summary>
        private readonly StringDictionary datos = new StringDictionary();

        /// <exception cref="ArgumentNullException"><paramref name="values"/></exception>
        public TextoMenu(params KeyValuePair<string, string>[] values)
        {
            if (values == null)
                throw new ArgumentNullException("values");
            // Each pair is checked and added in order, so if a later pair fails, the constructor
            // throws after adding the earlier ones, and no instance is returned.
            foreach (var x in values)
            {
                // Rejects both null and empty text. The key is not checked here;
                // StringDictionary.Add throws ArgumentNullException on a null key.
                if (String.IsNullOrEmpty(x.Value))
                    throw new ArgumentException("El texto debe tener valor.", "values");
                // A repeated culture name throws ArgumentException from StringDictionary.Add,
                // including repeats that differ only in case.
                datos.Add(x.Key, x.Value);
            }
        }

        /// <exception cref="ArgumentNullException">not null <paramref name="nombreCultura"/></exception>
        public string this[string nombreCultura]
        {
            get
            {
                // An empty culture name is also reported as ArgumentNullException.
                if (String.IsNullOrEmpty(nombreCultura))
                    throw new ArgumentNullException("nombreCultura");
                // A culture with no text returns null rather than throwing. For example, a menu
                // built only with "es-ES" gives null for "eu-ES".
                return datos[nombreCultura];
            }
        }
    }


    /// <summary>
    /// Texto and NivelAcceso have private setters that only the constructor uses, so an instance
    /// keeps the values it was built with.
    /// </summary>
    public sealed class OpcionMenu
    {
        public TextoMenu Texto { get; private set; }
        public NivelAccesoMenu NivelAcceso { get; private set; }

        /// <exception cref="ArgumentNullException"><paramref name="texto"/></exception>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="nivelAcceso"/> por cero.</exception>
        public OpcionMenu(TextoMenu texto, NivelAccesoMenu nivelAcceso)
        {
            if (texto == null)
                throw new ArgumentNullException("texto");
            // NivelAccesoMenu.Ninguno is the one value rejected. Any other value of the enum,
            // including one with no named member, is accepted.
            if (nivelAcceso == NivelAccesoMenu.Ninguno)
                throw new ArgumentOutOfRangeException("nivelAcceso");
            Texto = texto;
            NivelAcceso = nivelAcceso;
        }
    }
}


namespace TalnoVexidentifNC_Negocio
{
	/// <summary>
	/// Read-only appearance and context settings. Unlike ParametrosPanIdentif, it has no settable
	/// members, so the language is fixed at construction.
	/// </summary>
	public sealed class ParametrosPerfilUsuario
	{
		#region Variables --------------------
		private readonly string codAplicacion;
		private readonly string tipoAcceso;

		//Color del gradiante del panel
		private readonly Color color1;
		private readonly Color color2;

		//Título de la ventana
		private readonly string titulo;

		private readonly string idioma;
		
		//Ruta de la imagen de fondo
		private readonly string rutaImgFondo;

		//Logo para los listados
		private readonly string logoListado;

		private readonly bool ejecutarNET;

		//Color panel
		private readonly Color colorPanel;

		//Color1 Título
		private readonly Color color1Titulo;

		//Color2 Título
		private readonly Color color2Titulo;

		//Color Letras Título
		private readonly Color colorLetraTitulo;
		#endregion

        #region Propiedades ------------------
		public string CodAplicacion
		{
			get { return codAplicacion; }
		}

		public string TipoAcceso
		{
			get { return tipoAcceso; }
		}

		public Color Color1
		{
			get { return color1; }
		}

		public Color Color2
		{
			get { return color2; }
		}

		public string Titulo
		{
			get { return titulo; }
		}

		public string Idioma
		{
			get { return idioma; }
		}

		public string RutaImgFondo
		{
			get { return rutaImgFondo; }
		}

		public string LogoListado
		{
			get { return logoListado; }
		}

		public bool EjecutarNET
		{
			get { return ejecutarNET; }
		}

        /// <summary>Color Panel</summary>
		public Color ColorPanel
		{
			get { return colorPanel; } 
		}

        /// <summary>Color1 Título</summary>
		public Color Color1Titulo
		{
			get { return color1Titulo; } 
		}

        /// <summary>Color2 Título</summary>
		public Color Color2Titulo
		{
			get { return color2Titulo; } 
		}

        /// <summary>Color Letras Título</summary>
		public Color ColorLetraTitulo
		{
			get { return colorLetraTitulo; } 
		}
        #endregion

		/// <summary>
		/// Arguments are assigned by position: six Colors, then four strings in a row (titulo,
		/// idioma, rutaImgFondo, logoListado). Swapping two of the same type compiles silently. No
		/// argument is checked, so nulls are stored as given.
		/// </summary>
		public ParametrosPerfilUsuario(string codAplicacion, string tipoAcceso, Color color1, Color color2, Color colorPanel, Color color1Titulo, Color color2Titulo, Color colorLetraTitulo,
			string titulo, string idioma, string rutaImgFondo, string logoListado, bool ejecutarNET)
		{
			this.codAplicacion = codAplicacion;
			this.tipoAcceso = tipoAcceso;

			this.color1 = color1;
			this.color2 = color2;

			this.titulo = titulo;

			this.idioma = idioma;
			this.rutaImgFondo = rutaImgFondo;
			this.logoListado = logoListado;
			this.ejecutarNET = ejecutarNET;

			this.colorPanel = colorPanel;
			this.color1Titulo = color1Titulo;
			this.color2Titulo = color2Titulo;
			this.colorLetraTitulo = colorLetraTitulo;
		}
	}
}

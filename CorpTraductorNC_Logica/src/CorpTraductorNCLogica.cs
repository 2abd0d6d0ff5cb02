using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Reflection;
using CorpTraductorNC_DAO;
using CorpTraductorNC_Negocio;

namespace CorpTraductorNC_Logica
{
	public class CorpTraductorNCLogica
	{
		private const string NombreFicheroDefectoEuskera ="Euskera.xml";
		private const string NombreFicheroDefectoInglés ="Ingles.xml";
		private const string NombreFicheroDefectoFrancés = "Frances.xml";
		private const string NombreFicheroDefectoAlemán = "Aleman.xml";
		private const string NombreFicheroDefectoCastellano ="Castellano.xml";

		/// <summary>
		/// El nombre del fichero Xml que se usará por defecto para la traducción dependerá del idioma que nos
		/// llegue.
		/// </summary>
		/// <param name="idioma">Código del idioma seleccionado por el usuario en la Opción: utilidades/Configurar Acceso. </param>
		public static string GetFicheroIdiomaDefecto(string idioma)
		{
			// Each language accepts both a one-letter application code and a two-letter ISO code,
			// such as "E" or "eu". Any other value, including null, throws TraductorException.
			switch (idioma)
			{
				case "E":
				case "eu":
					return NombreFicheroDefectoEuskera;
				case "I":
				case "en":
					return NombreFicheroDefectoInglés ;
				case "F":
				case "fr":
					return NombreFicheroDefectoFrancés ;
				case "D":
				case "de":
					return NombreFicheroDefectoAlemán ;
				case "C":
				case "es":
					return NombreFicheroDefectoCastellano ;
				default:
					throw new TraductorException(String.Format("Idioma {0} no soportado en CorpTraductor", idioma));
			}
		}

		/// <summary>
		/// En Windows Forms el UICulture por defecto es el del sistema operativo (con .Net Framework 4.0 esto se ha cambiado).
		/// Es por esto que se establece el UICulture según el idioma en el que se debe visualizar la aplicación
		/// </summary>
		/// <param name="idioma">Idioma en el que se tiene que visualizar la aplicación</param>
		public static void  EstablecerUICulture(string idioma)
		{
			// This accepts the same codes as GetFicheroIdiomaDefecto, and those two switches must
			// stay in step. An unknown code throws before any culture is changed.
			switch (idioma)
			{
				case "C":
				case "es":
					// Only the UI culture changes here. CurrentCulture, and so number and date
					// formatting, stays at the system setting.
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("es-ES");
					break;
				case "E":
				case "eu":
					Thread.CurrentThread.CurrentUICulture = CrearCultureInfoEuskera();
					break;
				case "I":
				case "en":
					// English is the only case that also sets CurrentCulture, so formatting
					// follows en-GB as well.
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-GB");
					Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-GB");
					break;
				case "F":
				case "fr":
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr-FR");
					break;
				case "D":
				case "de":
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("de-DE");
					break;
				default:
					throw new TraductorException(String.Format("Idioma {0} no soportado en CorpTraductor", idioma));
			}
			
		}
		public static CultureInfo CrearCultureInfoEuskera()
		{
			// Euskera uses the neutral culture "eu" with a date format swapped in. The new
			// DateTimeFormatInfo starts from invariant settings, so only ShortDatePattern is
			// specific. For example, 5 March 2024 shows as 2024/03/05.
			CultureInfo EuskeraCultureInfo = new CultureInfo("eu");
			EuskeraCultureInfo.DateTimeFormat = new DateTimeFormatInfo()
				{
					ShortDatePattern = "yyyy/MM/dd"
				};
			return EuskeraCultureInfo;
		}


		/// <summary>
		/// Traduce el formulario pasado como parámetro utilizando el diccionario pasado como parámetro.
		/// </summary>
		/// <param name="formulario">Formulario a traducir.</param>
		/// <param name="diccionario">Diccionario utilizado para realizar la traducción. (Si es null, el diccionario
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="ficheroDiccionario">Nombre del fichero en .a en el que se encuentra la traducción. (Si es null, la traducción
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="recursos">Si es true, indica que se realizará una traducción utilizando recursos, en caso contrario
		/// la traducción se realizará por Nodos.</param>
		public static void Traducir(Form formulario, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos)
		{
			if (formulario != null)
			{
				// The window title is translated here because the Control overload only translates
				// Text on controls without children, and a form always has children. A null form
				// is ignored silently, while the Control overload throws on null.
				formulario.Text = CorpTraductorNCDAO.Traducir(formulario.Text, diccionario, ficheroDiccionario, recursos);
				Traducir((Control)formulario, diccionario, ficheroDiccionario,recursos);
			}
		}

		/// <summary>
		/// Traduce el control pasado como parámetro utilizando el diccionario pasado como parámetro.
		/// </summary>
		/// <param name="control">Control a traducir.</param>
		/// <param name="diccionario">Diccionario utilizado para realizar la traducción. (Si es null, el diccionario
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="ficheroDiccionario">Nombre del fichero en .a en el que se encuentra la traducción. (Si es null, la traducción
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="recursos">Si es true, indica que se realizará una traducción utilizando recursos, en caso contrario
		/// la traducción se realizará por Nodos.</param>
		public static void Traducir(Control control, Dictionary<string, string> diccionario, string ficheroDiccionario,bool recursos)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}

			Type type = control.GetType();
			bool traducirTexto = true;

			// Dispatch is on the simple type name, not the full name or inheritance. A subclass
			// such as a derived TextBox falls through to the generic text path. UltraGrid and
			// UltraTabControl are reached only by name, with no compile-time reference to their
			// library.
			switch (type.Name)
			{
				// Text boxes and combo boxes hold user data rather than captions, so their Text is
				// left untouched.
				case "TextBox":
					traducirTexto = false;
					break;
				case "ComboBox":
					traducirTexto = false;
					break;
				// A ToolStrip is translated item by item. Its own Text is skipped, and its Items
				// are not walked as child controls.
				case "ToolStrip":
					ToolStrip menuStrip = (ToolStrip)control;
					Traducir(menuStrip, diccionario, ficheroDiccionario,recursos);
					traducirTexto = false;
					break;
				case "UltraGrid":
					TraducirUltraGrid(control, diccionario, ficheroDiccionario,recursos);
					traducirTexto = false;
					break;
				case "UltraTabControl":
					TraducirUltraTabControl(control, diccionario, ficheroDiccionario, recursos);
					traducirTexto = false;
					break;
			}
			
			// Only leaf controls get their Text translated. A container such as a Panel or
			// GroupBox keeps its own Text unchanged, while its children are still visited by the
			// loop below.
			if (traducirTexto && control.Controls.Count == 0)
			{
				// Text is read and written through reflection on the runtime type, so the property
				// that a derived control declares is the one used.
				string text = (string) type.InvokeMember("Text", BindingFlags.GetProperty, null, control, null);
				if (!String.IsNullOrEmpty(text))
				{
					text = CorpTraductorNCDAO.Traducir(text, diccionario, ficheroDiccionario,recursos);
					type.InvokeMember("Text", BindingFlags.SetProperty, null, control, new Object[] { text });
				}
			}
			if (control.Controls.Count > 0)
			{
				foreach (Control contr in control.Controls)
				{
					// The recursion visits every nested control. A ToolStrip found here is
					// dispatched to its own overload above.
					Traducir(contr, diccionario, ficheroDiccionario,recursos);
				}
			}
		}

		private static void TraducirUltraGrid(Control control, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos)
		{
			// Every member below is reached by name through reflection. A renamed or missing
			// member fails at run time with a MissingMethodException rather than at compile time.
			Object DisplayLayout = control.GetType().InvokeMember("DisplayLayout", BindingFlags.GetProperty, null, control, null);
			Type TipoDisplayLayout = DisplayLayout.GetType();
			Object Bands =TipoDisplayLayout.InvokeMember("Bands", BindingFlags.GetProperty, null, DisplayLayout, null);
			Type TipoBands= Bands.GetType();
			int nbandas = (int)TipoBands.InvokeMember("Count", BindingFlags.GetProperty, null, Bands, null);
			// Column header captions are translated in every band, so child bands of a
			// hierarchical grid are covered too.
			for (int i = 0; i < nbandas; i++)
			{
				Object band = TipoBands.InvokeMember("GetItem", BindingFlags.InvokeMethod
					, null, Bands, new Object[]{i});
				Type TipoBanda = band.GetType();
				Object Columns = TipoBanda.InvokeMember("Columns", BindingFlags.GetProperty, null, band, null);
				Type TipoColumns = Columns.GetType();
				int ncolumnas = (int)TipoColumns.InvokeMember("Count", BindingFlags.GetProperty, null, Columns, null);
				for (int j = 0; j < ncolumnas; j++)
				{
					Object columna = TipoColumns.InvokeMember("GetItem", BindingFlags.InvokeMethod
						, null, Columns, new Object[] { j });
					Type TipoColumna = columna.GetType();
					Object Header = TipoColumna.InvokeMember("Header", BindingFlags.GetProperty, null, columna, null);
					Type TipoHeader = Header.GetType();
					string textoColumna =(string)TipoHeader.InvokeMember("Caption", BindingFlags.GetProperty, null, Header, null);
					if (!String.IsNullOrEmpty(textoColumna))
					{
						string traduccion= CorpTraductorNCDAO.Traducir(textoColumna, diccionario, ficheroDiccionario, recursos);
						TipoHeader.InvokeMember("Caption", BindingFlags.SetProperty, null, Header, new Object[] { traduccion });
					}
				}
				

			}
			
			// Value-list entries are translated through DisplayText only, so the underlying data
			// values are left as they were.
			Object Valuelists =TipoDisplayLayout.InvokeMember("ValueLists", BindingFlags.GetProperty, null, DisplayLayout, null);
			
			Type TipoValueLists = Valuelists.GetType();
			int nvaluelists = (int)TipoValueLists.InvokeMember("Count", BindingFlags.GetProperty, null, Valuelists, null);
			for (int i = 0; i < nvaluelists; i++)
			{
				Object valuelist =TipoValueLists.InvokeMember("GetItem", BindingFlags.InvokeMethod
					, null, Valuelists, new Object[] { i });
				Type TipoValueList = valuelist.GetType();
				Object valuelistItems = TipoValueList.InvokeMember("ValueListItems", BindingFlags.GetProperty, null, valuelist, null);
				Type TipoValueListItems = valuelistItems.GetType();
				int nValueListItems = (int)TipoValueListItems.InvokeMember("Count", BindingFlags.GetProperty, null, valuelistItems, null);
				for (int j = 0; j < nValueListItems; j++)
				{
					Object valuelistitem = TipoValueListItems.InvokeMember("GetItem", BindingFlags.InvokeMethod
						, null, valuelistItems, new Object[] { j });
					Type TipoValueListItem = valuelistitem.GetType();
					string displayText = (string)TipoValueListItem.InvokeMember("DisplayText", BindingFlags.GetProperty, null, valuelistitem, null);
					if (!String.IsNullOrEmpty(displayText))
					{
						string traduccion = CorpTraductorNCDAO.Traducir(displayText, diccionario, ficheroDiccionario, recursos);
						TipoValueListItem.InvokeMember("DisplayText", BindingFlags.SetProperty, null, valuelistitem, new Object[] { traduccion });
					}
				}
				
			}

		}
		private static void TraducirUltraTabControl(Control control, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos)
		{
			Object Tabs = control.GetType().InvokeMember("Tabs", BindingFlags.GetProperty, null, control, null);
			Type TipoTabs = Tabs.GetType();
			int ntabs = (int)TipoTabs.InvokeMember("Count", BindingFlags.GetProperty, null, Tabs, null);
			for (int i = 0; i < ntabs; i++)
			{
				Object tab = TipoTabs.InvokeMember("GetItem", BindingFlags.InvokeMethod
					, null, Tabs, new Object[]{i});
				Type TipoTab= tab.GetType();
				string text = (string)TipoTab.InvokeMember("Text", BindingFlags.GetProperty, null, tab, null);
				// Unlike the other paths, a tab's text is passed to the lookup even when it is
				// null or empty.
				TipoTab.InvokeMember("Text", BindingFlags.SetProperty, null, tab, new Object[] { CorpTraductorNCDAO.Traducir(text, diccionario, ficheroDiccionario, recursos) });

			}
			
		}

		/// <summary>
		/// Traduce el menú por formularios pasado como parámetro utilizando el diccionario pasado como parámetro.
		/// </summary>
		/// <param name="menuStrip">Menú a traducir.</param>
		/// <param name="diccionario">Diccionario utilizado para realizar la traducción. (Si es null, el diccionario
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="ficheroDiccionario">Nombre del fichero en .a en el que se encuentra la traducción. (Si es null, la traducción
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="recursos">Si es true, indica que se realizará una traducción utilizando recursos, en caso contrario
		/// la traducción se realizará por Nodos.</param>
		public static void Traducir(ToolStrip menuStrip, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos)
		{
			if (menuStrip != null)
			{
				foreach (ToolStripItem item in menuStrip.Items)
				{
					ToolStripMenuItem menuItem = item as ToolStripMenuItem;
					if (menuItem != null)
					{
						Traducir(menuItem, diccionario, ficheroDiccionario, recursos);
					}
				}
			}
		}

		static void Traducir(ToolStripDropDownItem item, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos)
		{
			if (item != null)
			{
				// This instance is created only so its type can be compared against below.
				ToolStripMenuItem itm = new ToolStripMenuItem();
				item.Text = CorpTraductorNCDAO.Traducir(item.Text, diccionario, ficheroDiccionario, recursos);
				item.ToolTipText = CorpTraductorNCDAO.Traducir(item.ToolTipText, diccionario, ficheroDiccionario, recursos);
				foreach (ToolStripItem itemDrop in item.DropDownItems)
				{
					// Only items whose exact type is ToolStripMenuItem are descended into.
					// Separators, combo boxes and subclasses of ToolStripMenuItem are skipped.
					if(object.ReferenceEquals(itemDrop.GetType(), itm.GetType()))
					{
						// Each matching item is found again among the sibling items, by reference
						// and not by Name, so siblings that share a Name (an empty one, or a
						// separator's) are each translated once.
						for (int i = 0; i < item.DropDownItems.Count; i++)
						{
							if (item.DropDownItems[i] == itemDrop)
							{
								ToolStripMenuItem item1 = (ToolStripMenuItem)item.DropDownItems[i];
								Traducir(item1, diccionario, ficheroDiccionario, recursos);
							}
						}
					}
					
				}
			}
			
		}

		

		/// <summary>
		/// Traduce el texto del tooltip de los controles del formulario
		/// </summary>
		/// <param name="control">Control del formulario</param>
		/// <param name="diccionario">Diccionario utilizado para realizar la traducción. (Si es null, el diccionario
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="ficheroDiccionario">Nombre del fichero en .a en el que se encuentra la traducción. (Si es null, la traducción
		/// se buscará en "CorpTraductorNC_DAO" Project.)</param>
		/// <param name="recursos">Si es true, indica que se realizará una traducción utilizando recursos, en caso contrario
		/// la traducción se realizará por Nodos.</param>
		public static void Traducir(ToolTip tooltip, Control control, Dictionary<string, string> diccionario, string ficheroDiccionario, bool recursos)
		{
			// This walks the whole control tree and translates the tooltip of every control
			// registered with this ToolTip. Neither tooltip nor control is checked for null.
			string textoTooltip = tooltip.GetToolTip(control);
			if (!String.IsNullOrEmpty(textoTooltip))
			{
				string textotraducido = CorpTraductorNCDAO.Traducir(textoTooltip, diccionario, ficheroDiccionario, recursos);
				tooltip.SetToolTip(control, textotraducido);
			}
			foreach (Control contr in control.Controls)
			{
				Traducir(tooltip, contr, diccionario, ficheroDiccionario, recursos);
			}
		}
	}
}

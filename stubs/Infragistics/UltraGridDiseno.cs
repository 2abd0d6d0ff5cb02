// Sustituto (stand-in) de la biblioteca comercial de controles de Windows Forms, que no se sirve:
// escrito a partir de lo que llama el código del proyecto. Diseño de la rejilla: bandas, columnas,
// listas de valores y ajustes.
using System.Collections.Generic;
using System.Data;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Diseño de la rejilla (DisplayLayout).</summary>
    public class DisenoGrid
    {
        internal DisenoGrid(UltraGrid grid)
        {
            Override = new AjustesGrid(grid);
            Rows = new FilasGrid(grid);
        }

        public Bandas Bands { get; } = new Bandas();
        public ListasValores ValueLists { get; } = new ListasValores();
        public FilasGrid Rows { get; }
        public AjustesGrid Override { get; }

        // Valores que solo se guardan.
        public Appearance Appearance { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public AjustesFilasVacias EmptyRowSettings { get; } = new AjustesFilasVacias();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
    }

    /// <summary>
    /// Ajustes de todas las bandas (Override). AllowUpdate False deja las celdas de solo lectura y
    /// HeaderClickAction SortMulti deja ordenar pulsando la cabecera; lo demás solo se guarda.
    /// </summary>
    public class AjustesGrid
    {
        private readonly UltraGrid grid;
        private DefaultableBoolean allowUpdate;

        internal AjustesGrid(UltraGrid grid)
        {
            this.grid = grid;
        }

        public DefaultableBoolean AllowUpdate
        {
            get { return allowUpdate; }
            set
            {
                allowUpdate = value;
                grid.AplicarEdicion();
            }
        }

        public HeaderClickAction HeaderClickAction { get; set; }

        public Appearance AddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Appearance EditCellAppearance { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public SelectType SelectTypeRow { get; set; }
    }

    public class AjustesFilasVacias
    {
        public EmptyRowStyle Style { get; set; }
    }

    public class Bandas : Coleccion<Banda>
    {
        internal void Limpiar()
        {
            elementos.Clear();
        }

        internal void Anadir(Banda banda)
        {
            elementos.Add(banda);
        }

        // La primera columna con esa clave de todas las bandas: la que da cabecera, ancho y
        // visibilidad a la columna de la vista.
        internal Columna Primera(string key)
        {
            foreach (Banda banda in elementos)
            {
                if (banda.Columns[key] != null) return banda.Columns[key];
            }
            return null;
        }
    }

    /// <summary>Una banda por tabla: sus columnas y la relación que la cuelga de la banda madre.</summary>
    public class Banda
    {
        internal readonly UltraGrid Grid;
        internal readonly List<KeyValuePair<DataRelation, Banda>> Hijas = new List<KeyValuePair<DataRelation, Banda>>();

        internal Banda(UltraGrid grid, DataTable tabla)
        {
            Grid = grid;
            Columns = new Columnas();
            foreach (DataColumn columna in tabla.Columns)
            {
                Columns.Anadir(new Columna(this, columna));
            }
        }

        public Columnas Columns { get; }
    }

    public class Columnas : Coleccion<Columna>
    {
        public Columna this[string key]
        {
            get { return elementos.Find(c => c.Key == key); }
        }

        internal void Anadir(Columna columna)
        {
            elementos.Add(columna);
        }
    }

    /// <summary>Columna de una banda; sus cambios se ven en la rejilla en el momento.</summary>
    public class Columna
    {
        internal readonly Banda Banda;
        internal readonly string Key;
        internal readonly System.Type Tipo;
        private bool hidden;
        private int width = 100;
        private ValueList valueList;

        internal Columna(Banda banda, DataColumn columna)
        {
            Banda = banda;
            Key = columna.ColumnName;
            Tipo = columna.DataType;
            Header = new Cabecera(this, Key);
        }

        public Cabecera Header { get; }

        // Se guarda; la lista desplegable la da ValueList.
        public ColumnStyle Style { get; set; }

        public bool Hidden
        {
            get { return hidden; }
            set
            {
                hidden = value;
                Banda.Grid.AplicarColumna(this);
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                Banda.Grid.AplicarColumna(this);
            }
        }

        /// <summary>Con lista, la celda se edita con un desplegable de sus DisplayText y guarda el DataValue.</summary>
        public ValueList ValueList
        {
            get { return valueList; }
            set
            {
                valueList = value;
                Banda.Grid.AplicarColumna(this);
                Banda.Grid.RellenarCeldas(this);
            }
        }

        // Ancho cambiado por el usuario en la vista.
        internal void AnchoVista(int ancho)
        {
            width = ancho;
        }
    }

    public class Cabecera
    {
        private readonly Columna columna;
        private string caption;

        internal Cabecera(Columna columna, string caption)
        {
            this.columna = columna;
            this.caption = caption;
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                columna.Banda.Grid.AplicarColumna(columna);
            }
        }
    }
}

// Sustituto (stand-in) de la biblioteca comercial de controles de Windows Forms, que no se sirve:
// escrito a partir de lo que llama el código del proyecto. Filas y celdas de la rejilla y sus sucesos.
using System;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Filas de la primera banda en el orden en que se ven (tras ordenar por una cabecera, en ese
    /// orden). Las filas hijas van debajo de su madre en la vista, pero no cuentan aquí.
    /// </summary>
    public class FilasGrid
    {
        private readonly UltraGrid grid;

        internal FilasGrid(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return grid.FilasPrimeraBanda().Count; }
        }

        public UltraGridRow this[int indice]
        {
            get { return grid.FilasPrimeraBanda()[indice]; }
        }
    }

    /// <summary>Fila de la rejilla: la fila de datos de su banda y la fila que la muestra.</summary>
    public class UltraGridRow
    {
        internal readonly Banda Banda;
        internal readonly DataRow Datos;
        internal readonly int Nivel;
        internal DataGridViewRow Vista;

        internal UltraGridRow(Banda banda, DataRow datos, int nivel)
        {
            Banda = banda;
            Datos = datos;
            Nivel = nivel;
            Cells = new Celdas(this);
        }

        public Celdas Cells { get; }

        public bool Selected
        {
            get { return Vista.Selected; }
            set
            {
                if (value) Vista.DataGridView.ClearSelection();
                Vista.Selected = value;
            }
        }

        /// <summary>La hace fila activa (ActiveRow) poniendo en ella la celda actual.</summary>
        public void Activate()
        {
            foreach (DataGridViewCell celda in Vista.Cells)
            {
                if (celda.Visible)
                {
                    Vista.DataGridView.CurrentCell = celda;
                    return;
                }
            }
        }
    }

    /// <summary>Celdas de una fila, por clave de columna o por su posición en la banda.</summary>
    public class Celdas
    {
        private readonly UltraGridRow fila;

        internal Celdas(UltraGridRow fila)
        {
            this.fila = fila;
        }

        public Celda this[string key]
        {
            get { return new Celda(fila, fila.Banda.Columns[key].Key); }
        }

        public Celda this[int indice]
        {
            get { return new Celda(fila, fila.Banda.Columns[indice].Key); }
        }
    }

    /// <summary>Celda: su Value es el valor guardado en la fila de datos (el DataValue si hay lista).</summary>
    public class Celda
    {
        private readonly UltraGridRow fila;
        private readonly string key;

        internal Celda(UltraGridRow fila, string key)
        {
            this.fila = fila;
            this.key = key;
        }

        public object Value
        {
            get { return fila.Datos[key]; }
        }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(DisenoGrid layout)
        {
            Layout = layout;
        }

        public DisenoGrid Layout { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
    }

    public class CellEventArgs : EventArgs
    {
    }
}

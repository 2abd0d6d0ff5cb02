// Sustituto (stand-in) de la biblioteca comercial de controles de Windows Forms, que no se sirve:
// escrito a partir de lo que llama el código del proyecto. Rejilla sobre un DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Rejilla enlazada a un UltraDataSource o a un DataSet: una banda por tabla, empezando por la
    /// primera y bajando por sus relaciones; cada fila hija se ve sangrada debajo de su madre. La
    /// muestra un DataGridView; los datos se leen y se guardan en las filas de las tablas.
    /// </summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView vista = new DataGridView();
        private object dataSource;
        private bool rellenando;
        private int actualizando;

        public UltraGrid()
        {
            DisplayLayout = new DisenoGrid(this);
            vista.Dock = DockStyle.Fill;
            vista.AllowUserToAddRows = false;
            vista.AllowUserToDeleteRows = false;
            vista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            vista.MultiSelect = false;
            // Contexto de enlace propio: si lo creara el formulario al pedirlo la primera celda
            // desplegable, la vista volvería a enlazarse y cerraría esa edición (así pasa en Mono).
            vista.BindingContext = new BindingContext();
            vista.CellClick += vista_CellClick;
            vista.CellDoubleClick += vista_CellDoubleClick;
            vista.EditingControlShowing += vista_EditingControlShowing;
            vista.CellValueChanged += vista_CellValueChanged;
            vista.ColumnWidthChanged += vista_ColumnWidthChanged;
            Controls.Add(vista);
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event CellEventHandler AfterCellUpdate;

        public DisenoGrid DisplayLayout { get; }

        public FilasGrid Rows
        {
            get { return DisplayLayout.Rows; }
        }

        /// <summary>La fila de la celda actual, o null si no hay ninguna.</summary>
        public UltraGridRow ActiveRow
        {
            get { return vista.CurrentRow == null ? null : (UltraGridRow)vista.CurrentRow.Tag; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                DataBind();
            }
        }

        /// <summary>
        /// Rehace bandas, columnas y filas desde el origen de datos; las columnas vuelven a tener su
        /// clave como cabecera. Lanza InitializeLayout con las bandas hechas y antes de las filas.
        /// </summary>
        public void DataBind()
        {
            bool antes = rellenando;
            rellenando = true;
            try
            {
                vista.Rows.Clear();
                vista.Columns.Clear();
                DisplayLayout.Bands.Limpiar();
                DataSet datos = dataSource as DataSet;
                DataTable tabla = dataSource is UltraDataSource ? ((UltraDataSource)dataSource).Tabla
                    : datos != null && datos.Tables.Count > 0 ? datos.Tables[0] : null;
                if (tabla == null) return;

                Banda primera = AnadirBanda(tabla);
                if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));

                Bandas bandas = DisplayLayout.Bands;
                for (int b = 0; b < bandas.Count; b++)
                {
                    for (int c = 0; c < bandas[b].Columns.Count; c++)
                    {
                        Columna columna = bandas[b].Columns[c];
                        if (vista.Columns.Contains(columna.Key)) continue;
                        vista.Columns.Add(new DataGridViewTextBoxColumn { Name = columna.Key, ValueType = columna.Tipo });
                        AplicarColumna(columna);
                    }
                }
                foreach (DataRow fila in tabla.Rows)
                {
                    AnadirFila(primera, fila, 0);
                }
                AplicarEdicion();
            }
            finally
            {
                rellenando = antes;
            }
        }

        public void BeginUpdate()
        {
            if (actualizando++ == 0) vista.SuspendLayout();
        }

        public void EndUpdate()
        {
            if (actualizando > 0 && --actualizando == 0)
            {
                vista.ResumeLayout();
                vista.Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal List<UltraGridRow> FilasPrimeraBanda()
        {
            var filas = new List<UltraGridRow>();
            foreach (DataGridViewRow fila in vista.Rows)
            {
                if (((UltraGridRow)fila.Tag).Nivel == 0) filas.Add((UltraGridRow)fila.Tag);
            }
            return filas;
        }

        // Cabecera, ancho, visibilidad y orden de la columna de la vista salen de la primera banda
        // que tiene esa clave. Se ordena pulsando la cabecera con SortMulti y una sola banda (con
        // varias se rompería el árbol), salvo en columnas con lista.
        internal void AplicarColumna(Columna columna)
        {
            if (!vista.Columns.Contains(columna.Key) || DisplayLayout.Bands.Primera(columna.Key) != columna) return;
            DataGridViewColumn c = vista.Columns[columna.Key];
            c.Visible = !columna.Hidden;
            c.Width = columna.Width;
            c.HeaderText = columna.Header.Caption;
            bool ordenable = DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti
                             && DisplayLayout.Bands.Count == 1 && columna.ValueList == null;
            c.SortMode = ordenable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        internal void AplicarEdicion()
        {
            vista.ReadOnly = DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
        }

        // Vuelve a poner las celdas de la columna en las filas de su banda (al cambiarle la lista).
        internal void RellenarCeldas(Columna columna)
        {
            if (!vista.Columns.Contains(columna.Key)) return;
            bool antes = rellenando;
            rellenando = true;
            foreach (DataGridViewRow fila in vista.Rows)
            {
                if (((UltraGridRow)fila.Tag).Banda == columna.Banda) PonerCelda((UltraGridRow)fila.Tag, columna);
            }
            rellenando = antes;
        }

        private Banda AnadirBanda(DataTable tabla)
        {
            var banda = new Banda(this, tabla);
            DisplayLayout.Bands.Anadir(banda);
            foreach (DataRelation relacion in tabla.ChildRelations)
            {
                banda.Hijas.Add(new KeyValuePair<DataRelation, Banda>(relacion, AnadirBanda(relacion.ChildTable)));
            }
            return banda;
        }

        // La fila, y detrás sus hijas de cada relación, sangradas un paso más por nivel.
        private void AnadirFila(Banda banda, DataRow datos, int nivel)
        {
            var fila = new UltraGridRow(banda, datos, nivel);
            fila.Vista = vista.Rows[vista.Rows.Add()];
            fila.Vista.Tag = fila;
            fila.Vista.DefaultCellStyle.Padding = new Padding(nivel * 20, 0, 0, 0);
            for (int c = 0; c < banda.Columns.Count; c++)
            {
                PonerCelda(fila, banda.Columns[c]);
            }
            foreach (KeyValuePair<DataRelation, Banda> hija in banda.Hijas)
            {
                foreach (DataRow datosHija in datos.GetChildRows(hija.Key))
                {
                    AnadirFila(hija.Value, datosHija, nivel + 1);
                }
            }
        }

        // Sin lista la celda muestra el valor; con lista es un desplegable de sus elementos que
        // muestra el DisplayText del elemento cuyo DataValue es el valor (nada si no hay ninguno).
        private void PonerCelda(UltraGridRow fila, Columna columna)
        {
            int indice = vista.Columns[columna.Key].Index;
            object valor = fila.Datos[columna.Key];
            if (columna.ValueList == null)
            {
                if (fila.Vista.Cells[indice] is DataGridViewComboBoxCell) fila.Vista.Cells[indice] = new DataGridViewTextBoxCell();
                fila.Vista.Cells[indice].Value = valor;
                return;
            }
            var lista = new DataGridViewComboBoxCell { ValueType = typeof(ValueListItem) };
            for (int i = 0; i < columna.ValueList.ValueListItems.Count; i++)
            {
                lista.Items.Add(columna.ValueList.ValueListItems[i]);
            }
            fila.Vista.Cells[indice] = lista;
            lista.Value = columna.ValueList.Buscar(e => Equals(e.DataValue, valor));
        }

        // Un clic en una celda con lista, si se puede editar, abre el desplegable.
        private void vista_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || vista.ReadOnly || !(vista[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)) return;
            vista.BeginEdit(true);
            ComboBox lista = vista.EditingControl as ComboBox;
            if (lista == null) return;
            lista.SelectedItem = vista.CurrentCell.Value;
            lista.DroppedDown = true;
        }

        private void vista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs());
        }

        // Lo que el usuario elige en un desplegable se guarda en cuanto lo elige.
        private void vista_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox lista = e.Control as ComboBox;
            if (lista == null) return;
            lista.SelectionChangeCommitted -= lista_SelectionChangeCommitted;
            lista.SelectionChangeCommitted += lista_SelectionChangeCommitted;
        }

        // Se termina después de que la lista se cierre: quitarle antes el control la deja a medias.
        // Bajo Mono la lista se queda con el ratón al cerrarse; sin soltarlo, el clic siguiente se pierde.
        private void lista_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Control lista = (Control)sender;
            vista.BeginInvoke(new Action(() =>
            {
                vista.EndEdit();
                lista.Capture = false;
            }));
        }

        // Lo editado va a la fila de datos y, si cambia, se avisa con AfterCellUpdate. De un
        // desplegable llega el elemento elegido o su texto (Mono): se guarda su DataValue y la celda
        // vuelve a tener el elemento.
        private void vista_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (rellenando || e.RowIndex < 0) return;
            UltraGridRow fila = (UltraGridRow)vista.Rows[e.RowIndex].Tag;
            Columna columna = fila.Banda.Columns[vista.Columns[e.ColumnIndex].Name];
            if (columna == null) return;
            DataGridViewCell celda = vista[e.ColumnIndex, e.RowIndex];
            object valor = celda.Value ?? DBNull.Value;
            if (columna.ValueList != null)
            {
                ValueListItem elemento = columna.ValueList.Buscar(i => i == valor || i.DisplayText == valor as string);
                valor = elemento == null ? DBNull.Value : elemento.DataValue;
                rellenando = true;
                celda.Value = elemento;
                rellenando = false;
            }
            if (Equals(fila.Datos[columna.Key], valor)) return;
            fila.Datos[columna.Key] = valor;
            if (AfterCellUpdate != null) AfterCellUpdate(this, new CellEventArgs());
        }

        private void vista_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Columna columna = DisplayLayout.Bands.Primera(e.Column.Name);
            if (columna != null) columna.AnchoVista(e.Column.Width);
        }
    }
}

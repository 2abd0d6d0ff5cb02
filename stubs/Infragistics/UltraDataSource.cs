// Sustituto (stand-in) de la biblioteca comercial de controles de Windows Forms, que no se sirve:
// escrito a partir de lo que llama el código del proyecto. Fuente de datos en memoria de la rejilla.
using System;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>
    /// Fuente de datos de una sola banda: columnas con clave y tipo, y filas en memoria. Guarda los
    /// datos en una DataTable, que es lo que enlaza la rejilla.
    /// </summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        internal readonly DataTable Tabla = new DataTable();

        public UltraDataSource(IContainer container)
        {
            container.Add(this);
            Band = new BandaDatos(Tabla);
            Rows = new FilasDatos(Tabla);
        }

        public BandaDatos Band { get; }
        public FilasDatos Rows { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BandaDatos
    {
        internal BandaDatos(DataTable tabla)
        {
            Columns = new ColumnasDatos(tabla);
        }

        public ColumnasDatos Columns { get; }
    }

    public class ColumnasDatos
    {
        private readonly DataTable tabla;

        internal ColumnasDatos(DataTable tabla)
        {
            this.tabla = tabla;
        }

        public void AddRange(object[] columnas)
        {
            foreach (UltraDataColumn columna in columnas)
            {
                tabla.Columns.Add(columna.Key, columna.DataType);
            }
        }
    }

    /// <summary>Columna con su clave; de tipo string si no se le pone otro DataType.</summary>
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        internal string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public class FilasDatos
    {
        private readonly DataTable tabla;

        internal FilasDatos(DataTable tabla)
        {
            this.tabla = tabla;
        }

        public int Count
        {
            get { return tabla.Rows.Count; }
        }

        // El argumento no cambia nada aquí: no hay sucesos de fila que lanzar.
        public UltraDataRow Add(bool lanzarSucesos)
        {
            DataRow fila = tabla.NewRow();
            tabla.Rows.Add(fila);
            return new UltraDataRow(fila);
        }

        public void Clear()
        {
            tabla.Rows.Clear();
        }
    }

    /// <summary>Fila de la fuente de datos: sus valores por clave de columna y su posición.</summary>
    public class UltraDataRow
    {
        private readonly DataRow fila;

        internal UltraDataRow(DataRow fila)
        {
            this.fila = fila;
        }

        public object this[string key]
        {
            get { return fila[key]; }
            set { fila[key] = value; }
        }

        public int Index
        {
            get { return fila.Table.Rows.IndexOf(fila); }
        }
    }
}

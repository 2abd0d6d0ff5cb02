// Sustituto (stand-in) de la biblioteca comercial de controles de Windows Forms, que no se sirve:
// escrito a partir de lo que llama el código del proyecto. Listas de valores de la rejilla y la
// colección en que se apoyan todas las suyas.
using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
    /// <summary>
    /// Colección de solo lectura por posición. Count y GetItem(int) son los miembros que el
    /// traductor alcanza por reflexión.
    /// </summary>
    public class Coleccion<T>
    {
        protected readonly List<T> elementos = new List<T>();

        public int Count
        {
            get { return elementos.Count; }
        }

        public T this[int indice]
        {
            get { return elementos[indice]; }
        }

        public T GetItem(int indice)
        {
            return elementos[indice];
        }
    }

    /// <summary>Lista de valores: cada elemento guarda un DataValue y muestra su DisplayText.</summary>
    public class ValueList
    {
        // El número que pone el diseñador solo identifica la lista; no se usa.
        public ValueList(int identificador)
        {
        }

        public string Key { get; set; }
        public ElementosLista ValueListItems { get; } = new ElementosLista();

        // El primer elemento que cumple la condición, o null si ninguno la cumple.
        internal ValueListItem Buscar(Predicate<ValueListItem> condicion)
        {
            for (int i = 0; i < ValueListItems.Count; i++)
            {
                if (condicion(ValueListItems[i])) return ValueListItems[i];
            }
            return null;
        }
    }

    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }

        // Lo que muestra la lista desplegable de la celda.
        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ElementosLista : Coleccion<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            var elemento = new ValueListItem { DataValue = dataValue, DisplayText = displayText };
            elementos.Add(elemento);
            return elemento;
        }

        public void AddRange(ValueListItem[] items)
        {
            elementos.AddRange(items);
        }
    }

    public class ListasValores : Coleccion<ValueList>
    {
        public ValueList this[string key]
        {
            get { return elementos.Find(l => l.Key == key); }
        }

        public ValueList Add(string key)
        {
            var lista = new ValueList(0) { Key = key };
            elementos.Add(lista);
            return lista;
        }

        public void AddRange(ValueList[] valueLists)
        {
            elementos.AddRange(valueLists);
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }
    }
}

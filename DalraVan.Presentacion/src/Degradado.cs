/*
 * Holds a gradient by value as an angle and two colors, with equality, both operators and the hash
 * all based on those same three fields.
 */
using System;
using System.Drawing;

namespace DalraVan.Presentacion
{
    internal struct Degradado : IEquatable<Degradado>
    {
        public float Angulo { get; set; }

        public Color ColorFinal { get; set; }

        public Color ColorInicial { get; set; }

        public static bool operator ==(Degradado a, Degradado b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Degradado a, Degradado b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Only a boxed Degradado gets past this check; an object of any other type yields
            // false.
            if (obj.GetType() != typeof(Degradado)) return false;
            return Equals((Degradado)obj);
        }

        public bool Equals(Degradado other)
        {
            if (!(other.Angulo == Angulo))
                return false;

            // Color equality also compares the color's name and state, so a named color and an
            // unnamed one with the same ARGB value are not equal.
            if (!other.ColorFinal.Equals(ColorFinal))
                return false;

            if (!other.ColorInicial.Equals(ColorInicial))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            int hashCode;
            // Unchecked lets the multiplication by 397 wrap on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                hashCode = Angulo.GetHashCode();
                hashCode = (hashCode*397) ^ ColorFinal.GetHashCode();
                hashCode = (hashCode*397) ^ ColorInicial.GetHashCode();
            }
            return hashCode;
        }
    }
}

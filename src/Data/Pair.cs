/*
 * Holds two values of one type in a two-slot list, exposed as One and Two; both properties read
 * and overwrite those slots in place.
 */
using System.Collections.Generic;

namespace NorreLia.Data
{
    public class Pair<T>
    {
        private readonly List<T> Values;

        public Pair(T one, T two)
        {
            Values = new List<T>(2);
            Values.Insert(0, one);
            Values.Insert(1, two);
        }

        public T One { get { return Values[0]; } set { Values[0] = value; } }
        public T Two { get { return Values[1]; } set { Values[1] = value; } }
    }
}

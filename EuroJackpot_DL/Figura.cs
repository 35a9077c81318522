/*
 * Pairs a name with a set of numbers. The two-argument constructor appends the given elements to
 * the Numeri made by the default constructor rather than keeping the argument's object, and
 * ToString shows just the name.
 */
using System.Collections.Generic;

namespace EuroJackpot_DL
{
    public class Figura 
    {
        private string _nome;
        private Numeri _numeri;

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public Numeri Numeri
        {
            get { return _numeri; }
            set { _numeri = value; }
        }

        public Figura()
        {
            _numeri = new Numeri();
        }

        public Figura(string nome, Numeri numeri) : this()
        {
            _nome = nome;
            _numeri.Elementi.AddRange(numeri.Elementi);
        }

        public override string ToString()
        {
            return _nome;
        }

    }
}

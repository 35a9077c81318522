/*
 * Holds one draw: its date, the main and euro numbers, its 1-based position and its rank within
 * its month, and whether it is the month's last draw. Archivio.Carica fills all of these. The two
 * ContainsAll checks tell whether a group of numbers came out in this draw, and the statistics
 * code uses them for every hit test.
 */
using System;

namespace EuroJackpot_DL
{
    public class Estrazione
    {
        private Numeri _estratti;
        private Numeri _euroEstratti;
        private DateTime _dataEstrazione;
        private int _indiceMensile;
        private int _indice;

        public DateTime Data
        {
            get { return _dataEstrazione; }
            set { _dataEstrazione = value; }
        }

        /// <summary>
        /// Getter only: callers fill the draw through Elementi, as Archivio.Carica does.
        /// </summary>
        public Numeri Estratti
        {
            get { return _estratti; }
        }

        public Numeri EuroEstratti
        {
            get { return _euroEstratti; }
        }

        public int IndiceMensile
        {
            get { return _indiceMensile; }
            set { _indiceMensile = value; }
        }

        public int Indice
        {
            get { return _indice; }
            set { _indice = value; }
        }

        private bool _ultimaDelMese = false;
        /// <summary>
        /// Set only by Archivio.Carica, when the following draw falls in a different month.
        /// </summary>
        public bool UltimaDelMese
        {
            get { return _ultimaDelMese; }
            set { _ultimaDelMese = value; }
        }

        public Estrazione()
        {
            _estratti = new Numeri();
            _euroEstratti = new Numeri();
        }

        /// <summary>
        /// True when every number in the argument is among the main numbers, so an empty argument
        /// is always true. Each element is checked on its own, so {7,7} matches a draw holding one
        /// 7.
        /// </summary>
        public bool NumeriContainsAll(Numeri numeriEstratti)
        {
            foreach (int numEstratto in numeriEstratti.Elementi)
            {
                if (!_estratti.Elementi.Contains(numEstratto))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same test against the euro numbers only.
        /// </summary>
        public bool EuroNumeriContainsAll(Numeri numeriEstratti)
        {
            foreach (int numEstratto in numeriEstratti.Elementi)
            {
                if (!_euroEstratti.Elementi.Contains(numEstratto))
                {
                    return false;
                }
            }
            return true;
        }



    }
}

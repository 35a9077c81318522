/*
 * Describes one outcome of a draw: its numbers, the kind of outcome, the draw index and date, and
 * further index, position and date values set by callers. The properties are plain get/set
 * wrappers with no checks. Clone builds a new instance and copies only part of this state.
 */
using System;

namespace EuroJackpot_DL
{
    public class Sortita
    {
        private int _idxEstrazione;

        public int IdxEstrazione
        {
            get { return _idxEstrazione; }
            set { _idxEstrazione = value; }
        }

        private int _idxEstrazioneRiferimento;

        public int DistanzaDaPrecedente
        {
            get { return _distanzaDaPrecedente; }
            set { _distanzaDaPrecedente = value; }
        }
        private int _distanzaDaPrecedente;

        /// <summary>
        /// Starts as an empty Numeri, so Clone can fill the new instance's list without a null
        /// check.
        /// </summary>
        private Numeri _numeri = new Numeri();
        public Numeri Numeri
        {
            get { return _numeri; }
            set { _numeri = value; }
        }

        private DateTime _data;

        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        private int _colpi;

        public int Colpi
        {
            get { return _colpi; }
            set { _colpi = value; }
        }
        private int _posizione;

        public int Posizione
        {
            get { return _posizione; }
            set { _posizione = value; }
        }
        private TipoSortita _tipoSortita;

        public TipoSortita TipoSortita
        {
            get { return _tipoSortita; }
            set { _tipoSortita = value; }
        }
        /// <summary>
        /// Holds a reference to another Sortita, set by callers; Clone does not carry it over.
        /// </summary>
        private Sortita _sortitaSpia;

        public Sortita SortitaSpia
        {
            get { return _sortitaSpia; }
            set { _sortitaSpia = value; }
        }

        private DateTime _meseRiferimento;
        public DateTime MeseRiferimento
        {
            get { return _meseRiferimento; }
            set { _meseRiferimento = value; }
        }

        public int IndiceNelMese
        {
            get { return _indiceNelMese; }
            set { _indiceNelMese = value; }
        }
        private int _indiceNelMese;

        public DateTime DataRiferimento
        {
            get { return _dataRiferimento; }
            set { _dataRiferimento = value; }
        }
        private DateTime _dataRiferimento;

        public DateTime DataRiferimentoIndiceEstrazione
        {
            get
            {
                return _dataRifIndiceEstrazione;
            }
            set
            {
                _dataRifIndiceEstrazione = value;
            }
        }
        private DateTime _dataRifIndiceEstrazione;

        /// <summary>
        /// Copies the date, Colpi, draw index, outcome kind and numbers; the reference index,
        /// distance, position, month, in-month index, reference dates and SortitaSpia keep their
        /// defaults in the copy.
        /// </summary>
        public Sortita Clone()
        {
            Sortita s = new Sortita();
            s.Data = this._data;
            s.Colpi = this._colpi;
            s.IdxEstrazione = this._idxEstrazione;
            // The list of the fresh instance is already empty. Copying items one by one means the
            // clone never shares the source's list.
            s.Numeri.Elementi.Clear();
            foreach (var item in this._numeri.Elementi)
                s.Numeri.Elementi.Add(item);
            s.TipoSortita = this._tipoSortita;

            return s;
        }
        private bool _eDeterminata = false;

        public int IdxEstrazioneRiferimento
        {
            get
            {
                return _idxEstrazioneRiferimento;
            }
            set
            {
                _idxEstrazioneRiferimento = value;
            }
        }
        
    }

    /// <summary>
    /// GetTipoSortita in Utility maps counts 1 to 5 to the first five kinds; Ambetto is not
    /// produced there.
    /// </summary>
    public enum TipoSortita
    {
        Ambata,
        Ambo,
        Terno,
        Quaterna,
        Cinquina,
        Ambetto
    }
}

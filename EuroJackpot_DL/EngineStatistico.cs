/*
 * Computes statistics over a range of archived draws selected by ConfigurazioneStatistica. Before
 * each run, GeneraCombinazioni rebuilds the number groups to track. CalcolaStatistiche then walks
 * the selected draws in order and updates a StatisticaNumero per group, one dictionary for main
 * numbers and one for euro numbers. CalcolaMigliorAbbinato counts which numbers came out together
 * with a given number. ValutaPrevisione checks a predicted set against the draws that follow a
 * reference draw and files each match by how many numbers it hit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EuroJackpot_DL
{
    /// <summary>
    /// Per-group counters: current and maximum run of draws without a match, and the number of
    /// matching draws.
    /// </summary>
    public class StatisticaNumero
    {
        public Numeri numeri;
        public int ritAttuale;
        public int ritMassimo;
        public int frequenza;
        public int consecutivitaMassima;

        public StatisticaNumero(Numeri numeriIn)
        {
            numeri = new Numeri(numeriIn.Elementi);
            ritAttuale = 0;
            ritMassimo = 0;
            frequenza = 0;
            consecutivitaMassima = 1;
        }
    }

    public class Statistica
    {
        /// <summary>
        /// Both dictionaries are keyed by Numeri.Key, so groups with the same Key share one entry.
        /// </summary>
        public Dictionary<string, StatisticaNumero> statisticaNumeri = new Dictionary<string, StatisticaNumero>();
        public Dictionary<string, StatisticaNumero> statisticaEuroNumeri = new Dictionary<string, StatisticaNumero>();
        public List<Estrazione> estrazioniConsiderate = new List<Estrazione>();
    }

    public class EngineStatistico
    {
        public ConfigurazioneStatistica _configurazione = new ConfigurazioneStatistica();

        private Statistica _statistica = new Statistica();

        public Statistica Statistica
        {
            get { return _statistica; }
            set { _statistica = value; }
        }

        public ConfigurazioneStatistica Configurazione
        {
            get { return _configurazione; }
            set { _configurazione = value; }
        }

        /// <summary>
        /// Results from any earlier run are cleared before the configuration regenerates its
        /// groups, so each call reflects only the current configuration.
        /// </summary>
        public void CalcolaStatistiche()
        {
            _statistica.statisticaNumeri.Clear();
            _statistica.statisticaEuroNumeri.Clear();
            _statistica.estrazioniConsiderate.Clear();
            _configurazione.GeneraCombinazioni();
            // idxStart and idxEnd are inclusive 1-based positions. Positions outside the archive
            // give null and are skipped.
            for (int numEstrazione = _configurazione.idxStart; numEstrazione <= _configurazione.idxEnd; numEstrazione++)
            {
                Estrazione estrazione = _configurazione.archivio.DammiEstrazioneDiIndice(numEstrazione);
                if (estrazione != null)
                {
                    // Only draws whose monthly index is listed count at all, and with an empty
                    // list no draw counts. Skipped draws add nothing to delays or frequencies.
                    if (_configurazione.indiceMensiliAmmessi.Contains(estrazione.IndiceMensile))
                    {
                        _statistica.estrazioniConsiderate.Add(estrazione);
                        foreach (Numeri numeriGruppo in _configurazione.combinazioniNumeri)
                        {
                            StatisticaNumero stat = null;
                            // A stat is created on the first considered draw and reused
                            // afterwards, so the counters run across the whole range.
                            _statistica.statisticaNumeri.TryGetValue(numeriGruppo.Key, out stat);
                            if (stat == null)
                            {
                                stat = new StatisticaNumero(numeriGruppo);
                                _statistica.statisticaNumeri.Add(numeriGruppo.Key, stat);
                            }
                            // A draw is a hit only if it holds every number of the group. Example:
                            // a single number missed in 3 draws, hit once, then missed once ends
                            // with ritMassimo 3, ritAttuale 1 and frequenza 1.
                            if (!estrazione.NumeriContainsAll(numeriGruppo))
                            {
                                stat.ritAttuale++;
                                if (stat.ritAttuale > stat.ritMassimo)
                                    stat.ritMassimo = stat.ritAttuale;
                            }
                            else
                            {
                                stat.ritAttuale = 0;
                                stat.frequenza += 1;
                            }
                        }
                        // Same counting for the euro groups, checked against the euro numbers of
                        // the same draw.
                        foreach (Numeri numeriGruppo in _configurazione.combinazioniEuroNumeri)
                        {
                            StatisticaNumero stat = null;
                            _statistica.statisticaEuroNumeri.TryGetValue(numeriGruppo.Key, out stat);
                            if (stat == null)
                            {
                                stat = new StatisticaNumero(numeriGruppo);
                                _statistica.statisticaEuroNumeri.Add(numeriGruppo.Key, stat);
                            }
                            if (!estrazione.EuroNumeriContainsAll(numeriGruppo))
                            {
                                stat.ritAttuale++;
                                if (stat.ritAttuale > stat.ritMassimo)
                                    stat.ritMassimo = stat.ritAttuale;
                            }
                            else
                            {
                                stat.ritAttuale = 0;
                                stat.frequenza += 1;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Counts how often each number came out together with estratto in the draws at positions
        /// startIdxEstr..endIdxEstr. The result is ordered from the most to the least frequent
        /// companion.
        /// </summary>
        public Dictionary<int, int> CalcolaMigliorAbbinato(int startIdxEstr, int endIdxEstr, int estratto, bool euroNumeri)
        {
            Dictionary<int, int> abbinamenti = new Dictionary<int, int>();
            Dictionary<int, int> abbinamentiSorted = new Dictionary<int, int>();
            int maxNumeri =0;
            if (!euroNumeri)
                maxNumeri = Consts.MAX_NUMERI;
            else
                maxNumeri = Consts.MAX_EURO_NUMERI;
            // Every possible number is seeded with 0, so numbers never paired still appear. A
            // drawn number outside 1..maxNumeri is not a key, and incrementing it throws.
            for (int num = 1; num <= maxNumeri; num++)
                abbinamenti.Add(num, 0);

            for (int numEstrazione = startIdxEstr; numEstrazione <= endIdxEstr; numEstrazione++)
            {
                Estrazione estrazione = _configurazione.archivio.DammiEstrazioneDiIndice(numEstrazione);
                if (estrazione != null)
                {
                    if (!euroNumeri)
                    {
                        // Example: for estratto 7, the draws {7,12,20,33,45} and {3,7,12,18,40}
                        // give 12 a count of 2 and the other six numbers 1 each.
                        if (estrazione.NumeriContainsAll(new Numeri(estratto)))
                            foreach (int numEstratto in estrazione.Estratti.Elementi)
                                if (numEstratto != estratto) abbinamenti[numEstratto]++;
                    }
                    else
                    {
                        if (estrazione.EuroNumeriContainsAll(new Numeri(estratto)))
                            foreach (int numEstratto in estrazione.EuroEstratti.Elementi)
                                if (numEstratto != estratto) abbinamenti[numEstratto]++;
                    }
                }
            }

            List<KeyValuePair<int, int>> list = abbinamenti.ToList();

            // Sort the list by the second element of the pair.
            list.Sort((pair1, pair2) => -pair1.Value.CompareTo(pair2.Value));

            foreach (KeyValuePair<int, int> pair in list)
            {
                abbinamentiSorted.Add(pair.Key, pair.Value);
            }

            return abbinamentiSorted;

        }

        /// <summary>
        /// Matches found by ValutaPrevisione, one list per hit size. primoColpoVincente stays -1
        /// when nothing matched.
        /// </summary>
        public class EsitoValutazionePrevisione
        {
            public List<Sortita> ambetti = new List<Sortita>();
            public List<Sortita> ambate = new List<Sortita>();
            public List<Sortita> ambi = new List<Sortita>();
            public List<Sortita> terni = new List<Sortita>();
            public List<Sortita> quaterne = new List<Sortita>();
            public List<Sortita> cinquine = new List<Sortita>();
            public int primoColpoVincente = -1;

            public bool EVincente
            {
                get
                {
                    // ambetti is not part of this check.
                    if (ambate.Count >0 || ambi.Count > 0  || terni.Count > 0  || quaterne.Count > 0 || cinquine.Count > 0)
                        return true;
                    else
                        return false;
                }
            }

        }

        /// <summary>
        /// Evaluates the draws at positions idxEstrPrevisione+1 up to idxEstrPrevisione+numColpi.
        /// An idxLastEstr of -1 removes the upper limit, so only the archive size stops it. The
        /// reference draw must exist once anything matches, because its Data is copied into each
        /// Sortita.
        /// </summary>
        public EsitoValutazionePrevisione ValutaPrevisione(int idxEstrPrevisione, int numColpi, Numeri previsione, bool fermaAlPrimoColpoVincente, int idxLastEstr, bool euroNumeri)
        {
            EsitoValutazionePrevisione esito = new EsitoValutazionePrevisione();
            Estrazione estrazioneDiRiferimento = _configurazione.archivio.DammiEstrazioneDiIndice(idxEstrPrevisione);
            int maxEstratti = 0;
            if (!euroNumeri)
                maxEstratti = Consts.MAX_NUMERI_ESTRATTI;
            else
                maxEstratti = Consts.MAX_EURO_NUMERI_ESTRATTI;

            for (int colpo = 1; colpo <= numColpi; colpo++)
            {
                int idxEstrazioneDaValutare = idxEstrPrevisione + colpo;
                if (idxEstrazioneDaValutare <= idxLastEstr || idxLastEstr == -1)
                {
                    bool vincente = false;
                    Estrazione estrazioneDaValutare = _configurazione.archivio.DammiEstrazioneDiIndice(idxEstrazioneDaValutare);
                    if (estrazioneDaValutare != null)
                    {
                        // For each size from 1 to maxEstratti, every group returned by
                        // Utility.GetCombinazioniInt from the prediction is tested. Each group
                        // that matches is recorded, so one draw can add entries to several lists.
                        for (int numEstratti = 1; numEstratti <= maxEstratti; numEstratti++)
                        {
                            List<Numeri> combinazioniInPrevisione = Utility.GetCombinazioniInt(previsione, numEstratti, null);
                            foreach (Numeri numeri in combinazioniInPrevisione)
                            {
                                
                                if ( (!euroNumeri && estrazioneDaValutare.NumeriContainsAll(numeri))|| (euroNumeri && estrazioneDaValutare.EuroNumeriContainsAll(numeri)))
                                {
                                    vincente = true;
                                    Sortita sortita = new Sortita();
                                    sortita.Colpi = colpo;
                                    sortita.Data = estrazioneDaValutare.Data;
                                    sortita.DataRiferimento = estrazioneDiRiferimento.Data;
                                    sortita.IdxEstrazione = idxEstrazioneDaValutare;
                                    sortita.Numeri.Elementi.AddRange(numeri.Elementi);
                                    sortita.TipoSortita = Utility.GetTipoSortita(numeri);
                                    sortita.IdxEstrazioneRiferimento = idxEstrPrevisione;
                                    if (esito.primoColpoVincente == -1) esito.primoColpoVincente = colpo;
                                    // Types other than the five listed cases are not stored in any
                                    // list, although primoColpoVincente is still set.
                                    switch (sortita.TipoSortita)
                                    {
                                        case TipoSortita.Ambata:
                                            esito.ambate.Add(sortita);
                                            break;
                                        case TipoSortita.Ambo:
                                            esito.ambi.Add(sortita);
                                            break;
                                        case TipoSortita.Terno:
                                            esito.terni.Add(sortita);
                                            break;
                                        case TipoSortita.Quaterna:
                                            esito.quaterne.Add(sortita);
                                            break;
                                        case TipoSortita.Cinquina:
                                            esito.cinquine.Add(sortita);
                                            break;
                                    }
                                }
                            }

                        }
                    }
                    // The stop happens only after the whole draw has been checked, so every match
                    // of the winning draw is kept. Positions past idxLastEstr are skipped, not
                    // treated as a stop.
                    if (fermaAlPrimoColpoVincente && vincente)
                    {
                        break;
                    }
                }
            }
            return esito;

        }

    }


    /// <summary>
    /// Settings read by EngineStatistico: the archive, the inclusive position range, the allowed
    /// monthly indexes, and how the groups to track are built.
    /// </summary>
    public class ConfigurazioneStatistica
    {
        public Archivio archivio;
        public int idxStart;
        public int idxEnd;
        public TipoStatistica tipoStatistica;
        /// <summary>
        /// Starts empty, and CalcolaStatistiche then considers no draws until values are added.
        /// </summary>
        public List<int> indiceMensiliAmmessi = new List<int>();
        public bool ricercaNumeri = true;
        public bool ricercaSelezione = false;
        public List<Numeri> combinazioniNumeri = new List<Numeri>();
        public List<Numeri> combinazioniEuroNumeri = new List<Numeri>();
        public Numeri numeriSelezionati = new Numeri();
        public List<TipoSortita> tipoSortite = new List<TipoSortita>();

        /// <summary>
        /// Rebuilds both group lists from the current flags, and CalcolaStatistiche calls it on
        /// every run. With ricercaNumeri set it tracks the 50 single numbers. Otherwise it builds
        /// groups of sizes 1 to 5 from numeriSelezionati, but only for the sizes whose TipoSortita
        /// is in tipoSortite.
        /// </summary>
        public void GeneraCombinazioni()
        {
            combinazioniNumeri.Clear();
            if (ricercaNumeri)
            {
                for (int num = 1; num <= Consts.MAX_NUMERI; num++)
                    combinazioniNumeri.Add(new Numeri(num));
            }
            else
            {
                for (int i = 1; i <= Consts.MAX_NUMERI_ESTRATTI; i++)
                {
                    TipoSortita tipoSortita = TipoSortita.Ambata;
                    // Maps group size to hit type: 1 Ambata, 2 Ambo, 3 Terno, 4 Quaterna, 5
                    // Cinquina.
                    switch (i)
                    {
                        case 1:
                            tipoSortita = TipoSortita.Ambata;
                            break;
                        case 2:
                            tipoSortita = TipoSortita.Ambo;
                            break;
                        case 3:
                            tipoSortita = TipoSortita.Terno;
                            break;
                        case 4:
                            tipoSortita = TipoSortita.Quaterna;
                            break;
                        case 5:
                            tipoSortita = TipoSortita.Cinquina;
                            break;
                    }

                    if (tipoSortite.Contains(tipoSortita))
                    {
                        List<Numeri> combinazioni = Utility.GetCombinazioniInt(numeriSelezionati, i, new FiltroSistema());
                        foreach (Numeri numeri in combinazioni)
                            combinazioniNumeri.Add(numeri);
                    }
                }
            }

            // The euro groups do not depend on the flags: the 12 single numbers plus the size-2
            // groups returned for all of 1..12.
            combinazioniEuroNumeri.Clear();
            Numeri euroNumerisAll = new Numeri();
            for (int num = 1; num <= Consts.MAX_EURO_NUMERI; num++)
            {
                combinazioniEuroNumeri.Add(new Numeri(num));
                euroNumerisAll.Elementi.Add(num);
            }
            List<Numeri> combinazioniDoppie = Utility.GetCombinazioniInt(euroNumerisAll, 2, new FiltroSistema());
            foreach (Numeri numeri in combinazioniDoppie)
                combinazioniEuroNumeri.Add(numeri);



        }

    }


}

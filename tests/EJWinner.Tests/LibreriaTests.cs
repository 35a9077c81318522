/*
 * Checks the EuroJackpot_DL library on tiny archives written by Archivi, each test with its own
 * file, so every expected delay, frequency and hit can be traced by hand from the lines given.
 * Engine builds an EngineStatistico over the whole archive with every monthly index allowed.
 * Single tests narrow that setup and may call CalcolaStatistiche again on the same engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EuroJackpot_DL;
using Xunit;

namespace EJWinner.Tests
{
    public class LibreriaTests
    {
        /// <summary>
        /// Same setup FormMain uses, except that it ends on the last draw rather than on a chosen
        /// one.
        /// </summary>
        private static EngineStatistico Engine(Archivio archivio)
        {
            EngineStatistico engine = new EngineStatistico();
            engine.Configurazione.archivio = archivio;
            engine.Configurazione.idxStart = 1;
            engine.Configurazione.idxEnd = archivio.NumeroEstrazioni;
            engine.Configurazione.indiceMensiliAmmessi.AddRange(Enumerable.Range(1, Consts.MAX_INDICE_MENSILE));
            return engine;
        }

        [Fact]
        public void Archivio_CaricaNumeraLeEstrazioniPerArchivioEPerMese()
        {
            // Each line is a date, five numbers and two euro numbers. Indice counts draws from 1
            // in file order, while IndiceMensile restarts each month: 28 and 31 January get 1 and
            // 2, and 4 February gets 1 again. So only draw 2 is the last of its month.
            Archivio archivio = Archivi.Carica("2025-01-28;1;2;3;4;5;1;2", "2025-01-31;6;7;8;9;10;3;4", "2025-02-04;11;12;13;14;15;5;6");

            Estrazione ultimaDiGennaio = archivio.DammiEstrazioneDiIndice(2);
            Assert.Equal(new List<int> { 6, 7, 8, 9, 10 }, ultimaDiGennaio.Estratti.Elementi);
            Assert.Equal(new List<int> { 3, 4 }, ultimaDiGennaio.EuroEstratti.Elementi);
            Assert.Equal(2, ultimaDiGennaio.Indice);
            Assert.Equal(2, ultimaDiGennaio.IndiceMensile);
            Assert.True(ultimaDiGennaio.UltimaDelMese);
            Assert.False(archivio.DammiEstrazioneDiIndice(1).UltimaDelMese);
            Assert.Equal(1, archivio.DammiEstrazioneDiIndice(3).IndiceMensile);
            // A lookup by date finds only a date that has a draw; 1 February and index 4 have none
            // and give null.
            Assert.Same(ultimaDiGennaio, archivio.DammiEstrazioneDel(new DateTime(2025, 1, 31)));
            Assert.Null(archivio.DammiEstrazioneDel(new DateTime(2025, 2, 1)));
            Assert.Null(archivio.DammiEstrazioneDiIndice(4));
        }

        [Fact]
        public void Archivio_CaricaRestituisceFalseSuUnaRigaIllegibileETieneLeEstrazioniLette()
        {
            // The unreadable second line makes Carica return false, but the draw read before it
            // stays loaded.
            Archivio archivio = new Archivio(Archivi.Scrivi("2025-01-28;1;2;3;4;5;1;2", "2025-01-31;6;sette;8;9;10;3;4"));
            Assert.False(archivio.Carica(null));
            Assert.Equal(1, archivio.NumeroEstrazioni);
        }

        [Fact]
        public void Archivio_SalvaRiscriveCioCheCaricaLegge_ConLeEstrazioniAggiunteETolte()
        {
            // Adds a draw, deletes the first one and saves. On reload, 31 January has moved to
            // index 1 and the keys come back with two-digit numbers.
            Archivio archivio = Archivi.Carica("2025-01-28;1;2;3;4;5;1;2", "2025-01-31;6;7;8;9;10;3;4");
            Estrazione nuova = new Estrazione();
            nuova.Data = new DateTime(2025, 2, 4);
            nuova.Estratti.Elementi.AddRange(new[] { 11, 12, 13, 14, 15 });
            nuova.EuroEstratti.Elementi.AddRange(new[] { 5, 6 });
            archivio.AggiungiEstrazione(nuova);
            archivio.EliminaEstrazioneDiIndice(1);
            Assert.True(archivio.Salva(null));

            Archivio riletto = new Archivio(archivio.ArchivioFileName);
            Assert.True(riletto.Carica(null));
            Assert.Equal(2, riletto.NumeroEstrazioni);
            Assert.Equal(new DateTime(2025, 1, 31), riletto.DammiEstrazioneDiIndice(1).Data);
            Assert.Equal("06;07;08;09;10", riletto.DammiEstrazioneDiIndice(1).Estratti.Key);
            Assert.Equal(new DateTime(2025, 2, 4), riletto.DammiEstrazioneDiIndice(2).Data);
            Assert.Equal("11;12;13;14;15", riletto.DammiEstrazioneDiIndice(2).Estratti.Key);
            Assert.Equal("05;06", riletto.DammiEstrazioneDiIndice(2).EuroEstratti.Key);
        }

        [Fact]
        public void CalcolaStatistiche_RitardoAttualeMassimoEFrequenza()
        {
            // 1 is missed, missed, hit, missed; euro number 1 is drawn only in the first draw.
            EngineStatistico engine = Engine(Archivi.Carica("2025-01-03;2;3;4;5;6;1;2", "2025-01-07;2;3;4;5;6;3;4",
                "2025-01-10;1;3;4;5;6;3;4", "2025-01-14;2;3;4;5;6;3;4"));
            // Number 1 misses draws 1 and 2 (delay 2, its maximum), comes out in draw 3 (delay
            // back to 0) and misses draw 4, ending on delay 1 and frequency 1. Euro number 1 comes
            // out only in draw 1, so its delay grows to 3 by draw 4.
            engine.CalcolaStatistiche();

            StatisticaNumero uno = engine.Statistica.statisticaNumeri["01"];
            Assert.Equal(new[] { 1, 2, 1 }, new[] { uno.ritAttuale, uno.ritMassimo, uno.frequenza });
            Assert.Equal(new[] { 0, 0, 4 }, new[] { engine.Statistica.statisticaNumeri["03"].ritAttuale, engine.Statistica.statisticaNumeri["03"].ritMassimo, engine.Statistica.statisticaNumeri["03"].frequenza });
            StatisticaNumero euroUno = engine.Statistica.statisticaEuroNumeri["01"];
            Assert.Equal(new[] { 3, 3, 1 }, new[] { euroUno.ritAttuale, euroUno.ritMassimo, euroUno.frequenza });
            Assert.Equal(3, engine.Statistica.statisticaEuroNumeri["03;04"].frequenza);
            // There are 50 single numbers. The euro table holds the 12 single euro numbers plus
            // their 66 pairs (12 × 11 / 2), and the pair 03;04 is drawn in draws 2 to 4.
            Assert.Equal(50, engine.Statistica.statisticaNumeri.Count);
            Assert.Equal(12 + 66, engine.Statistica.statisticaEuroNumeri.Count);
        }

        [Fact]
        public void CalcolaStatistiche_SuiNumeriSceltiConsideraSoloIGruppiEGliIndiciMensiliAmmessi()
        {
            // The second January draw holds 1, 2 and 3 but its monthly index 2 is not allowed.
            EngineStatistico engine = Engine(Archivi.Carica("2025-01-03;1;2;10;20;30;1;2", "2025-01-07;1;2;3;20;30;1;2",
                "2025-02-04;1;3;10;20;30;1;2"));
            engine.Configurazione.indiceMensiliAmmessi.Clear();
            engine.Configurazione.indiceMensiliAmmessi.Add(1);
            engine.Configurazione.ricercaNumeri = false;
            engine.Configurazione.numeriSelezionati = new Numeri("01;02;03");
            engine.Configurazione.tipoSortite.AddRange(new[] { TipoSortita.Ambo, TipoSortita.Terno });
            // With only monthly index 1 allowed, draws 1 and 3 are considered and draw 2, the
            // second of January, is skipped. ricercaNumeri false limits the table to the groups of
            // the selected numbers of the chosen kinds: three pairs and one triple.
            engine.CalcolaStatistiche();

            Assert.Equal(new[] { "01;02", "01;03", "02;03", "01;02;03" }, engine.Statistica.statisticaNumeri.Keys);
            Assert.Equal(2, engine.Statistica.estrazioniConsiderate.Count);
            // 01;02 is in draw 1 but not in draw 3, giving frequency 1 and delay 1. The triple is
            // in neither considered draw, so its maximum delay is 2.
            Assert.Equal(1, engine.Statistica.statisticaNumeri["01;02"].frequenza);
            Assert.Equal(1, engine.Statistica.statisticaNumeri["01;02"].ritAttuale);
            Assert.Equal(0, engine.Statistica.statisticaNumeri["01;02;03"].frequenza);
            Assert.Equal(2, engine.Statistica.statisticaNumeri["01;02;03"].ritMassimo);

            // Computed again with monthly index 2 allowed too, each draw is considered once.
            engine.Configurazione.indiceMensiliAmmessi.Add(2);
            engine.CalcolaStatistiche();
            // 3 rather than 2 + 3 shows that each call rebuilds the list of considered draws
            // instead of adding to the previous one.
            Assert.Equal(3, engine.Statistica.estrazioniConsiderate.Count);
        }

        [Fact]
        public void CalcolaMigliorAbbinato_OrdinaINumeriPerVolteUsciteConQuelloDato()
        {
            EngineStatistico engine = Engine(Archivi.Carica("2025-01-03;7;9;20;30;40;1;5", "2025-01-07;7;9;20;31;41;2;5",
                "2025-01-10;7;9;22;32;42;5;11", "2025-01-14;9;20;22;33;43;1;5"));

            // Draws 1 to 3 hold 7: 9 is in all three, 20 in two, and the rest in one. Draw 4 has
            // no 7, so 33 and 43 stay at 0, as does 7 itself. Every number from 1 to 50 has an
            // entry, ranked by count.
            Dictionary<int, int> numeri = engine.CalcolaMigliorAbbinato(1, 4, 7, false);
            Assert.Equal(50, numeri.Count);
            Assert.Equal(new[] { 9, 20 }, numeri.Keys.Take(2));
            Assert.Equal(new[] { 3, 2, 1 }, numeri.Values.Take(3));
            Assert.Equal(0, numeri[7]);
            Assert.Equal(0, numeri[43]);

            // For euro number 5 over draws 2 to 4, the partners are 2, 11 and 1, once each.
            // Because they tie, their order is not asserted and the keys are sorted before
            // comparing.
            Dictionary<int, int> euro = engine.CalcolaMigliorAbbinato(2, 4, 5, true);
            Assert.Equal(12, euro.Count);
            Assert.Equal(new[] { 1, 1, 1, 0 }, euro.Values.Take(4));
            Assert.Equal(new[] { 1, 2, 11 }, euro.Keys.Take(3).OrderBy(n => n));
        }

        [Fact]
        public void ValutaPrevisione_RegistraOgniGruppoUscitoEFermaAlPrimoColpoVincente()
        {
            EngineStatistico engine = Engine(Archivi.Carica("2025-01-03;1;2;3;4;5;1;2", "2025-01-07;7;9;20;30;40;1;5",
                "2025-01-10;6;7;22;32;42;5;11", "2025-01-14;7;9;22;33;43;1;5"));
            Numeri previsione = new Numeri("07;09");

            // Played on draw 1 with 07;09: draw 2 gives an ambo and two ambate, draw 3 one ambata
            // (7), and draw 4 an ambo and two ambate. That makes 2 ambi and 5 ambate, with the
            // first win on shot 1. The second ambo is shot 3 on draw 4 and carries the date of
            // draw 1 as its reference.
            EngineStatistico.EsitoValutazionePrevisione tutte = engine.ValutaPrevisione(1, 10, previsione, false, -1, false);
            Assert.Equal(2, tutte.ambi.Count);
            Assert.Equal(5, tutte.ambate.Count);
            Assert.Equal(1, tutte.primoColpoVincente);
            Sortita ambo = tutte.ambi[1];
            Assert.Equal(new[] { 3, 4 }, new[] { ambo.Colpi, ambo.IdxEstrazione });
            Assert.Equal(new DateTime(2025, 1, 14), ambo.Data);
            Assert.Equal(new DateTime(2025, 1, 3), ambo.DataRiferimento);

            // true stops at the first winning shot, so only the results of draw 2 are kept.
            EngineStatistico.EsitoValutazionePrevisione prima = engine.ValutaPrevisione(1, 10, previsione, true, -1, false);
            Assert.Equal(new[] { 2, 2 }, prima.ambate.Select(s => s.IdxEstrazione));
            Assert.Single(prima.ambi);

            // With 3 in place of -1, draw 4 drops out, leaving one ambo and the three ambate of
            // draws 2 and 3.
            EngineStatistico.EsitoValutazionePrevisione finoAllaTerza = engine.ValutaPrevisione(1, 10, previsione, false, 3, false);
            Assert.Single(finoAllaTerza.ambi);
            Assert.Equal(3, finoAllaTerza.ambate.Count);

            // Euro numbers played on draw 2: draw 3 has 11 among 5;11 and draw 4 has neither, so
            // there is one ambata, on draw 3.
            EngineStatistico.EsitoValutazionePrevisione euro = engine.ValutaPrevisione(2, 10, new Numeri("02;11"), false, -1, true);
            Assert.Equal(new[] { 3 }, euro.ambate.Select(s => s.IdxEstrazione));
            Assert.True(euro.EVincente);
            // After draw 3 only draw 4 follows, and it holds neither 49 nor 50.
            Assert.False(engine.ValutaPrevisione(3, 10, new Numeri("49;50"), false, -1, false).EVincente);
        }

        [Fact]
        public void GetCombinazioniInt_DaTuttiISottogruppiDellaMisuraChiesta()
        {
            Numeri dieci = new Numeri(Enumerable.Range(1, 10).ToList());
            // The counts are the binomial coefficients C(10,k): 10, 45, 120, 210, 252. The
            // distinct keys show that no subset is produced twice. A size above the group's size,
            // or above 5 even with 10 numbers, yields nothing.
            Assert.Equal(10, Utility.GetCombinazioniInt(dieci, 1, null).Count);
            Assert.Equal(45, Utility.GetCombinazioniInt(dieci, 2, new FiltroSistema()).Count);
            Assert.Equal(120, Utility.GetCombinazioniInt(dieci, 3, null).Count);
            Assert.Equal(210, Utility.GetCombinazioniInt(dieci, 4, null).Count);
            List<Numeri> cinquine = Utility.GetCombinazioniInt(dieci, 5, null);
            Assert.Equal(252, cinquine.Count);
            Assert.Equal(252, cinquine.Select(n => n.Key).Distinct().Count());
            Assert.Empty(Utility.GetCombinazioniInt(new Numeri("01;02;03"), 4, null));
            Assert.Empty(Utility.GetCombinazioniInt(dieci, 6, null));
        }

        [Fact]
        public void Regole_NumeriUtilitySortitaEFigura()
        {
            Numeri numeri = new Numeri("12;3;7");
            Assert.Equal(new List<int> { 12, 3, 7 }, numeri.Elementi);
            // Elementi keeps the input order, while Key is sorted and written with two digits.
            Assert.Equal("03;07;12", numeri.Key);
            Assert.Equal("", new Numeri().Key);
            Assert.Throws<FormatException>(() => new Numeri("1;x"));

            // SommaCinquanta wraps past 50: 45 + 12 = 57 becomes 7, and 50 + 50 stays 50. 10 + 20
            // = 30 needs no wrap. DifferenzaCinquanta gives 45 for 3 and 48 in either order.
            Assert.Equal(7, Utility.SommaCinquanta(45, 12));
            Assert.Equal(50, Utility.SommaCinquanta(50, 50));
            Assert.Equal(30, Utility.SommaCinquanta(10, 20));
            Assert.Equal(45, Utility.DifferenzaCinquanta(3, 48));
            Assert.Equal(45, Utility.DifferenzaCinquanta(48, 3));
            // The kind of win follows the group size: 2 numbers make an ambo, 5 a cinquina, and
            // none an ambata.
            Assert.Equal(TipoSortita.Ambo, Utility.GetTipoSortita(new Numeri("1;2")));
            Assert.Equal(TipoSortita.Cinquina, Utility.GetTipoSortita(new Numeri("1;2;3;4;5")));
            Assert.Equal(TipoSortita.Ambata, Utility.GetTipoSortita(new Numeri()));

            Sortita sortita = new Sortita { Colpi = 3, IdxEstrazione = 9, TipoSortita = TipoSortita.Ambo, SortitaSpia = new Sortita() };
            sortita.Numeri.Elementi.AddRange(new[] { 4, 8 });
            // The clone holds its own list of numbers, so adding 15 to the source leaves it at
            // 4;8. SortitaSpia is not carried over.
            Sortita copia = sortita.Clone();
            sortita.Numeri.Elementi.Add(15);
            Assert.Equal(new List<int> { 4, 8 }, copia.Numeri.Elementi);
            Assert.Equal(new[] { 3, 9 }, new[] { copia.Colpi, copia.IdxEstrazione });
            Assert.Equal(TipoSortita.Ambo, copia.TipoSortita);
            Assert.Null(copia.SortitaSpia);

            Numeri dellaFigura = new Numeri("1;2");
            // Figura keeps its own copy of the numbers, so adding 3 afterwards leaves its key at
            // 01;02. ToString gives the name.
            Figura figura = new Figura("Coppia", dellaFigura);
            dellaFigura.Elementi.Add(3);
            Assert.Equal("Coppia", figura.ToString());
            Assert.Equal("01;02", figura.Numeri.Key);
        }
    }
}

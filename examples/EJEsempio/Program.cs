/*
 * Checks its two arguments, loads the archive, and exits with code 1 if either step fails;
 * otherwise it exits with 0 after printing. The partner ranking from CalcolaMigliorAbbinato feeds
 * both the printout and the two-number forecast. ValutaPrevisione then follows that forecast
 * through every later draw of the archive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EuroJackpot_DL;

namespace EJEsempio
{
    /// <summary>
    /// Example of EuroJackpot_DL: loads an archive, prints the best partners of a number and checks
    /// the forecast made of the number and its best partner, played on the first draw.
    /// Usage: EJEsempio.exe archive-file number
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int numero;
            // The second argument must parse and lie in 1..Consts.MAX_NUMERI; a value of 0 or of
            // letters prints the usage line and returns 1.
            if (args.Length != 2 || !int.TryParse(args[1], out numero) || numero < 1 || numero > Consts.MAX_NUMERI)
            {
                Console.WriteLine("Uso: EJEsempio <file archivio> <numero da 1 a " + Consts.MAX_NUMERI + ">");
                return 1;
            }

            Archivio archivio = new Archivio(args[0]);
            bool letto;
            // An exception while loading counts the same as a partial read: both stop the run with
            // code 1.
            try
            {
                letto = archivio.Carica(null);
            }
            catch (Exception)
            {
                letto = false;
            }
            if (!letto)
            {
                Console.WriteLine("Impossibile leggere l'archivio " + args[0]);
                return 1;
            }
            Console.WriteLine("Estrazioni in archivio: " + archivio.NumeroEstrazioni);

            EngineStatistico engine = new EngineStatistico();
            engine.Configurazione.archivio = archivio;
            // The last argument false asks for main numbers rather than euro numbers. The
            // dictionary comes ranked by how often each number came out with the given one, so
            // Take(5) prints the top five and Keys.First() below is the best partner.
            Dictionary<int, int> abbinati = engine.CalcolaMigliorAbbinato(1, archivio.NumeroEstrazioni, numero, false);
            Console.WriteLine("Migliori abbinati del " + numero + ":");
            foreach (KeyValuePair<int, int> abbinato in abbinati.Take(5))
                Console.WriteLine("  " + abbinato.Key + " uscito " + abbinato.Value + " volte con il " + numero);

            Numeri previsione = new Numeri(new List<int> { numero, abbinati.Keys.First() });
            Console.WriteLine("Previsione " + previsione.Key + " giocata sull'estrazione del " + archivio.DammiEstrazioneDiIndice(1).Data.ToString("yyyy-MM-dd") + ":");
            // Played on draw 1 with NumeroEstrazioni - 1 shots, so the last shot reaches the last
            // draw. The first false lets it go on past the first win, -1 sets no further cut, and
            // the last false keeps it on main numbers.
            EngineStatistico.EsitoValutazionePrevisione esito = engine.ValutaPrevisione(1, archivio.NumeroEstrazioni - 1, previsione, false, -1, false);
            foreach (Sortita sortita in esito.ambate.Concat(esito.ambi))
                Console.WriteLine("  " + sortita.Data.ToString("yyyy-MM-dd") + " colpo " + sortita.Colpi + " " + sortita.TipoSortita + " " + sortita.Numeri.Key);
            if (!esito.EVincente)
                Console.WriteLine("  nessuna sortita");
            return 0;
        }
    }
}

/*
 * Keeps an in-memory list of draws backed by a ';'-separated text file: Carica replaces the list
 * from the file, and Salva writes it back. Loading also gives each draw its 1-based position and
 * its rank within its month, and flags the last draw of each month. Lookups address draws by
 * 1-based list position or by exact date. Consts holds the sizes of the number ranges and of each
 * draw, which fix the file's column layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;


namespace EuroJackpot_DL
{
    public class Archivio
    {
        private List<Estrazione> _estrazioni;
        private string _archiveFileName;

        /// <summary>
        /// Callback signature taking a message and a percentage; neither Carica nor Salva invokes
        /// it.
        /// </summary>
        public delegate void Loader(string message, int percentuale);


        public Archivio(string archiveFileName)
        {
            _archiveFileName = archiveFileName;
            _estrazioni = new List<Estrazione>();
        }

        public string ArchivioFileName
        {
            get { return _archiveFileName; }
        }

        public bool Carica(Loader loader)
        {
            bool ok = true;
            
            // The file is opened before the try block, so a missing or unreadable file throws to
            // the caller instead of returning false.
            StreamReader sr = new StreamReader(_archiveFileName);
            try
            {
                // The list is cleared first, so a parse error part-way leaves only the lines read
                // so far and returns false.
                _estrazioni.Clear();
                string line = "";
                int indice = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    indice++;
                    // Expected layout is date;n1;n2;n3;n4;n5;e1;e2, so campi[0] is the date,
                    // campi[1..5] are the main numbers and campi[6..7] are the euro numbers.
                    string[] campi = line.Split(';');
                    Estrazione estrazione = new Estrazione();
                    estrazione.Indice = indice;
                    estrazione.Data = Convert.ToDateTime(campi[0]);
                    for (int i = 1; i <= Consts.MAX_NUMERI_ESTRATTI; i++)
                        estrazione.Estratti.Elementi.Add(Convert.ToInt16(campi[i]));

                    for (int i = 1; i <= Consts.MAX_EURO_NUMERI_ESTRATTI; i++)
                        estrazione.EuroEstratti.Elementi.Add(Convert.ToInt16(campi[Consts.MAX_NUMERI_ESTRATTI+i]));
                    _estrazioni.Add(estrazione);
                }

                // Second pass over the loaded list, so it depends on the file order. Example:
                // draws on 3 Jan, 7 Jan and 2 Feb get monthly indexes 1, 2 and 1, and 7 Jan is
                // flagged as last of its month. The final draw in the file is never flagged,
                // because a flag is only set when the month changes.
                string mesePrecedente = "00";
                int indiceMensile = 0;
                Estrazione estrPrec = null;
                foreach (Estrazione estrazione in _estrazioni)
                {
                    string mese = estrazione.Data.Month.ToString("00");
                    // Only the month number is compared, not the year.
                    if (mese.Equals(mesePrecedente))
                        indiceMensile++;
                    else
                    {
                        indiceMensile = 1;
                        mesePrecedente = mese;
                        if (estrPrec != null) estrPrec.UltimaDelMese = true;
                    }
                    estrazione.IndiceMensile = indiceMensile;
                    estrPrec = estrazione;
                }
            }
            catch
            {
                ok = false;
            }
            sr.Close();
            return ok;
        }

        /// <summary>
        /// Writes every draw back in the same ';' layout Carica reads, overwriting the file. Any
        /// failure closes the writer and returns false.
        /// </summary>
        public bool Salva(Loader loader)
        {
            bool ok = true;
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(_archiveFileName);
                string line = "";
                foreach (Estrazione estrazione in _estrazioni)
                {
                    line = estrazione.Data.ToShortDateString() + ";";
                    for (int num = 1; num <= Consts.MAX_NUMERI_ESTRATTI; num++)
                        line += estrazione.Estratti.Elementi[num - 1] + ";";
                    for (int num = 1; num <= Consts.MAX_EURO_NUMERI_ESTRATTI; num++)
                        line += estrazione.EuroEstratti.Elementi[num - 1] + ";";
                    // Drops the trailing ';' left by the last euro number, so the line matches the
                    // layout Carica splits.
                    line = line.Substring(0, line.Length-1);
                    sw.WriteLine(line);
                }
                sw.Close();
            }
            catch
            {
                if (sw != null) sw.Close();
                ok = false;
            }
            return ok;
        }

        public int NumeroEstrazioni
        {
            get { return _estrazioni.Count; }
        }

        public Estrazione DammiEstrazioneDiIndice(int indice)
        {
            // Lookup is by 1-based list position, not by the stored Indice; out-of-range values
            // give null.
            if (indice >= 1 && indice <= _estrazioni.Count)
                return _estrazioni[indice - 1];
            else
                return null;
        }

        public Estrazione DammiEstrazioneDel(DateTime dataEstrazione)
        {
            // Exact DateTime equality, including the time part; the first match wins.
            foreach (Estrazione estr in _estrazioni)
                if (estr.Data == dataEstrazione) return estr;
            return null;
        }


        public bool AggiungiEstrazione(Estrazione estrazione)
        {
            // Appends without setting Indice or IndiceMensile, and returns false in every case.
            _estrazioni.Add(estrazione);
            return false;
        }

        public bool EliminaEstrazioneDiIndice(int indiceEstrazione)
        {
            // Uses the same 1-based position as DammiEstrazioneDiIndice; an invalid index removes
            // nothing.
            Estrazione estr = DammiEstrazioneDiIndice(indiceEstrazione);
            if (estr != null) _estrazioni.Remove(estr);
            return false;
        }

        public void Altera()
        {
        }

    }

    static public class Consts
    {
        public static int MAX_RUOTE = 1;
        public static int MAX_NUMERI = 50;
        public static int MAX_EURO_NUMERI = 12;
        public static int MAX_NUMERI_ESTRATTI = 5;
        public static int MAX_EURO_NUMERI_ESTRATTI = 2;
        public static int MAX_INDICE_MENSILE = 10;




    }
}

/*
 * Generates every combination of k numbers taken from a Numeri, for k from 1 to 5, and offers
 * small arithmetic helpers. GetCombinazioniInt dispatches to one nested-loop method per size. Each
 * of these builds combinations in the input's order and routes each one through the optional
 * FiltroSistema. It returns the accepted combinations, while rejected ones go to the filter's
 * Filtrate list. Each generation call replaces Filtrate, so a filter keeps only the rejects of its
 * latest run. The remaining helpers wrap a sum past Consts.MAX_NUMERI, take an absolute difference
 * and map a count of numbers to a TipoSortita.
 */
using System;
using System.Collections.Generic;

namespace EuroJackpot_DL
{
    public static class Utility
    {
        /// <summary>
        /// Restituisce le combinazioni di numeri prese 'cobinazioni' alla volta.
        /// </summary>
        /// <param name="numeri">Numeri di partenza</param>
        /// <param name="combinazioni">Quanti numeri combinati assieme</param>
        /// <returns>Restituisce la lista delle combinazioni trovate</returns>
        public static List<Numeri> GetCombinazioniInt(Numeri numeri, int combinazioni, FiltroSistema filtro)
        {
            // Sizes outside 1 to 5 match no case, so this empty list is returned and the filter's
            // Filtrate is left as it was.
            List<Numeri> l = new List<Numeri>();
            
            switch (combinazioni)
            {
                case 1:
                    l = GetCombinazioniInt_1(numeri, filtro);
                    break;
                case 2:
                    l = GetCombinazioniInt_2(numeri, filtro);
                    break;
                case 3:
                    l = GetCombinazioniInt_3(numeri, filtro);
                    break;
                case 4:
                    l = GetCombinazioniInt_4(numeri, filtro);
                    break;
                case 5:
                    l = GetCombinazioniInt_5(numeri, filtro);
                    break;
            }

            return l;
        }
        /// <summary>
        /// Combinazioni prese 1 a 1, quindi ogni numero
        /// </summary>
        /// <param name="numeri">Numeri da combinare</param>
        /// <returns>Le combinazioni trovate</returns>
        public static List<Numeri> GetCombinazioniInt_1(Numeri numeri, FiltroSistema filtro)
        {
            List<Numeri> l = new List<Numeri>();
            // Filtrate is replaced rather than appended to, so rejects from an earlier call on the
            // same filter are dropped.
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();
            // Duplicate input values give duplicate combinations; nothing here removes them.
            foreach (int i in numeri.Elementi)
            {
                Numeri n1 = new Numeri();
                n1.Elementi.Add(i);
                // A null filter keeps every combination; otherwise each goes either to the result
                // or to Filtrate, never both.
                if (filtro == null)
                    l.Add(n1);
                else if (filtro.Soddisfa(n1))
                    l.Add(n1);
                else
                    filtro.Filtrate.Add(n1);
            }
            return l;
        }
        /// <summary>
        /// Combinazioni prese 2 a 2 dei numeri passati
        /// </summary>
        /// <param name="numeri">I numeri da combinare</param>
        /// <returns>Le combinazioni trovate</returns>
        public static List<Numeri> GetCombinazioniInt_2(Numeri numeri,
           FiltroSistema filtro)
        {
            List<Numeri> l = new List<Numeri>();
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();
            // Indices are 1-based and each inner index starts past the outer one, so every pair
            // appears once in input order. Five numbers give 5·4/2 = 10 pairs, and fewer than two
            // numbers give an empty list.
            for (int i = 1; i <= numeri.Elementi.Count; i++)
                for (int j = i + 1; j <= numeri.Elementi.Count; j++)
                {
                    Numeri n1 = new Numeri();
                    // Subtracting 1 turns the 1-based loop index into the list's 0-based position.
                    n1.Elementi.Add(numeri.Elementi[i - 1]);
                    n1.Elementi.Add(numeri.Elementi[j - 1]);
                    if (filtro == null)
                        l.Add(n1);
                    else if (filtro.Soddisfa(n1))
                        l.Add(n1);
                    else
                        filtro.Filtrate.Add(n1);
                }
            return l;
        }
        /// <summary>
        /// Combinazioni prese 3 a 3 dei numeri passati
        /// </summary>
        /// <param name="numeri">I numeri da combinare</param>
        /// <returns>Le combinazioni trovate</returns>
        public static List<Numeri> GetCombinazioniInt_3(Numeri numeri,
           FiltroSistema filtro)
        {
            List<Numeri> l = new List<Numeri>();
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();

            // Same scheme with a third index: five numbers give 5·4·3/6 = 10 triples. Key on each
            // triple is still sorted even when the input was not.
            for (int i = 1; i <= numeri.Elementi.Count; i++)
                for (int j = i + 1; j <= numeri.Elementi.Count; j++)
                    for (int n = j + 1; n <= numeri.Elementi.Count; n++)
                    {
                        Numeri n1 = new Numeri();
                        n1.Elementi.Add(numeri.Elementi[i - 1]);
                        n1.Elementi.Add(numeri.Elementi[j - 1]);
                        n1.Elementi.Add(numeri.Elementi[n - 1]);
                        if (filtro == null)
                            l.Add(n1);
                        else if (filtro.Soddisfa(n1))
                            l.Add(n1);
                        else
                            filtro.Filtrate.Add(n1);
                    }
            return l;
        }
        /// <summary>
        /// Combinazioni prese 4 a 4 dei numeri passati
        /// </summary>
        /// <param name="numeri">I numeri da combinare</param>
        /// <returns>Le combinazioni trovate</returns>
        public static List<Numeri> GetCombinazioniInt_4(Numeri numeri,
           FiltroSistema filtro)
        {
            List<Numeri> l = new List<Numeri>();
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();

            // Four strictly increasing indices: six numbers give 15 combinations, and the count
            // grows quickly with the input size.
            for (int i = 1; i <= numeri.Elementi.Count; i++)
                for (int j = i + 1; j <= numeri.Elementi.Count; j++)
                    for (int n = j + 1; n <= numeri.Elementi.Count; n++)
                        for (int k = n + 1; k <= numeri.Elementi.Count; k++)
                        {
                            Numeri n1 = new Numeri();
                            n1.Elementi.Add(numeri.Elementi[i - 1]);
                            n1.Elementi.Add(numeri.Elementi[j - 1]);
                            n1.Elementi.Add(numeri.Elementi[n - 1]);
                            n1.Elementi.Add(numeri.Elementi[k - 1]);
                            if (filtro == null)
                                l.Add(n1);
                            else if (filtro.Soddisfa(n1))
                                l.Add(n1);
                            else
                                filtro.Filtrate.Add(n1);
                        }
            return l;
        }
        /// <summary>
        /// Combinazioni prese 5 a 5 dei numeri passati
        /// </summary>
        /// <param name="numeri">I numeri da combinare</param>
        /// <returns>Le combinazioni trovate</returns>
        public static List<Numeri> GetCombinazioniInt_5(Numeri numeri,
           FiltroSistema filtro)
        {
            List<Numeri> l = new List<Numeri>();
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();

            // Five strictly increasing indices: ten numbers give 252 combinations, each a new
            // Numeri checked by the filter.
            for (int i = 1; i <= numeri.Elementi.Count; i++)
                for (int j = i + 1; j <= numeri.Elementi.Count; j++)
                    for (int n = j + 1; n <= numeri.Elementi.Count; n++)
                        for (int k = n + 1; k <= numeri.Elementi.Count; k++)
                            for (int m = k + 1; m <= numeri.Elementi.Count; m++)
                            {
                                Numeri n1 = new Numeri();
                                n1.Elementi.Add(numeri.Elementi[i - 1]);
                                n1.Elementi.Add(numeri.Elementi[j - 1]);
                                n1.Elementi.Add(numeri.Elementi[n - 1]);
                                n1.Elementi.Add(numeri.Elementi[k - 1]);
                                n1.Elementi.Add(numeri.Elementi[m - 1]);
                                if (filtro == null)
                                    l.Add(n1);
                                else if (filtro.Soddisfa(n1))
                                    l.Add(n1);
                                else
                                    filtro.Filtrate.Add(n1);
                            }
            return l;
        }
        /// <summary>
        /// Somma due numeri e restituisce il rusultato se <=50 altrimenti restituisce la differenza tra il
        /// result e 50
        /// </summary>
        public static int SommaCinquanta(int num1, int num2)
        {
            int i = num1 + num2;
            // Subtracts the limit until the sum fits. With limit M, M + 5 becomes 5 and 2M becomes
            // M rather than 0. Sums at or below M, including zero and negatives, are returned
            // unchanged.
            while (i > Consts.MAX_NUMERI)
            {
                i = i - Consts.MAX_NUMERI;
            }
            return i;
        }
        /// <summary>
        /// Restituisce il tipo di sortita rispetto al numero di numeri passati
        /// </summary>
        public static TipoSortita GetTipoSortita(Numeri numeri)
        {
            switch (numeri.Elementi.Count)
            {
                case 1:
                    return TipoSortita.Ambata;
                case 2:
                    return TipoSortita.Ambo;
                case 3:
                    return TipoSortita.Terno;
                case 4:
                    return TipoSortita.Quaterna;
                case 5:
                    return TipoSortita.Cinquina;
                // Any other count, including 0 or more than five numbers, is reported as Ambata.
                default:
                    return TipoSortita.Ambata;
            }

        }
        /// <summary>
        /// Restituisce la differenza in valore assoluto di due numeri
        /// </summary>
        public static int DifferenzaCinquanta(int num1, int num2)
        {
            // Unlike SommaCinquanta there is no wrap: 7 and 40 give 33 in either order.
            return Math.Abs(num1 - num2);
        }
    }
}

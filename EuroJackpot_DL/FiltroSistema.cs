/*
 * Holds the combinations a filter rejects; its acceptance check returns true for every input.
 */
using System.Collections.Generic;

namespace EuroJackpot_DL
{
    public class FiltroSistema
    {
        public List<Numeri> Filtrate;

        public bool Soddisfa(Numeri numeri)
        {
            return true;
        }
    }
}

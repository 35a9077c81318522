/*
 * Names three kinds of statistic as plain enum values.
 */
namespace EuroJackpot_DL
{
    public enum TipoStatistica
    {
        Ritardo,
        RitardoMedio,
        Frequenza
    }
}

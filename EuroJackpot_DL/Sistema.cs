/*
 * Declares a public class that has no members.
 */
namespace EuroJackpot_DL
{
    public class Sistema
    {
    }
}

// Stand-in for the maker's licence library GestoreLicenzeBL, which can't be had: it holds only the
// two members EJWinner calls, and it always refuses activation. No key, setting or date makes it pass.
namespace GestoreLicenzeBL
{
    public class Activation
    {
        private string _configFileName;
        private int _uniqueSoftwareId;

        public Activation(string configFileName, int uniqueSoftwareId)
        {
            _configFileName = configFileName;
            _uniqueSoftwareId = uniqueSoftwareId;
        }

        /// <summary>
        /// Always false: this stand-in never activates a copy.
        /// </summary>
        public bool CheckAttivazione()
        {
            return false;
        }
    }
}

/*
 * Starts the Windows Forms application. It enables visual styles, runs Startup to fill the shared
 * static paths, open the archive and set the license flag, then shows the main form. Startup runs
 * before the main form is created, so those values are already set by then.
 */
using System;
using System.Windows.Forms;
using EuroJackpot_DL;
using GestoreLicenzeBL;

namespace EJWinner
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Startup();
            Application.Run(new FormMain());
        }


        static void Startup()
        {
            // The path ends with a backslash, so a file name can be appended to it directly.
            Statiche.ExecutionPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\";
            Statiche.DBFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\EuroJackpotWinner\\EJArchive.txt";
            Statiche.archivio = new Archivio(Statiche.DBFileName);
            Statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\EuroJackpotWinner\\settings.xml";
            try
            {
                Activation activationObj = new Activation(Statiche.configFileName, Statiche.uniqueSoftwareId);

                // When the check returns false, licenziato keeps its default of false.
                if (activationObj.CheckAttivazione() == false)
                {
                }
                else
                {
                    Statiche.licenziato = true;
                }

            }
            catch
            {
                // Any exception from constructing Activation or from the check is swallowed, and
                // the program continues unlicensed.
                Statiche.licenziato = false;
            }
        }
    }
}

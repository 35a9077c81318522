using System;
using System.IO;
using EuroJackpot_DL;
using Xunit;

// The controls and the main form share static state and one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EJWinner.Tests
{
    /// <summary>
    /// Writes an archive file in the layout Carica reads, in a folder of its own.
    /// </summary>
    static class Archivi
    {
        public static string Scrivi(params string[] righe)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ejw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "EJArchive.txt");
            File.WriteAllLines(file, righe);
            return file;
        }

        public static Archivio Carica(params string[] righe)
        {
            Archivio archivio = new Archivio(Scrivi(righe));
            Assert.True(archivio.Carica(null));
            return archivio;
        }
    }
}

/*
 * Drives the real form and user controls. Values are set on controls found by name, so the
 * controls' own events run as they would for a user. Two private UC_Archivio methods are called by
 * reflection to avoid the message box their buttons show. NuovaFormMain resets the shared static
 * state before each form is built, so every test starts from a fresh archive copied from the
 * sample.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EuroJackpot_DL;
using EuroJackpot_UC;
using Xunit;

namespace EJWinner.Tests
{
    public class ProgrammaTests
    {
        /// <summary>
        /// Searches nested controls too. No match throws on [0], and a control of the wrong type
        /// throws on the cast, so either way the test fails.
        /// </summary>
        private static T Trova<T>(Control padre, string nome) where T : Control
        {
            return (T)padre.Controls.Find(nome, true)[0];
        }

        /// <summary>
        /// Sets what Startup sets, with the archive in a new folder, so Load copies the sample.
        /// </summary>
        private static FormMain NuovaFormMain()
        {
            // The folder is new and not yet created, so File.Exists is false on Load and the
            // sample gets copied. ExecutionPath must end with a separator because Load appends the
            // file name to it directly.
            string dir = Path.Combine(Path.GetTempPath(), "ejw-" + Guid.NewGuid().ToString("N"), "EuroJackpotWinner");
            Statiche.ExecutionPath = AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar;
            Statiche.DBFileName = Path.Combine(dir, "EJArchive.txt");
            Statiche.archivio = new Archivio(Statiche.DBFileName);
            Statiche.licenziato = false;
            return new FormMain();
        }

        [Fact]
        public void FormMain_AlPrimoAvvioCopiaLArchivioDiEsempioERiempieLeGriglieDellUltimaEstrazione()
        {
            using (FormMain form = NuovaFormMain())
            {
                // Show raises Load: the sample is copied and loaded, the selector starts on draw
                // 22, and its EstrazioneChanged fills both grids.
                form.Show();

                Assert.Contains("non attivata", form.Text);
                Assert.Equal(File.ReadAllText(Statiche.ExecutionPath + "EJArchive.txt"), File.ReadAllText(Statiche.DBFileName));
                Assert.Equal(22, Statiche.archivio.NumeroEstrazioni);

                // The last sample draw is 10;15;26;39;49 with euro numbers 3 and 8.
                DataGridView numeri = Trova<DataGridView>(form, "dataGridViewNumeri");
                DataGridView euroNumeri = Trova<DataGridView>(form, "dataGridViewEuroNumeri");
                Assert.Equal(50, numeri.Rows.Count);
                Assert.Equal(12 + 66, euroNumeri.Rows.Count);
                // Rows follow the numbers in order, so row 9 is number 10: it is in the last draw,
                // with delay 0, and has been drawn 6 times.
                Assert.Equal("10", numeri.Rows[9].Cells[0].Value);
                Assert.Equal(0, numeri.Rows[9].Cells[1].Value);
                Assert.Equal(6, numeri.Rows[9].Cells[3].Value);
                Assert.Equal("11", numeri.Rows[10].Cells[0].Value);
                Assert.Equal(22, numeri.Rows[10].Cells[2].Value);
                Assert.Equal(0, euroNumeri.Rows[7].Cells[1].Value);
                form.Close();
            }
        }

        [Fact]
        public void FormMain_DopoIlSalvataggioRicaricaLArchivioERiavviaIlSelettoreSullaNuovaEstrazione()
        {
            using (FormMain form = NuovaFormMain())
            {
                form.Show();
                Estrazione nuova = new Estrazione();
                nuova.Data = new DateTime(2025, 3, 21);
                nuova.Estratti.Elementi.AddRange(new[] { 1, 2, 3, 4, 5 });
                nuova.EuroEstratti.Elementi.AddRange(new[] { 1, 2 });
                // The new draw is added and saved, which moves 21 March into the archive as draw
                // 23.
                Statiche.archivio.AggiungiEstrazione(nuova);
                Statiche.archivio.Salva(null);

                // The Save button would also show a message box: the steps after Salva are run alone.
                UC_Archivio archivio = Trova<UC_Archivio>(form, "uC_Archivio1");
                // The asserts below rely on this call ending in ArchivioAggiornato, whose handler
                // restarts the selector on draw 23. Because the selector moves from 22, it raises
                // EstrazioneChanged itself. If the method is renamed, GetMethod returns null and
                // Invoke throws.
                typeof(UC_Archivio).GetMethod("RicaricaArchivio", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(archivio, null);

                Estrazione ultima = Statiche.archivio.DammiEstrazioneDiIndice(23);
                Assert.Equal(new DateTime(2025, 3, 21), ultima.Data);
                Assert.Equal(23, ultima.Indice);
                // Monthly index 6, because the sample already holds five March draws before this
                // one.
                Assert.Equal(6, ultima.IndiceMensile);

                UC_SelezioneEstrazione selettore = Trova<UC_SelezioneEstrazione>(form, "uC_SelezioneEstrazione1");
                Assert.Equal(23, selettore.IdxEstrazione);
                // Number 1, last drawn in draw 19, has delay 0 only when draw 23 is counted.
                DataGridView numeri = Trova<DataGridView>(form, "dataGridViewNumeri");
                Assert.Equal(0, numeri.Rows[0].Cells[1].Value);

                DateTimePicker data = Trova<DateTimePicker>(selettore, "dateTimePickerDataEstrazione");
                // Setting the date picker moves the selector to draw 22 and recomputes the grids
                // up to it, so number 1 then has delay 22 - 19 = 3.
                data.Value = new DateTime(2025, 3, 18);
                Assert.Equal(22, selettore.IdxEstrazione);
                Assert.Equal(3, numeri.Rows[0].Cells[1].Value);
                // Back on 21 March, the grids count draw 23 again.
                data.Value = new DateTime(2025, 3, 21);
                Assert.Equal(23, selettore.IdxEstrazione);
                Assert.Equal(0, numeri.Rows[0].Cells[1].Value);
                form.Close();
            }
        }

        [Fact]
        public void UC_Archivio_MostraLUltimaEstrazioneELeAltreConLaBarra()
        {
            Archivio archivio = Archivi.Carica("2025-01-03;7;12;31;36;42;1;9", "2025-01-07;5;15;24;25;37;7;12", "2025-02-04;5;26;30;35;45;10;12");
            UC_Archivio uc = new UC_Archivio();
            // Initialize shows the last draw: 4 February, 45 as fifth number, 10 as first euro
            // number, 3 draws in all, and monthly index 1.
            uc.Initialize(archivio);

            Assert.Equal(new DateTime(2025, 2, 4), Trova<DateTimePicker>(uc, "dateTimePickerDataEstrazione").Value);
            Assert.Equal(45, Trova<NumericUpDown>(uc, "numericUpDownNum_5").Value);
            Assert.Equal(10, Trova<NumericUpDown>(uc, "numericUpDownEuroNum_1").Value);
            Assert.Equal("3", Trova<Label>(uc, "labelNumEstr").Text);
            Assert.Equal("1", Trova<Label>(uc, "labelIndiceMensile").Text);

            // Moving the bar to 2 shows the second draw, the second one of January.
            Trova<HScrollBar>(uc, "hScrollBarIndiceEstrazione").Value = 2;
            Assert.Equal(5, Trova<NumericUpDown>(uc, "numericUpDownNum_1").Value);
            Assert.Equal(12, Trova<NumericUpDown>(uc, "numericUpDownEuroNum_2").Value);
            Assert.Equal("2", Trova<Label>(uc, "labelIndiceMensile").Text);

            // As after deleting the only draw: the bar stays on 1 and the fields show 0.
            for (int i = 3; i >= 1; i--)
                archivio.EliminaEstrazioneDiIndice(i);
            // The loop deletes from index 3 down because each removal shifts the indices above it;
            // deleting 1 first would leave no draw 3 to delete.
            uc.Initialize(archivio);
            Assert.Equal(1, Trova<HScrollBar>(uc, "hScrollBarIndiceEstrazione").Value);
            Assert.Equal(0, Trova<NumericUpDown>(uc, "numericUpDownNum_1").Value);
        }

        [Fact]
        public void UC_Archivio_LEstrazioneCostruitaDaiCampiHaCinqueNumeriEDueEuroNumeri()
        {
            UC_Archivio uc = new UC_Archivio();
            uc.Initialize(Archivi.Carica("2025-01-03;7;12;31;36;42;1;9"));
            for (int i = 1; i <= 5; i++)
                Trova<NumericUpDown>(uc, "numericUpDownNum_" + i).Value = 10 * i;
            Trova<NumericUpDown>(uc, "numericUpDownEuroNum_1").Value = 4;
            Trova<NumericUpDown>(uc, "numericUpDownEuroNum_2").Value = 11;

            // The Save button would also show a message box: the draw is built as Save builds it.
            Estrazione estrazione = new Estrazione();
            // FormToEstrazione fills the given draw from the fields: the five numbers, then the
            // two euro numbers, in field order.
            typeof(UC_Archivio).GetMethod("FormToEstrazione", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { estrazione });

            Assert.Equal(new List<int> { 10, 20, 30, 40, 50 }, estrazione.Estratti.Elementi);
            Assert.Equal(new List<int> { 4, 11 }, estrazione.EuroEstratti.Elementi);
        }

        [Fact]
        public void UC_Archivio_DopoAbortMostraDiNuovoLEstrazioneNonModificata()
        {
            Archivio archivio = Archivi.Carica("2025-01-03;7;12;31;36;42;1;9", "2025-01-07;5;15;24;25;37;7;12");
            UC_Archivio uc = new UC_Archivio();
            uc.Initialize(archivio);

            // Edit, then a change of number and date, then Abort: the fields show the stored draw
            // again, the archive still holds 5, and Edit is enabled once more.
            Trova<Button>(uc, "buttonEdit").PerformClick();
            Trova<NumericUpDown>(uc, "numericUpDownNum_1").Value = 6;
            Trova<DateTimePicker>(uc, "dateTimePickerDataEstrazione").Value = new DateTime(2025, 1, 9);
            Trova<Button>(uc, "buttonAbort").PerformClick();

            Assert.Equal(5, Trova<NumericUpDown>(uc, "numericUpDownNum_1").Value);
            Assert.Equal(new DateTime(2025, 1, 7), Trova<DateTimePicker>(uc, "dateTimePickerDataEstrazione").Value);
            Assert.Equal(5, archivio.DammiEstrazioneDiIndice(2).Estratti.Elementi[0]);
            Assert.True(Trova<Button>(uc, "buttonEdit").Enabled);
        }

        [Fact]
        public void UC_SelezioneEstrazione_SegnalaLEstrazioneScelta_ONullPerUnaDataSenzaEstrazione()
        {
            Archivio archivio = Archivi.Carica("2025-01-03;7;12;31;36;42;1;9", "2025-01-07;5;15;24;25;37;7;12");
            UC_SelezioneEstrazione uc = new UC_SelezioneEstrazione();
            uc.Startup(archivio, 2);
            List<Estrazione> segnalate = new List<Estrazione>();
            uc.EstrazioneChanged += (s, e) => segnalate.Add(e.Estrazione);

            // The assert accepts one report or several, as long as each is draw 1, and the date
            // follows to 3 January.
            Trova<NumericUpDown>(uc, "numericUpDownIndiceEstrazione").Value = 1;
            Assert.NotEmpty(segnalate);
            Assert.All(segnalate, e => Assert.Same(archivio.DammiEstrazioneDiIndice(1), e));
            Assert.Equal(new DateTime(2025, 1, 3), uc.Value);

            segnalate.Clear();
            // 5 January has no draw, so a single null is reported, which FormMain's handler
            // ignores, and the index stays on 1.
            Trova<DateTimePicker>(uc, "dateTimePickerDataEstrazione").Value = new DateTime(2025, 1, 5);
            Assert.Equal(new List<Estrazione> { null }, segnalate);
            Assert.Equal(1, uc.IdxEstrazione);
        }

        [Fact]
        public void UC_SelezioneEstrazione_AvviatoConUnaDataSiFermaSullEstrazioneDiQuellaData()
        {
            Archivio archivio = Archivi.Carica("2025-01-03;7;12;31;36;42;1;9", "2025-01-07;5;15;24;25;37;7;12", "2025-01-10;3;8;19;27;44;2;5");
            UC_SelezioneEstrazione uc = new UC_SelezioneEstrazione();
            List<Estrazione> segnalate = new List<Estrazione>();
            uc.EstrazioneChanged += (s, e) => segnalate.Add(e.Estrazione);

            // Startup with a date stops on the draw of that date; the last report, draw 2, is what
            // a listener ends up showing.
            uc.Startup(archivio, new DateTime(2025, 1, 7));

            Assert.Same(archivio.DammiEstrazioneDiIndice(2), segnalate[segnalate.Count - 1]);
            Assert.Equal(2, uc.IdxEstrazione);
            Assert.Equal(new DateTime(2025, 1, 7), uc.Value);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EuroJackpot_DL;
using EuroJackpot_UC;

namespace EJWinner
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
            // Startup has already set the activation flag.
            if (!Statiche.licenziato)
                this.Text += " - copia non attivata";
            Statiche.SetGridStyle(dataGridViewNumeri);
            Statiche.SetGridStyle(dataGridViewEuroNumeri);
        }

        /// <summary>
        /// On a first start the sample archive shipped beside the executable is copied to the
        /// archive path; then the archive is loaded and handed to both controls.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            if (!File.Exists(Statiche.DBFileName))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Statiche.DBFileName));
                File.Copy(Statiche.ExecutionPath + "EJArchive.txt", Statiche.DBFileName);
            }
            if (!Statiche.archivio.Carica(null))
                MessageBox.Show("L'archivio non è stato letto interamente");

            uC_Archivio1.Initialize(Statiche.archivio);
            uC_SelezioneEstrazione1.Startup(Statiche.archivio, Statiche.archivio.NumeroEstrazioni);
        }

        /// <summary>
        /// Computes the statistics from the first draw up to the selected one, over every monthly
        /// index, and shows one row per group.
        /// </summary>
        private void uC_SelezioneEstrazione1_EstrazioneChanged(object sender, SelezioneEstrazioneEventArgs e)
        {
            if (e.Estrazione == null) return;

            EngineStatistico engine = new EngineStatistico();
            engine.Configurazione.archivio = Statiche.archivio;
            engine.Configurazione.idxStart = 1;
            engine.Configurazione.idxEnd = e.Estrazione.Indice;
            for (int i = 1; i <= Consts.MAX_INDICE_MENSILE; i++)
                engine.Configurazione.indiceMensiliAmmessi.Add(i);
            engine.CalcolaStatistiche();

            MostraStatistica(dataGridViewNumeri, engine.Statistica.statisticaNumeri);
            MostraStatistica(dataGridViewEuroNumeri, engine.Statistica.statisticaEuroNumeri);
        }

        /// <summary>
        /// After Save or Delete the selector starts again on the last draw, as on Load. The selector
        /// raises EstrazioneChanged only when its number changes, so when that number is already
        /// shown the grids are computed here.
        /// </summary>
        private void uC_Archivio1_ArchivioAggiornato(object sender, EventArgs e)
        {
            int ultima = Statiche.archivio.NumeroEstrazioni;
            bool giaMostrata = uC_SelezioneEstrazione1.IdxEstrazione == ultima;
            uC_SelezioneEstrazione1.Startup(Statiche.archivio, ultima);
            if (giaMostrata)
                uC_SelezioneEstrazione1_EstrazioneChanged(this, new SelezioneEstrazioneEventArgs(Statiche.archivio.DammiEstrazioneDiIndice(ultima)));
        }

        private void MostraStatistica(DataGridView dgw, Dictionary<string, StatisticaNumero> statistica)
        {
            dgw.Rows.Clear();
            foreach (StatisticaNumero stat in statistica.Values)
                dgw.Rows.Add(stat.numeri.Key, stat.ritAttuale, stat.ritMassimo, stat.frequenza);
        }
    }
}

using System;
using System.Windows.Forms;
using EuroJackpot_DL;

namespace EuroJackpot_UC
{
    public partial class UC_Archivio : UserControl
    {
        /// <summary>
        /// Archive browsed by this control. The handlers read it without a null check, so
        /// Initialize must receive a non-null archive before the user interacts.
        /// </summary>
        private Archivio _archivio;

        /// <summary>
        /// Raised once Save or Delete has written the archive and loaded it again.
        /// </summary>
        public event EventHandler ArchivioAggiornato;

        public UC_Archivio()
        {
            InitializeComponent();
        }

        private void SetupFromArchivio()
        {
            if (_archivio != null)
            {
                hScrollBarIndiceEstrazione.Minimum = 1;
                // A scroll bar can only reach Maximum - LargeChange + 1, so adding LargeChange - 1
                // makes the last draw reachable. With 120 draws and LargeChange 10, Maximum is 129
                // and the top value is 120.
                hScrollBarIndiceEstrazione.Maximum = _archivio.NumeroEstrazioni - 1 + hScrollBarIndiceEstrazione.LargeChange;
                // Moves to the last draw. If the value changes, ValueChanged then displays that
                // draw. An empty archive stays on the minimum, 1, where no draw is shown.
                hScrollBarIndiceEstrazione.Value = Math.Max(_archivio.NumeroEstrazioni, hScrollBarIndiceEstrazione.Minimum);
            }
        }

        public void Initialize(Archivio archivio)
        {
            _archivio = archivio;
            if (_archivio != null)
                SetupFromArchivio();

            panel1.Enabled = false;
            labelModalita.Text = "Visualizzazione";

            hScrollBarIndiceEstrazione.LargeChange = 10;
            hScrollBarIndiceEstrazione.Minimum = 1;

            GoRead();
        }

        private void EstrazioneToForm(int indiceEstrazione)
        {
            Estrazione e = _archivio.DammiEstrazioneDiIndice(indiceEstrazione);
            if(e!=null)
                dateTimePickerDataEstrazione.Value = e.Data;
        }

        /// <summary>
        /// Edit mode locks the scroll bar, so the draw being edited stays on screen until Save or
        /// Abort.
        /// </summary>
        private void GoEdit()
        {
            panel1.Enabled = true;
            hScrollBarIndiceEstrazione.Enabled = false;
            buttonSave.Enabled = true;
            buttonAbort.Enabled = true;
            buttonEdit.Enabled = false;
            buttonDelete.Enabled = false;
            labelModalita.Text = "Modifica";
        }

        private void GoRead()
        {
            panel1.Enabled = false;
            hScrollBarIndiceEstrazione.Enabled = true;
            buttonSave.Enabled = false;
            buttonAbort.Enabled = false;
            buttonEdit.Enabled = true;
            buttonDelete.Enabled = true;
            labelModalita.Text = "Visualizzazione";
        }

        private void hScrollBarIndiceEstrazione_ValueChanged(object sender, EventArgs e)
        {
            VisualizzaEstrazione();
        }

        private void VisualizzaEstrazione()
        {
            Estrazione estrazione = _archivio.DammiEstrazioneDiIndice(hScrollBarIndiceEstrazione.Value);
            MostraEstrazione(estrazione);
        }

        /// <summary>
        /// Fields are found by name, searching inside panel1 as well. Names are 1-based and the
        /// lists 0-based, hence i - 1. Each field is zeroed first, so a null draw leaves them at 0
        /// and the index labels keep their old text.
        /// </summary>
        public void MostraEstrazione(Estrazione estrazione)
        {
            if (estrazione != null)
                dateTimePickerDataEstrazione.Value = estrazione.Data;

            for(int i=1; i<=Consts.MAX_NUMERI_ESTRATTI; i++)
            {
                Control[] c = this.Controls.Find("numericUpDownNum_" + i.ToString(), true);
                if(c.Length>0)
                {
                    (c[0] as NumericUpDown).Value = 0;
                    if(estrazione!=null)
                    {
                        (c[0] as NumericUpDown).Value = estrazione.Estratti.Elementi[i - 1];
                    }
                }
            }
            for (int i = 1; i <= Consts.MAX_EURO_NUMERI_ESTRATTI; i++)
            {
                Control[] c = this.Controls.Find("numericUpDownEuroNum_" + i.ToString(), true);
                if (c.Length > 0)
                {
                    (c[0] as NumericUpDown).Value = 0;
                    if (estrazione != null)
                    {
                        (c[0] as NumericUpDown).Value = estrazione.EuroEstratti.Elementi[i - 1]; 
                    }
                }
            }

            if (estrazione != null)
            {
                labelIndiceMensile.Text = estrazione.IndiceMensile.ToString();
                labelNumEstr.Text = estrazione.Indice.ToString();
            }
        }

        /// <summary>
        /// Rebuilds both number lists from scratch, one value for each drawn number: five numbers
        /// and two euro numbers, 0 when the named field is absent.
        /// </summary>
        private bool FormToEstrazione(Estrazione estrazione)
        {
            estrazione.Data = dateTimePickerDataEstrazione.Value;
            estrazione.Estratti.Elementi.Clear();
            estrazione.EuroEstratti.Elementi.Clear();
            for (int i = 1; i <= Consts.MAX_NUMERI_ESTRATTI; i++)
            {
                Control[] c = this.Controls.Find("numericUpDownNum_" + i.ToString(), true);
                try
                {
                    estrazione.Estratti.Elementi.Add( (int)(c[0] as NumericUpDown).Value );
                }
                catch
                {
                    estrazione.Estratti.Elementi.Add( 0 );
                }
            }
            for (int i = 1; i <= Consts.MAX_EURO_NUMERI_ESTRATTI; i++)
            {
                Control[] c = this.Controls.Find("numericUpDownEuroNum_" + i.ToString(), true);
                try
                {
                    estrazione.EuroEstratti.Elementi.Add( (int)(c[0] as NumericUpDown).Value );
                }
                catch
                {
                    estrazione.EuroEstratti.Elementi.Add( 0 );
                }
            }

            return true;
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            GoEdit();
        }

        /// <summary>
        /// A draw already on the picked date is updated in place; otherwise a new draw is added.
        /// The scroll range is then recomputed to include it, and the bar moves to the last draw.
        /// After Salva the archive is loaded again, so the new draw gets its Indice and
        /// IndiceMensile.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            bool bNuovo = false;
            Estrazione estrazione = _archivio.DammiEstrazioneDel(dateTimePickerDataEstrazione.Value);
            if (estrazione==null)
            {
                estrazione = new Estrazione();
                bNuovo = true;
            }
            if (FormToEstrazione(estrazione))
            {
                if(bNuovo)
                    _archivio.AggiungiEstrazione(estrazione);
            }

            SetupFromArchivio();
            _archivio.Salva(Loading);
            RicaricaArchivio();
            MessageBox.Show("Archivio aggiornato");
            GoRead();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confermi la cancellazione dell'estrazione?", "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes the draw at the scroll position, which is the one on screen.
                _archivio.EliminaEstrazioneDiIndice(hScrollBarIndiceEstrazione.Value );
                _archivio.Salva(Loading);
                // Re-initializing recomputes the scroll range for the shorter archive and returns
                // to read mode.
                Initialize(_archivio);
                SetupFromArchivio();
                RicaricaArchivio();

                MessageBox.Show("Archivio aggiornato");
            }
        }

        /// <summary>
        /// Loads the saved archive again, so every draw's Indice, IndiceMensile and UltimaDelMese
        /// match its position and month, shows the draw at the scroll position again and tells
        /// the subscribers.
        /// </summary>
        private void RicaricaArchivio()
        {
            _archivio.Carica(Loading);
            VisualizzaEstrazione();
            if (this.ArchivioAggiornato != null)
                this.ArchivioAggiornato(this, EventArgs.Empty);
        }

        /// <summary>
        /// Progress callback for Salva. percentuale must lie within the bar's range, 0 to 100 by
        /// default, or setting Value throws. Refresh repaints at once instead of waiting for the
        /// message loop.
        /// </summary>
        private void Loading(string message, int percentuale)
        {
            progressBar1.Value = percentuale;
            progressBar1.Refresh();
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            VisualizzaEstrazione();
            GoRead();
        }

        private void hScrollBarIndiceEstrazione_Scroll(object sender, ScrollEventArgs e)
        {

        }
    }
}

/*
 * Lets the user pick a draw of an Archivio either by its 1-based index or by its date, keeping
 * both controls in step and announcing the chosen draw through EstrazioneChanged. A Startup
 * overload must run before the controls are usable: the constructor leaves them disabled, and a
 * null or empty archive keeps them so. Changing the index loads that draw and sets the picker's
 * date. The picker's handler then matches the date back to a draw and records it as the current
 * date. A single user change can therefore raise EstrazioneChanged more than once.
 */
using System;
using System.Windows.Forms;
using EuroJackpot_DL;

namespace EuroJackpot_UC
{
    /// <summary>
    /// Carries the draw chosen in the control; it is null when the picked date matches no draw.
    /// </summary>
    public class SelezioneEstrazioneEventArgs : EventArgs
    {
        private Estrazione _estrazione;

        public SelezioneEstrazioneEventArgs(Estrazione estrazione)
        {
            this._estrazione = estrazione;
        }

        public Estrazione Estrazione
        {
            get
            {
                return _estrazione;
            }
            set
            {
                _estrazione = value;
            }
        }
    }

    // define a delegate object, used for event handling
    public delegate void EstrazioneChanged(object sender, SelezioneEstrazioneEventArgs e);


    public partial class UC_SelezioneEstrazione : UserControl
    {
        private Archivio _archivio = null;
        private int _indiceEstrazione;
        private DateTime _dataEstrazioneAttuale;

        /// <summary>
        /// Raised from both value handlers, with the draw found, or null from the date handler when
        /// no draw has that date.
        /// </summary>
        public event EstrazioneChanged EstrazioneChanged;

        public UC_SelezioneEstrazione()
        {
            InitializeComponent();
            DisableAll();
        }

        public Archivio Archivio
        {
            get
            {
                return _archivio;
            }
        }

        /// <summary>
        /// Reading returns the date of the last draw the picker matched, not necessarily the last
        /// date assigned. A date outside the picker's allowed range is swallowed by the catch
        /// below.
        /// </summary>
        public DateTime Value
        {
            get
            {
                return _dataEstrazioneAttuale;
            }
            set
            {
                try
                {
                    dateTimePickerDataEstrazione.Value = value;
                }
                catch
                {
                    // Se le data e' fuori dal periodo non fa niente
                }
            }
        }

        public int IdxEstrazione
        {
            get
            {
                return _indiceEstrazione;
            }
            set
            {
                _indiceEstrazione = value;
            }
        }

        /// <summary>
        /// Does nothing when archivio is null, so the previous archive and date stay in place.
        /// </summary>
        public void Startup(Archivio archivio, DateTime dataEstrazioneAttuale)
        {
            if (archivio != null)
            {
                _archivio = archivio;
                _dataEstrazioneAttuale = dataEstrazioneAttuale;
                if (_archivio.NumeroEstrazioni > 0)
                    SetupControl();
                else
                    DisableAll();
            }
        }

        /// <summary>
        /// idxEstrazione must lie between 1 and NumeroEstrazioni, otherwise NumericUpDown throws
        /// when it is assigned below.
        /// </summary>
        public void Startup( Archivio archivio, int idxEstrazione )
        {
            if (archivio != null)
            {
                _archivio = archivio;
                if (_archivio.NumeroEstrazioni > 0)
                {
                    numericUpDownIndiceEstrazione.Enabled = true;
                    dateTimePickerDataEstrazione.Enabled = true;
                    numericUpDownIndiceEstrazione.Minimum = 1;
                    numericUpDownIndiceEstrazione.Maximum = _archivio.NumeroEstrazioni;
                    numericUpDownIndiceEstrazione.Value = idxEstrazione;   //aggiorna anche dateTimePickerDataEstrazione
                    // Set here as well because ValueChanged does not fire when the index equals
                    // the one already shown.
                    _indiceEstrazione = idxEstrazione;
                }
                else
                    DisableAll();
            }
        }

        private void DisableAll()
        {
            numericUpDownIndiceEstrazione.Enabled = false;
            dateTimePickerDataEstrazione.Enabled = false;
        }

        private void SetupControl()
        {
            numericUpDownIndiceEstrazione.Enabled = true;
            dateTimePickerDataEstrazione.Enabled = true;

            // Raising Minimum from 0 moves Value to 1, whose handler overwrites
            // _dataEstrazioneAttuale with the first draw's date: the date asked for is kept here.
            DateTime dataEstrazione = _dataEstrazioneAttuale;
            numericUpDownIndiceEstrazione.Minimum = 1;
            // il valore massimo e' il numero di estrazioni perche' partono da 1
            numericUpDownIndiceEstrazione.Maximum = _archivio.NumeroEstrazioni;
            dateTimePickerDataEstrazione.Value = dataEstrazione;
        }

        private void numericUpDownIndiceEstrazione_ValueChanged(object sender, EventArgs e)
        {
            _indiceEstrazione = (int)numericUpDownIndiceEstrazione.Value;

            // Every index from 1 to NumeroEstrazioni must map to a draw, since Data is read next
            // without a null check.
            Estrazione estrazione = _archivio.DammiEstrazioneDiIndice(_indiceEstrazione);
            dateTimePickerDataEstrazione.Value = estrazione.Data;

            if (this.EstrazioneChanged != null)
            {
                SelezioneEstrazioneEventArgs selezEstraz = new SelezioneEstrazioneEventArgs(estrazione);
                this.EstrazioneChanged(this, selezEstraz);
            }
        }

        private void dateTimePickerDataEstrazione_ValueChanged(object sender, EventArgs e)
        {
            Estrazione estrazione = _archivio.DammiEstrazioneDel(dateTimePickerDataEstrazione.Value);
            if (estrazione != null)
            {
                // Assigning an unchanged index raises no ValueChanged, so the handler is called
                // explicitly next. When the index does change, the handler therefore runs twice.
                numericUpDownIndiceEstrazione.Value = estrazione.Indice;
                this.numericUpDownIndiceEstrazione_ValueChanged(sender, e);
                // Updated only on a match, so a date with no draw leaves Value at the previous
                // draw's date.
                _dataEstrazioneAttuale = estrazione.Data;
            }

            if (this.EstrazioneChanged != null)
            {
                SelezioneEstrazioneEventArgs selezEstraz = new SelezioneEstrazioneEventArgs(estrazione);
                this.EstrazioneChanged(this, selezEstraz);
            }
        }
    }
}

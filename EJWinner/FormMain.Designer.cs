namespace EJWinner
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uC_Archivio1 = new EuroJackpot_UC.UC_Archivio();
            this.uC_SelezioneEstrazione1 = new EuroJackpot_UC.UC_SelezioneEstrazione();
            this.dataGridViewNumeri = new System.Windows.Forms.DataGridView();
            this.dataGridViewEuroNumeri = new System.Windows.Forms.DataGridView();
            this.colNumNumeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumRitAttuale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumRitMassimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumFrequenza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEuroNumeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEuroRitAttuale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEuroRitMassimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEuroFrequenza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNumeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEuroNumeri)).BeginInit();
            this.SuspendLayout();
            // 
            // uC_Archivio1
            // 
            this.uC_Archivio1.Location = new System.Drawing.Point(12, 12);
            this.uC_Archivio1.Name = "uC_Archivio1";
            this.uC_Archivio1.TabIndex = 0;
            this.uC_Archivio1.ArchivioAggiornato += new System.EventHandler(this.uC_Archivio1_ArchivioAggiornato);
            // 
            // uC_SelezioneEstrazione1
            // 
            this.uC_SelezioneEstrazione1.Location = new System.Drawing.Point(12, 285);
            this.uC_SelezioneEstrazione1.Name = "uC_SelezioneEstrazione1";
            this.uC_SelezioneEstrazione1.TabIndex = 1;
            this.uC_SelezioneEstrazione1.EstrazioneChanged += new EuroJackpot_UC.EstrazioneChanged(this.uC_SelezioneEstrazione1_EstrazioneChanged);
            // 
            // dataGridViewNumeri
            // 
            this.dataGridViewNumeri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumNumeri,
            this.colNumRitAttuale,
            this.colNumRitMassimo,
            this.colNumFrequenza});
            this.dataGridViewNumeri.Location = new System.Drawing.Point(404, 12);
            this.dataGridViewNumeri.Name = "dataGridViewNumeri";
            this.dataGridViewNumeri.Size = new System.Drawing.Size(340, 420);
            this.dataGridViewNumeri.TabIndex = 2;
            // 
            // dataGridViewEuroNumeri
            // 
            this.dataGridViewEuroNumeri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEuroNumeri,
            this.colEuroRitAttuale,
            this.colEuroRitMassimo,
            this.colEuroFrequenza});
            this.dataGridViewEuroNumeri.Location = new System.Drawing.Point(754, 12);
            this.dataGridViewEuroNumeri.Name = "dataGridViewEuroNumeri";
            this.dataGridViewEuroNumeri.Size = new System.Drawing.Size(340, 420);
            this.dataGridViewEuroNumeri.TabIndex = 3;
            // 
            // colNumNumeri
            // 
            this.colNumNumeri.HeaderText = "Numeri";
            this.colNumNumeri.Name = "colNumNumeri";
            this.colNumNumeri.Width = 80;
            // 
            // colNumRitAttuale
            // 
            this.colNumRitAttuale.HeaderText = "Rit. attuale";
            this.colNumRitAttuale.Name = "colNumRitAttuale";
            this.colNumRitAttuale.Width = 80;
            // 
            // colNumRitMassimo
            // 
            this.colNumRitMassimo.HeaderText = "Rit. massimo";
            this.colNumRitMassimo.Name = "colNumRitMassimo";
            this.colNumRitMassimo.Width = 80;
            // 
            // colNumFrequenza
            // 
            this.colNumFrequenza.HeaderText = "Frequenza";
            this.colNumFrequenza.Name = "colNumFrequenza";
            this.colNumFrequenza.Width = 80;
            // 
            // colEuroNumeri
            // 
            this.colEuroNumeri.HeaderText = "Numeri";
            this.colEuroNumeri.Name = "colEuroNumeri";
            this.colEuroNumeri.Width = 80;
            // 
            // colEuroRitAttuale
            // 
            this.colEuroRitAttuale.HeaderText = "Rit. attuale";
            this.colEuroRitAttuale.Name = "colEuroRitAttuale";
            this.colEuroRitAttuale.Width = 80;
            // 
            // colEuroRitMassimo
            // 
            this.colEuroRitMassimo.HeaderText = "Rit. massimo";
            this.colEuroRitMassimo.Name = "colEuroRitMassimo";
            this.colEuroRitMassimo.Width = 80;
            // 
            // colEuroFrequenza
            // 
            this.colEuroFrequenza.HeaderText = "Frequenza";
            this.colEuroFrequenza.Name = "colEuroFrequenza";
            this.colEuroFrequenza.Width = 80;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 444);
            this.Controls.Add(this.dataGridViewEuroNumeri);
            this.Controls.Add(this.dataGridViewNumeri);
            this.Controls.Add(this.uC_SelezioneEstrazione1);
            this.Controls.Add(this.uC_Archivio1);
            this.Name = "FormMain";
            this.Text = "EJWinner";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNumeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEuroNumeri)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EuroJackpot_UC.UC_Archivio uC_Archivio1;
        private EuroJackpot_UC.UC_SelezioneEstrazione uC_SelezioneEstrazione1;
        private System.Windows.Forms.DataGridView dataGridViewNumeri;
        private System.Windows.Forms.DataGridView dataGridViewEuroNumeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumNumeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumRitAttuale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumRitMassimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumFrequenza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEuroNumeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEuroRitAttuale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEuroRitMassimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEuroFrequenza;
    }
}

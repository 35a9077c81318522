namespace EuroJackpot_UC
{
    partial class UC_SelezioneEstrazione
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownIndiceEstrazione = new System.Windows.Forms.NumericUpDown();
            this.dateTimePickerDataEstrazione = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndiceEstrazione)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownIndiceEstrazione
            // 
            this.numericUpDownIndiceEstrazione.Location = new System.Drawing.Point(206, 3);
            this.numericUpDownIndiceEstrazione.Name = "numericUpDownIndiceEstrazione";
            this.numericUpDownIndiceEstrazione.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownIndiceEstrazione.TabIndex = 3;
            this.numericUpDownIndiceEstrazione.ValueChanged += new System.EventHandler(this.numericUpDownIndiceEstrazione_ValueChanged);
            // 
            // dateTimePickerDataEstrazione
            // 
            this.dateTimePickerDataEstrazione.Enabled = false;
            this.dateTimePickerDataEstrazione.Location = new System.Drawing.Point(3, 3);
            this.dateTimePickerDataEstrazione.Name = "dateTimePickerDataEstrazione";
            this.dateTimePickerDataEstrazione.Size = new System.Drawing.Size(200, 20);
            this.dateTimePickerDataEstrazione.TabIndex = 2;
            this.dateTimePickerDataEstrazione.ValueChanged += new System.EventHandler(this.dateTimePickerDataEstrazione_ValueChanged);
            // 
            // UC_SelezioneEstrazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownIndiceEstrazione);
            this.Controls.Add(this.dateTimePickerDataEstrazione);
            this.Name = "SelezioneEstrazione";
            this.Size = new System.Drawing.Size(268, 27);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndiceEstrazione)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownIndiceEstrazione;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataEstrazione;
    }
}

namespace EuroJackpot_UC
{
    partial class UC_Archivio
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
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerDataEstrazione = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDownEuroNum_2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEuroNum_1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNum_5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNum_4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNum_3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNum_2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNum_1 = new System.Windows.Forms.NumericUpDown();
            this.labelIndiceMensile = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelNumEstr = new System.Windows.Forms.Label();
            this.labelModalita = new System.Windows.Forms.Label();
            this.hScrollBarIndiceEstrazione = new System.Windows.Forms.HScrollBar();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEuroNum_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEuroNum_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data";
            // 
            // dateTimePickerDataEstrazione
            // 
            this.dateTimePickerDataEstrazione.Location = new System.Drawing.Point(47, 12);
            this.dateTimePickerDataEstrazione.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerDataEstrazione.Name = "dateTimePickerDataEstrazione";
            this.dateTimePickerDataEstrazione.Size = new System.Drawing.Size(179, 20);
            this.dateTimePickerDataEstrazione.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 54);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Numeri";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 88);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Euro numeri";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 125);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Numero Estrazione";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numericUpDownEuroNum_2);
            this.panel1.Controls.Add(this.numericUpDownEuroNum_1);
            this.panel1.Controls.Add(this.numericUpDownNum_5);
            this.panel1.Controls.Add(this.numericUpDownNum_4);
            this.panel1.Controls.Add(this.numericUpDownNum_3);
            this.panel1.Controls.Add(this.numericUpDownNum_2);
            this.panel1.Controls.Add(this.numericUpDownNum_1);
            this.panel1.Controls.Add(this.labelIndiceMensile);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.labelNumEstr);
            this.panel1.Controls.Add(this.dateTimePickerDataEstrazione);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.labelModalita);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 204);
            this.panel1.TabIndex = 28;
            // 
            // numericUpDownEuroNum_2
            // 
            this.numericUpDownEuroNum_2.Location = new System.Drawing.Point(141, 84);
            this.numericUpDownEuroNum_2.Name = "numericUpDownEuroNum_2";
            this.numericUpDownEuroNum_2.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownEuroNum_2.TabIndex = 38;
            // 
            // numericUpDownEuroNum_1
            // 
            this.numericUpDownEuroNum_1.Location = new System.Drawing.Point(84, 84);
            this.numericUpDownEuroNum_1.Name = "numericUpDownEuroNum_1";
            this.numericUpDownEuroNum_1.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownEuroNum_1.TabIndex = 37;
            // 
            // numericUpDownNum_5
            // 
            this.numericUpDownNum_5.Location = new System.Drawing.Point(312, 50);
            this.numericUpDownNum_5.Name = "numericUpDownNum_5";
            this.numericUpDownNum_5.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownNum_5.TabIndex = 36;
            // 
            // numericUpDownNum_4
            // 
            this.numericUpDownNum_4.Location = new System.Drawing.Point(255, 50);
            this.numericUpDownNum_4.Name = "numericUpDownNum_4";
            this.numericUpDownNum_4.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownNum_4.TabIndex = 35;
            // 
            // numericUpDownNum_3
            // 
            this.numericUpDownNum_3.Location = new System.Drawing.Point(198, 50);
            this.numericUpDownNum_3.Name = "numericUpDownNum_3";
            this.numericUpDownNum_3.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownNum_3.TabIndex = 34;
            // 
            // numericUpDownNum_2
            // 
            this.numericUpDownNum_2.Location = new System.Drawing.Point(141, 50);
            this.numericUpDownNum_2.Name = "numericUpDownNum_2";
            this.numericUpDownNum_2.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownNum_2.TabIndex = 33;
            // 
            // numericUpDownNum_1
            // 
            this.numericUpDownNum_1.Location = new System.Drawing.Point(84, 50);
            this.numericUpDownNum_1.Name = "numericUpDownNum_1";
            this.numericUpDownNum_1.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownNum_1.TabIndex = 32;
            // 
            // labelIndiceMensile
            // 
            this.labelIndiceMensile.AutoSize = true;
            this.labelIndiceMensile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIndiceMensile.ForeColor = System.Drawing.Color.Blue;
            this.labelIndiceMensile.Location = new System.Drawing.Point(310, 125);
            this.labelIndiceMensile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIndiceMensile.Name = "labelIndiceMensile";
            this.labelIndiceMensile.Size = new System.Drawing.Size(14, 13);
            this.labelIndiceMensile.TabIndex = 31;
            this.labelIndiceMensile.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(230, 125);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Indice mensile";
            // 
            // labelNumEstr
            // 
            this.labelNumEstr.AutoSize = true;
            this.labelNumEstr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumEstr.ForeColor = System.Drawing.Color.Blue;
            this.labelNumEstr.Location = new System.Drawing.Point(108, 125);
            this.labelNumEstr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNumEstr.Name = "labelNumEstr";
            this.labelNumEstr.Size = new System.Drawing.Size(14, 13);
            this.labelNumEstr.TabIndex = 29;
            this.labelNumEstr.Text = "1";
            // 
            // labelModalita
            // 
            this.labelModalita.AutoSize = true;
            this.labelModalita.Location = new System.Drawing.Point(245, 19);
            this.labelModalita.Name = "labelModalita";
            this.labelModalita.Size = new System.Drawing.Size(35, 13);
            this.labelModalita.TabIndex = 29;
            this.labelModalita.Text = "label5";
            // 
            // hScrollBarIndiceEstrazione
            // 
            this.hScrollBarIndiceEstrazione.Location = new System.Drawing.Point(3, 210);
            this.hScrollBarIndiceEstrazione.Name = "hScrollBarIndiceEstrazione";
            this.hScrollBarIndiceEstrazione.Size = new System.Drawing.Size(371, 19);
            this.hScrollBarIndiceEstrazione.TabIndex = 28;
            this.hScrollBarIndiceEstrazione.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarIndiceEstrazione_Scroll);
            this.hScrollBarIndiceEstrazione.ValueChanged += new System.EventHandler(this.hScrollBarIndiceEstrazione_ValueChanged);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Image = global::EuroJackpot_UC.Properties.Resources.del;
            this.buttonDelete.Location = new System.Drawing.Point(101, 232);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(24, 24);
            this.buttonDelete.TabIndex = 33;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(131, 233);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(243, 23);
            this.progressBar1.TabIndex = 34;
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::EuroJackpot_UC.Properties.Resources.save;
            this.buttonSave.Location = new System.Drawing.Point(38, 232);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(24, 24);
            this.buttonSave.TabIndex = 32;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.Image = global::EuroJackpot_UC.Properties.Resources.Close_2_icon;
            this.buttonAbort.Location = new System.Drawing.Point(68, 232);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(24, 24);
            this.buttonAbort.TabIndex = 31;
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Image = global::EuroJackpot_UC.Properties.Resources.edit_icon_16x16;
            this.buttonEdit.Location = new System.Drawing.Point(8, 232);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(24, 24);
            this.buttonEdit.TabIndex = 30;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // archiviocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.hScrollBarIndiceEstrazione);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "archiviocs";
            this.Size = new System.Drawing.Size(382, 263);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEuroNum_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEuroNum_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataEstrazione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelNumEstr;
        private System.Windows.Forms.HScrollBar hScrollBarIndiceEstrazione;
        private System.Windows.Forms.Label labelModalita;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Label labelIndiceMensile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.NumericUpDown numericUpDownEuroNum_2;
        private System.Windows.Forms.NumericUpDown numericUpDownEuroNum_1;
        private System.Windows.Forms.NumericUpDown numericUpDownNum_5;
        private System.Windows.Forms.NumericUpDown numericUpDownNum_4;
        private System.Windows.Forms.NumericUpDown numericUpDownNum_3;
        private System.Windows.Forms.NumericUpDown numericUpDownNum_2;
        private System.Windows.Forms.NumericUpDown numericUpDownNum_1;
    }
}

namespace IPSCServerControl
{
    partial class MAPItemDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxMAP = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericALLOW3 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericALLOW2 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericALLOW1 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxREF = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericON = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.labelGRP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericTS = new System.Windows.Forms.NumericUpDown();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.numericTG = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxMAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericALLOW3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericALLOW2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericALLOW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTG)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxMAP
            // 
            this.groupBoxMAP.Controls.Add(this.label7);
            this.groupBoxMAP.Controls.Add(this.numericALLOW3);
            this.groupBoxMAP.Controls.Add(this.label6);
            this.groupBoxMAP.Controls.Add(this.numericALLOW2);
            this.groupBoxMAP.Controls.Add(this.label4);
            this.groupBoxMAP.Controls.Add(this.numericALLOW1);
            this.groupBoxMAP.Controls.Add(this.comboBoxREF);
            this.groupBoxMAP.Controls.Add(this.label3);
            this.groupBoxMAP.Controls.Add(this.numericON);
            this.groupBoxMAP.Controls.Add(this.label2);
            this.groupBoxMAP.Controls.Add(this.labelGRP);
            this.groupBoxMAP.Controls.Add(this.label5);
            this.groupBoxMAP.Controls.Add(this.numericTS);
            this.groupBoxMAP.Controls.Add(this.textBoxText);
            this.groupBoxMAP.Controls.Add(this.numericTG);
            this.groupBoxMAP.Controls.Add(this.label1);
            this.groupBoxMAP.Controls.Add(this.buttonDelete);
            this.groupBoxMAP.Controls.Add(this.buttonCancel);
            this.groupBoxMAP.Controls.Add(this.buttonSave);
            this.groupBoxMAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMAP.Location = new System.Drawing.Point(0, 0);
            this.groupBoxMAP.Name = "groupBoxMAP";
            this.groupBoxMAP.Size = new System.Drawing.Size(452, 162);
            this.groupBoxMAP.TabIndex = 0;
            this.groupBoxMAP.TabStop = false;
            this.groupBoxMAP.Text = "MAP.TG";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(312, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "or";
            // 
            // numericALLOW3
            // 
            this.numericALLOW3.Location = new System.Drawing.Point(334, 104);
            this.numericALLOW3.Maximum = new decimal(new int[] { 799, 0, 0, 0 });
            this.numericALLOW3.Name = "numericALLOW3";
            this.numericALLOW3.Size = new System.Drawing.Size(54, 20);
            this.numericALLOW3.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(228, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "or";
            // 
            // numericALLOW2
            // 
            this.numericALLOW2.Location = new System.Drawing.Point(250, 104);
            this.numericALLOW2.Maximum = new decimal(new int[] { 799, 0, 0, 0 });
            this.numericALLOW2.Name = "numericALLOW2";
            this.numericALLOW2.Size = new System.Drawing.Size(54, 20);
            this.numericALLOW2.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "MAP only for ID starting with";
            // 
            // numericALLOW1
            // 
            this.numericALLOW1.Location = new System.Drawing.Point(168, 104);
            this.numericALLOW1.Maximum = new decimal(new int[] { 799, 0, 0, 0 });
            this.numericALLOW1.Name = "numericALLOW1";
            this.numericALLOW1.Size = new System.Drawing.Size(54, 20);
            this.numericALLOW1.TabIndex = 11;
            // 
            // comboBoxREF
            // 
            this.comboBoxREF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxREF.FormattingEnabled = true;
            this.comboBoxREF.Location = new System.Drawing.Point(168, 76);
            this.comboBoxREF.Name = "comboBoxREF";
            this.comboBoxREF.Size = new System.Drawing.Size(269, 21);
            this.comboBoxREF.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(291, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "off/on (0/1)";
            // 
            // numericON
            // 
            this.numericON.Location = new System.Drawing.Point(397, 50);
            this.numericON.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericON.Name = "numericON";
            this.numericON.Size = new System.Drawing.Size(40, 20);
            this.numericON.TabIndex = 7;
            this.numericON.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(127, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Name";
            // 
            // labelGRP
            // 
            this.labelGRP.AutoSize = true;
            this.labelGRP.Location = new System.Drawing.Point(24, 79);
            this.labelGRP.Name = "labelGRP";
            this.labelGRP.Size = new System.Drawing.Size(86, 13);
            this.labelGRP.TabIndex = 8;
            this.labelGRP.Text = "Map to Reflector";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "TS 1/2";
            // 
            // numericTS
            // 
            this.numericTS.Location = new System.Drawing.Point(168, 50);
            this.numericTS.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericTS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericTS.Name = "numericTS";
            this.numericTS.Size = new System.Drawing.Size(40, 20);
            this.numericTS.TabIndex = 5;
            this.numericTS.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // textBoxText
            // 
            this.textBoxText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxText.Location = new System.Drawing.Point(168, 24);
            this.textBoxText.MaxLength = 20;
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(269, 20);
            this.textBoxText.TabIndex = 3;
            // 
            // numericTG
            // 
            this.numericTG.Location = new System.Drawing.Point(54, 25);
            this.numericTG.Maximum = new decimal(new int[] { 90008, 0, 0, 0 });
            this.numericTG.Name = "numericTG";
            this.numericTG.Size = new System.Drawing.Size(67, 20);
            this.numericTG.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(168, 130);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 17;
            this.buttonDelete.Text = "delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(24, 130);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(362, 130);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // MAPItemDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 162);
            this.Controls.Add(this.groupBoxMAP);
            this.Name = "MAPItemDialog";
            this.Text = "MAPItemDialog";
            this.groupBoxMAP.ResumeLayout(false);
            this.groupBoxMAP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericALLOW3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericALLOW2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericALLOW1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTG)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxMAP;
        private System.Windows.Forms.Label labelGRP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericTS;
        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.NumericUpDown numericTG;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericON;
        private System.Windows.Forms.ComboBox comboBoxREF;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericALLOW3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericALLOW2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericALLOW1;
    }
}

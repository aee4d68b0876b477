namespace IPSCServerControl
{
    partial class InsertNewTG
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
            this.groupBoxTG = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericGRP = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericTG = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericTimeout = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericHold = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericDemand = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericLID = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericBridge = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxTG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBridge)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTG
            // 
            this.groupBoxTG.Controls.Add(this.label1);
            this.groupBoxTG.Controls.Add(this.numericGRP);
            this.groupBoxTG.Controls.Add(this.label2);
            this.groupBoxTG.Controls.Add(this.numericTG);
            this.groupBoxTG.Controls.Add(this.label4);
            this.groupBoxTG.Controls.Add(this.numericTimeout);
            this.groupBoxTG.Controls.Add(this.label5);
            this.groupBoxTG.Controls.Add(this.numericHold);
            this.groupBoxTG.Controls.Add(this.label6);
            this.groupBoxTG.Controls.Add(this.numericDemand);
            this.groupBoxTG.Controls.Add(this.label7);
            this.groupBoxTG.Controls.Add(this.numericLID);
            this.groupBoxTG.Controls.Add(this.label8);
            this.groupBoxTG.Controls.Add(this.numericBridge);
            this.groupBoxTG.Controls.Add(this.label3);
            this.groupBoxTG.Controls.Add(this.textBoxName);
            this.groupBoxTG.Controls.Add(this.buttonCancel);
            this.groupBoxTG.Controls.Add(this.buttonSave);
            this.groupBoxTG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTG.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTG.Name = "groupBoxTG";
            this.groupBoxTG.Size = new System.Drawing.Size(452, 162);
            this.groupBoxTG.TabIndex = 0;
            this.groupBoxTG.TabStop = false;
            this.groupBoxTG.Text = "Talkgroup";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 27);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Group";
            // 
            // numericGRP
            // 
            this.numericGRP.Location = new System.Drawing.Point(90, 25);
            this.numericGRP.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericGRP.Name = "numericGRP";
            this.numericGRP.Size = new System.Drawing.Size(60, 20);
            this.numericGRP.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 27);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "TG";
            // 
            // numericTG
            // 
            this.numericTG.Location = new System.Drawing.Point(234, 25);
            this.numericTG.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericTG.Name = "numericTG";
            this.numericTG.Size = new System.Drawing.Size(60, 20);
            this.numericTG.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 79);
            this.label4.Name = "label4";
            this.label4.TabIndex = 4;
            this.label4.Text = "Timeout";
            // 
            // numericTimeout
            // 
            this.numericTimeout.Location = new System.Drawing.Point(90, 77);
            this.numericTimeout.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericTimeout.Name = "numericTimeout";
            this.numericTimeout.Size = new System.Drawing.Size(60, 20);
            this.numericTimeout.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(168, 79);
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "Hold";
            // 
            // numericHold
            // 
            this.numericHold.Location = new System.Drawing.Point(234, 77);
            this.numericHold.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericHold.Name = "numericHold";
            this.numericHold.Size = new System.Drawing.Size(60, 20);
            this.numericHold.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 79);
            this.label6.Name = "label6";
            this.label6.TabIndex = 8;
            this.label6.Text = "Demand";
            // 
            // numericDemand
            // 
            this.numericDemand.Location = new System.Drawing.Point(378, 77);
            this.numericDemand.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericDemand.Name = "numericDemand";
            this.numericDemand.Size = new System.Drawing.Size(60, 20);
            this.numericDemand.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 105);
            this.label7.Name = "label7";
            this.label7.TabIndex = 10;
            this.label7.Text = "LID";
            // 
            // numericLID
            // 
            this.numericLID.Location = new System.Drawing.Point(90, 103);
            this.numericLID.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericLID.Name = "numericLID";
            this.numericLID.Size = new System.Drawing.Size(60, 20);
            this.numericLID.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(168, 105);
            this.label8.Name = "label8";
            this.label8.TabIndex = 12;
            this.label8.Text = "Bridge (0/1)";
            // 
            // numericBridge
            // 
            this.numericBridge.Location = new System.Drawing.Point(234, 103);
            this.numericBridge.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericBridge.Name = "numericBridge";
            this.numericBridge.Size = new System.Drawing.Size(60, 20);
            this.numericBridge.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 53);
            this.label3.Name = "label3";
            this.label3.TabIndex = 14;
            this.label3.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(90, 50);
            this.textBoxName.MaxLength = 20;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(282, 20);
            this.textBoxName.TabIndex = 15;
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
            this.buttonSave.TabIndex = 17;
            this.buttonSave.Text = "save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // InsertNewTG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 162);
            this.Controls.Add(this.groupBoxTG);
            this.Name = "InsertNewTG";
            this.Text = "InsertNewTG";
            this.groupBoxTG.ResumeLayout(false);
            this.groupBoxTG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBridge)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxTG;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericGRP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericTG;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericTimeout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericHold;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericDemand;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericLID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericBridge;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
    }
}

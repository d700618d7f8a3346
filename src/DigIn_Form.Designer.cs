namespace AdvModulProgrammer
{
    partial class DigIn_Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigIn_Form));
            this.checkZähler = new System.Windows.Forms.CheckBox();
            this.checkDontCare = new System.Windows.Forms.CheckBox();
            this.textFrei = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkTime = new System.Windows.Forms.NumericUpDown();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.checkTime)).BeginInit();
            this.SuspendLayout();
            // 
            // checkZähler
            // 
            this.checkZähler.AutoSize = true;
            this.checkZähler.Location = new System.Drawing.Point(22, 52);
            this.checkZähler.Name = "checkZähler";
            this.checkZähler.Size = new System.Drawing.Size(94, 17);
            this.checkZähler.TabIndex = 1;
            this.checkZähler.Text = "Zählerfunktion";
            this.checkZähler.UseVisualStyleBackColor = true;
            this.checkZähler.CheckedChanged += new System.EventHandler(this.checkZähler_CheckedChanged);
            // 
            // checkDontCare
            // 
            this.checkDontCare.AutoSize = true;
            this.checkDontCare.Location = new System.Drawing.Point(22, 69);
            this.checkDontCare.Name = "checkDontCare";
            this.checkDontCare.Size = new System.Drawing.Size(74, 17);
            this.checkDontCare.TabIndex = 2;
            this.checkDontCare.Text = "Dont Care";
            this.checkDontCare.UseVisualStyleBackColor = true;
            this.checkDontCare.CheckedChanged += new System.EventHandler(this.checkDontCare_CheckedChanged);
            // 
            // textFrei
            // 
            this.textFrei.AutoSize = true;
            this.textFrei.BackColor = System.Drawing.SystemColors.Window;
            this.textFrei.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textFrei.Location = new System.Drawing.Point(120, 51);
            this.textFrei.MaximumSize = new System.Drawing.Size(40, 14);
            this.textFrei.MinimumSize = new System.Drawing.Size(35, 14);
            this.textFrei.Name = "textFrei";
            this.textFrei.Size = new System.Drawing.Size(35, 14);
            this.textFrei.TabIndex = 13;
            this.textFrei.Text = "egal";
            this.textFrei.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(179, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Haltezeit";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(179, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Name";
            // 
            // checkTime
            // 
            this.checkTime.Location = new System.Drawing.Point(119, 50);
            this.checkTime.Maximum = new decimal(new int[] {
            6001,
            0,
            0,
            0});
            this.checkTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.checkTime.Name = "checkTime";
            this.checkTime.Size = new System.Drawing.Size(58, 20);
            this.checkTime.TabIndex = 10;
            this.checkTime.ValueChanged += new System.EventHandler(this.checkTime_ValueChanged);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(22, 19);
            this.cmbName.MaxLength = 15;
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(155, 21);
            this.cmbName.TabIndex = 16;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            this.cmbName.TextChanged += new System.EventHandler(this.cmbName_TextChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(91, 98);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(55, 23);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCancel.Location = new System.Drawing.Point(152, 98);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Window;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(148, 51);
            this.label2.MaximumSize = new System.Drawing.Size(10, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "s";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DigIn_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(239, 134);
            this.Controls.Add(this.textFrei);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbName);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkTime);
            this.Controls.Add(this.checkDontCare);
            this.Controls.Add(this.checkZähler);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DigIn_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digitale Eingänge";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            ((System.ComponentModel.ISupportInitialize)(this.checkTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkZähler;
        private System.Windows.Forms.CheckBox checkDontCare;
        private System.Windows.Forms.Label textFrei;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown checkTime;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label2;
    }
}

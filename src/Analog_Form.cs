/*
 * Edits the settings of up to four analog inputs in a dialog: name, unit, lower and upper signal
 * value, minimum and maximum threshold, and suppressed range. The caller sets Anzahl and the wrap
 * bounds, then loads each setting through SetValue, which fills both the _ arrays and their Tmp_
 * edit copies. When the form is shown, the combo box lists the names, and selecting one fills the
 * controls from the Tmp_ arrays at _Index. Every control's change handler writes back to that same
 * slot. OK makes the _ fields refer to the Tmp_ arrays so GetValue returns the edits, while Cancel
 * leaves the _ arrays as they were loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
	public class Analog_Form : Form
	{
		/// <summary>
		/// Position of the input being edited; every change handler reads and writes the Tmp_
		/// arrays at this index.
		/// </summary>
		private int _Index = 0;
		/// <summary>
		/// Number of array slots SetValue fills; it must be set before SetValue and be at most 4,
		/// or the loops index past the arrays.
		/// </summary>
		public int Anzahl;
		public int _Max;
		public int _Min;
		/// <summary>
		/// Upper wrap bound for the suppressed-range spinner; with 25, stepping up to 26 lands on
		/// 0.
		/// </summary>
		public int _Max_U;
		public string[] _Name = new string[4];
		public string[] _Einheit = new string[4];
		public string[] _Unterdr = new string[4];
		public string[] _UWert = new string[4];
		public string[] _OWert = new string[4];
		public string[] _WertMin = new string[4];
		public string[] _WertMax = new string[4];
		/// <summary>
		/// Edit buffers: the handlers change only these, so the _ arrays keep the loaded values
		/// until OK.
		/// </summary>
		public string[] Tmp_Name = new string[4];
		public string[] Tmp_Einheit = new string[4];
		public string[] Tmp_Unterdr = new string[4];
		public string[] Tmp_UWert = new string[4];
		public string[] Tmp_OWert = new string[4];
		public string[] Tmp_WertMin = new string[4];
		public string[] Tmp_WertMax = new string[4];
		private System.ComponentModel.IContainer components = null;
		private ComboBox cmbName;
		private Label label1;
		private TextBox Einheit_Text;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label;
		private NumericUpDown checkMin;
		private NumericUpDown checkOWert;
		private NumericUpDown checkUBereich;
		private NumericUpDown checkMax;
		private NumericUpDown checkUWert;
		private Label label7;
		private Button buttonOK;
		private Button buttonCancel;
		private Label label9;
		
		public Analog_Form()
		{
			InitializeComponent();
			
			// The ToolTip is registered in this container, so Dispose releases it together with
			// the form.
			this.components = new System.ComponentModel.Container();
			ToolTip toolTip = new ToolTip(this.components);
			toolTip.ShowAlways = true;
			
			toolTip.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");
			toolTip.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");
			toolTip.SetToolTip(this.cmbName,"Auswahl eines analogen Eingangs zum Editieren oder Änderung des Namen");
			toolTip.SetToolTip(this.checkMax,"Einstellung des maximalen Schwellwertes für die Signalauswertung");
			toolTip.SetToolTip(this.checkMin,"Einstellung des minimalen Schwellwertes für die Signalauswertung");
			toolTip.SetToolTip(this.checkOWert,"Einstellung des maximalen analogen Signales das der Sensor liefert");
			toolTip.SetToolTip(this.checkUWert,"Einstellung des minimalen analogen Signales das der Sensor liefert");
			toolTip.SetToolTip(this.checkUBereich,"unterdrückter Messbereich zur Einstellung des Analogeingangs für ein Messgerät ");
			toolTip.SetToolTip(this.Einheit_Text,"Einheit der analogen Eingangssignale");
		}
		
		/// <summary>
		/// Typ selects the setting (1 to 7); any other value copies nothing. Args must hold at
		/// least Anzahl strings, and Anzahl of 0 copies nothing.
		/// </summary>
		public void SetValue(int Typ,params string[] Args)
		{
			switch(Typ)
			{
				case 1://Namensarray holen
					for(int i = 0;i < Anzahl;i++)
					{
						this._Name[i] = Args[i];
						this.Tmp_Name[i] = Args[i];
					}
					break;
				case 2://Array der Einheit holen
					for(int i = 0;i < Anzahl;i++)
					{
						this.Tmp_Einheit[i] = Args[i];
						this._Einheit[i] = Args[i];
					}
					break;
				case 3://Array der eingestellten unterdrückten Kanäle ermitteln
					for(int i = 0;i < Anzahl;i++)
					{
						this.Tmp_Unterdr[i] = Args[i];
						this._Unterdr[i] = Args[i];
					}
					break;
				case 4://Array der unteren Werte ermitteln
					for(int i = 0;i < Anzahl;i++)
					{
						this._UWert[i] = Args[i];
						this.Tmp_UWert[i] = Args[i];
					}
					break;
				case 5://Array der oberen Werte ermitteln
					for(int i = 0;i < Anzahl;i++)
					{
						this.Tmp_OWert[i] = Args[i];
						this._OWert[i] = Args[i];
					}
					break;
				case 6://Array der virtuellen Min-Anzeigewerte
					for(int i = 0;i < Anzahl;i++)
					{
						this.Tmp_WertMin[i] = Args[i];
						this._WertMin[i] = Args[i];
					}
					break;
				case 7://Array der virtuellen Max-Anzeigewerte
					for(int i = 0;i < Anzahl;i++)
					{
						this.Tmp_WertMax[i] = Args[i];
						this._WertMax[i] = Args[i];
					}
					break;
			}
		}
		
		/// <summary>
		/// Same numbering as SetValue: 1 names, 2 units, 3 suppressed ranges, 4 lower values,
		/// 5 upper values, 6 WertMin, and any other value returns the WertMax array.
		/// </summary>
		public string[] GetValue(int Typ)
		{
			// The field array itself is returned, not a copy, so changes the caller makes to it
			// reach the form.
			if(Typ == 1)
				return this._Name; 
			else if(Typ == 2) 
				return this._Einheit; 
			else if(Typ == 3) 
				return this._Unterdr; 
			else if(Typ == 4) 
				return this._UWert; 
			else if(Typ == 5) 
				return this._OWert; 
			else if(Typ == 6) 
				return this._WertMin; 
			else 
				return this._WertMax;
		}
		
		/// <summary>
		/// Bound to Shown. Setting SelectedIndex raises SelectedIndexChanged at once, so a bad
		/// stored value (non-numeric, or outside a spinner's range) is caught here and shown. An
		/// empty list also lands here, because index 0 is then out of range.
		/// </summary>
		void LoadByFormShow(object sender, EventArgs e)
		{
			//wird zum ersten mal geladen
			try{
				foreach (string str in this._Name) 
				{
					// Inputs beyond Anzahl stay null and are not listed.
					if(str != null)
						this.cmbName.Items.Add(str);
				}
				this.cmbName.SelectedIndex = this._Index;
			}
			catch(Exception f){
				MessageBox.Show(f.Message);
			}
		}
		
		void cmbName_SelectedIndexChanged(object sender, EventArgs e)
		{
			this._Index = cmbName.SelectedIndex;
			this.Einheit_Text.Text = this.Tmp_Einheit[this._Index];
			// _Index must be updated before the controls are set below, because each ValueChanged
			// handler writes back into the Tmp_ arrays at _Index. Setting the wrong index first
			// would copy the old input's values into the new one.
			// The upper and lower values span -1000 to 1000000, so they are parsed as Int32;
			// the other fields fit in 16 bits.
			this.checkOWert.Value = System.Convert.ToInt32(this.Tmp_OWert[this._Index]);
			this.checkUWert.Value = System.Convert.ToInt32(this.Tmp_UWert[this._Index]);
			this.checkMin.Value = System.Convert.ToInt16(this.Tmp_WertMin[this._Index]);
			this.checkMax.Value = System.Convert.ToInt16(this.Tmp_WertMax[this._Index]);
			this.checkUBereich.Value = System.Convert.ToInt16(this.Tmp_Unterdr[this._Index]);
		}
		
		void cmbName_TextChanged(object sender, EventArgs e)
		{
			// While free text is typed, SelectedIndex is -1, so _Index keeps the last chosen input
			// and the new name goes to that slot.
			if(this.cmbName.SelectedIndex != this._Index && this.cmbName.SelectedIndex >= 0)
				this._Index = this.cmbName.SelectedIndex;
			// The comparison stops the write once the item already holds the text, which ends a
			// repeat if replacing the item raises TextChanged again.
			if(this.Tmp_Name[this._Index] != this.cmbName.Text)
			{
				this.Tmp_Name[this._Index] = this.cmbName.Text;
				this.cmbName.Items[this._Index] = this.Tmp_Name[this._Index];
			}
		}
		
		void Einheit_Text_TextChanged(object sender, EventArgs e)
		{
			this.Tmp_Einheit[this._Index] = this.Einheit_Text.Text;
		}
		
		void checkMin_ValueChanged(object sender, EventArgs e)
		{
			// This gives wrap-around stepping. The designer allows -1 to 101, so with _Max = 100
			// and _Min = 0, stepping up to 101 lands on 0 and stepping down to -1 lands on 100.
			// _Max and _Min must be set before the form is shown.
			if(this.checkMin.Value == this._Max + 1)
				this.checkMin.Value = this._Min;
			if(this.checkMin.Value == this._Min - 1)
				this.checkMin.Value = this._Max;
			this.Tmp_WertMin[this._Index] = this.checkMin.Value.ToString();
		}
		
		void checkMax_ValueChanged(object sender, EventArgs e)
		{
			if(this.checkMax.Value == this._Max + 1)
				this.checkMax.Value = this._Min;
			if(this.checkMax.Value == this._Min - 1)
				this.checkMax.Value = this._Max;
			this.Tmp_WertMax[this._Index] = this.checkMax.Value.ToString();
		}
		
		void checkOWert_ValueChanged(object sender, EventArgs e)
		{
			// The designer range is -1001 to 1000001, so reaching 1000001 wraps to -1000 and
			// reaching -1001 wraps to 1000000. Setting Value here raises this handler again with
			// the wrapped value.
			if(this.checkOWert.Value == this.checkOWert.Maximum)
				this.checkOWert.Value = this.checkOWert.Minimum + 1;
			if(this.checkOWert.Value == (this.checkOWert.Minimum))
				this.checkOWert.Value = (this.checkOWert.Maximum) - 1;
			this.Tmp_OWert[this._Index] = this.checkOWert.Value.ToString();
		}
		
		void checkUWert_ValueChanged(object sender, EventArgs e)
		{
			if(this.checkUWert.Value == this.checkUWert.Maximum)
				this.checkUWert.Value = this.checkUWert.Minimum + 1;
			if(this.checkUWert.Value == (this.checkUWert.Minimum))
				this.checkUWert.Value = (this.checkUWert.Maximum) - 1;
			this.Tmp_UWert[this._Index] = this.checkUWert.Value.ToString();
		}
		
		void checkUBereich_ValueChanged(object sender, EventArgs e)
		{
			// The designer range ends at 26, so wrapping only works as described when _Max_U is 25
			// or less.
			if(this.checkUBereich.Value == this._Max_U + 1)
				this.checkUBereich.Value = 0;
			if(this.checkUBereich.Value == - 1)
					this.checkUBereich.Value = this._Max_U;
			this.Tmp_Unterdr[this._Index] = this.checkUBereich.Value.ToString();
		}
		
		void buttonOK_Click(object sender, EventArgs e)
		{
			// The loop variable is unused; after the assignments the _ fields and Tmp_ fields
			// refer to the same arrays.
			for(int i = 0;i < 4;i++)
			{
				this._Name = this.Tmp_Name;
				this._Einheit = this.Tmp_Einheit;
				this._UWert = this.Tmp_UWert;
				this._OWert = this.Tmp_OWert;
				this._WertMin = this.Tmp_WertMin;
				this._WertMax = this.Tmp_WertMax;
				this._Unterdr = this.Tmp_Unterdr;
			}
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		void buttonCancel_Click(object sender, EventArgs e)
		{
			// The _ arrays stay as SetValue filled them, so GetValue returns the loaded values.
			DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Each spinner's range reaches one step past its usable range on either side, so its
		/// ValueChanged handler can see the overshoot and wrap.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Analog_Form));
			this.cmbName = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Einheit_Text = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label = new System.Windows.Forms.Label();
			this.checkMin = new System.Windows.Forms.NumericUpDown();
			this.checkOWert = new System.Windows.Forms.NumericUpDown();
			this.checkUBereich = new System.Windows.Forms.NumericUpDown();
			this.checkMax = new System.Windows.Forms.NumericUpDown();
			this.checkUWert = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.checkMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkOWert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUBereich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUWert)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbName
			// 
			this.cmbName.FormattingEnabled = true;
			this.cmbName.Location = new System.Drawing.Point(12, 22);
			this.cmbName.MaxLength = 15;
			this.cmbName.Name = "cmbName";
			this.cmbName.Size = new System.Drawing.Size(127, 21);
			this.cmbName.TabIndex = 0;
			this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
			this.cmbName.TextChanged += new System.EventHandler(this.cmbName_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(242, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Einheit";
			// 
			// Einheit_Text
			// 
			this.Einheit_Text.Location = new System.Drawing.Point(155, 23);
			this.Einheit_Text.MaxLength = 15;
			this.Einheit_Text.Name = "Einheit_Text";
			this.Einheit_Text.Size = new System.Drawing.Size(86, 20);
			this.Einheit_Text.TabIndex = 2;
			this.Einheit_Text.TextChanged += new System.EventHandler(this.Einheit_Text_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 105);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Minimum";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(121, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Oberer Wert";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(207, 83);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Messbereich";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 59);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Maximum";
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Location = new System.Drawing.Point(121, 104);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(68, 13);
			this.label.TabIndex = 7;
			this.label.Text = "Unterer Wert";
			// 
			// checkMin
			// 
			this.checkMin.Location = new System.Drawing.Point(21, 120);
			this.checkMin.Maximum = new decimal(new int[] {
									101,
									0,
									0,
									0});
			this.checkMin.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.checkMin.Name = "checkMin";
			this.checkMin.Size = new System.Drawing.Size(75, 20);
			this.checkMin.TabIndex = 8;
			this.checkMin.ValueChanged += new System.EventHandler(this.checkMin_ValueChanged);
			// 
			// checkOWert
			// 
			this.checkOWert.Location = new System.Drawing.Point(117, 75);
			this.checkOWert.Maximum = new decimal(new int[] {
									1000001,
									0,
									0,
									0});
			this.checkOWert.Minimum = new decimal(new int[] {
									1001,
									0,
									0,
									-2147483648});
			this.checkOWert.Name = "checkOWert";
			this.checkOWert.Size = new System.Drawing.Size(75, 20);
			this.checkOWert.TabIndex = 9;
			this.checkOWert.ValueChanged += new System.EventHandler(this.checkOWert_ValueChanged);
			// 
			// checkUBereich
			// 
			this.checkUBereich.Location = new System.Drawing.Point(211, 98);
			this.checkUBereich.Maximum = new decimal(new int[] {
									26,
									0,
									0,
									0});
			this.checkUBereich.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									-2147483648});
			this.checkUBereich.Name = "checkUBereich";
			this.checkUBereich.Size = new System.Drawing.Size(55, 20);
			this.checkUBereich.TabIndex = 10;
			this.checkUBereich.ValueChanged += new System.EventHandler(this.checkUBereich_ValueChanged);
			// 
			// checkMax
			// 
			this.checkMax.Location = new System.Drawing.Point(21, 75);
			this.checkMax.Maximum = new decimal(new int[] {
									101,
									0,
									0,
									0});
			this.checkMax.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.checkMax.Name = "checkMax";
			this.checkMax.Size = new System.Drawing.Size(75, 20);
			this.checkMax.TabIndex = 11;
			this.checkMax.ValueChanged += new System.EventHandler(this.checkMax_ValueChanged);
			// 
			// checkUWert
			// 
			this.checkUWert.Location = new System.Drawing.Point(117, 120);
			this.checkUWert.Maximum = new decimal(new int[] {
									1000001,
									0,
									0,
									0});
			this.checkUWert.Minimum = new decimal(new int[] {
									1001,
									0,
									0,
									-2147483648});
			this.checkUWert.Name = "checkUWert";
			this.checkUWert.Size = new System.Drawing.Size(75, 20);
			this.checkUWert.TabIndex = 12;
			this.checkUWert.ValueChanged += new System.EventHandler(this.checkUWert_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(204, 69);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 13);
			this.label7.TabIndex = 13;
			this.label7.Text = "Unterdrückter";
			// 
			// buttonOK
			// 
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(141, 161);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(55, 23);
			this.buttonOK.TabIndex = 17;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonCancel.Location = new System.Drawing.Point(202, 161);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 16;
			this.buttonCancel.Text = "Abbruch";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.SystemColors.Window;
			this.label9.Location = new System.Drawing.Point(228, 100);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(15, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "%";
			// 
			// Analog_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(291, 197);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.checkUWert);
			this.Controls.Add(this.checkMax);
			this.Controls.Add(this.checkUBereich);
			this.Controls.Add(this.checkOWert);
			this.Controls.Add(this.checkMin);
			this.Controls.Add(this.label);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Einheit_Text);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbName);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Analog_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Analoge Eingänge";
			this.Shown += new System.EventHandler(this.LoadByFormShow);
			((System.ComponentModel.ISupportInitialize)(this.checkMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkOWert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUBereich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUWert)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

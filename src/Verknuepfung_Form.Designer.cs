using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    partial class Verknuepfung_Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Verknuepfung_Form));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonSmsOut = new System.Windows.Forms.Button();
            this.buttonStatus = new System.Windows.Forms.Button();
            this.buttonDigOut = new System.Windows.Forms.Button();
            this.buttonModem = new System.Windows.Forms.Button();
            this.WerteListe = new System.Windows.Forms.ListView();
            this.VknChangePanel = new System.Windows.Forms.Panel();
            this.labelVknChange = new System.Windows.Forms.Label();
            this.buttonVknCancel = new System.Windows.Forms.Button();
            this.buttonVknOK = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkSms8 = new System.Windows.Forms.CheckBox();
            this.checkSms7 = new System.Windows.Forms.CheckBox();
            this.checkSms6 = new System.Windows.Forms.CheckBox();
            this.checkSms5 = new System.Windows.Forms.CheckBox();
            this.checkSms4 = new System.Windows.Forms.CheckBox();
            this.checkSms3 = new System.Windows.Forms.CheckBox();
            this.checkSms2 = new System.Windows.Forms.CheckBox();
            this.checkSms1 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkZeit3 = new System.Windows.Forms.CheckBox();
            this.checkZeit2 = new System.Windows.Forms.CheckBox();
            this.checkZeit1 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkDigIn12 = new System.Windows.Forms.CheckBox();
            this.checkDigIn11 = new System.Windows.Forms.CheckBox();
            this.checkDigIn10 = new System.Windows.Forms.CheckBox();
            this.checkDigIn9 = new System.Windows.Forms.CheckBox();
            this.checkDigIn8 = new System.Windows.Forms.CheckBox();
            this.checkDigIn7 = new System.Windows.Forms.CheckBox();
            this.checkDigIn6 = new System.Windows.Forms.CheckBox();
            this.checkDigIn5 = new System.Windows.Forms.CheckBox();
            this.checkDigIn4 = new System.Windows.Forms.CheckBox();
            this.checkDigIn3 = new System.Windows.Forms.CheckBox();
            this.checkDigIn2 = new System.Windows.Forms.CheckBox();
            this.checkDigIn1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkAnIn1 = new System.Windows.Forms.CheckBox();
            this.checkAnIn2 = new System.Windows.Forms.CheckBox();
            this.checkAnIn3 = new System.Windows.Forms.CheckBox();
            this.checkAnIn4 = new System.Windows.Forms.CheckBox();
            this.checkPower = new System.Windows.Forms.CheckBox();
            this.checkGSM = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Legende3 = new System.Windows.Forms.CheckBox();
            this.Legende2 = new System.Windows.Forms.CheckBox();
            this.Legende1 = new System.Windows.Forms.CheckBox();
            this.DigInInfo1 = new System.Windows.Forms.Label();
            this.DigInInfo2 = new System.Windows.Forms.Label();
            this.VknChangePanel.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(466, 388);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(410, 388);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(46, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonSmsOut
            // 
            this.buttonSmsOut.Location = new System.Drawing.Point(11, 351);
            this.buttonSmsOut.Name = "buttonSmsOut";
            this.buttonSmsOut.Size = new System.Drawing.Size(125, 23);
            this.buttonSmsOut.TabIndex = 3;
            this.buttonSmsOut.Text = "Ausgehende SMS";
            this.buttonSmsOut.UseVisualStyleBackColor = true;
            this.buttonSmsOut.Click += new System.EventHandler(this.buttonSmsOut_Click);
            // 
            // buttonStatus
            // 
            this.buttonStatus.Location = new System.Drawing.Point(139, 351);
            this.buttonStatus.Name = "buttonStatus";
            this.buttonStatus.Size = new System.Drawing.Size(130, 23);
            this.buttonStatus.TabIndex = 4;
            this.buttonStatus.Text = "Eingangsstatus senden";
            this.buttonStatus.UseVisualStyleBackColor = true;
            this.buttonStatus.Click += new System.EventHandler(this.buttonStatus_Click);
            // 
            // buttonDigOut
            // 
            this.buttonDigOut.Location = new System.Drawing.Point(272, 351);
            this.buttonDigOut.Name = "buttonDigOut";
            this.buttonDigOut.Size = new System.Drawing.Size(125, 23);
            this.buttonDigOut.TabIndex = 5;
            this.buttonDigOut.Text = "Digitale Ausgänge";
            this.buttonDigOut.UseVisualStyleBackColor = true;
            this.buttonDigOut.Click += new System.EventHandler(this.buttonDigOut_Click);
            // 
            // buttonModem
            // 
            this.buttonModem.Location = new System.Drawing.Point(400, 351);
            this.buttonModem.Name = "buttonModem";
            this.buttonModem.Size = new System.Drawing.Size(145, 23);
            this.buttonModem.TabIndex = 6;
            this.buttonModem.Text = "Sprach/ Modemverbindung";
            this.buttonModem.UseVisualStyleBackColor = true;
            this.buttonModem.Click += new System.EventHandler(this.buttonModem_Click);
            // 
            // WerteListe
            // 
            this.WerteListe.Location = new System.Drawing.Point(4, 4);
            this.WerteListe.Name = "WerteListe";
            this.WerteListe.Size = new System.Drawing.Size(553, 340);
            this.WerteListe.TabIndex = 7;
            this.WerteListe.UseCompatibleStateImageBehavior = false;
            this.WerteListe.Click += new System.EventHandler(this.WerteListe_Click);
            // 
            // VknChangePanel
            // 
            this.VknChangePanel.Controls.Add(this.labelVknChange);
            this.VknChangePanel.Controls.Add(this.buttonVknCancel);
            this.VknChangePanel.Controls.Add(this.buttonVknOK);
            this.VknChangePanel.Controls.Add(this.groupBox5);
            this.VknChangePanel.Controls.Add(this.groupBox4);
            this.VknChangePanel.Controls.Add(this.groupBox3);
            this.VknChangePanel.Controls.Add(this.groupBox2);
            this.VknChangePanel.Controls.Add(this.checkPower);
            this.VknChangePanel.Controls.Add(this.checkGSM);
            this.VknChangePanel.Controls.Add(this.groupBox1);
            this.VknChangePanel.Location = new System.Drawing.Point(4, 4);
            this.VknChangePanel.Name = "VknChangePanel";
            this.VknChangePanel.Size = new System.Drawing.Size(553, 410);
            this.VknChangePanel.TabIndex = 8;
            // 
            // labelVknChange
            // 
            this.labelVknChange.AutoSize = true;
            this.labelVknChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVknChange.Location = new System.Drawing.Point(21, 14);
            this.labelVknChange.Name = "labelVknChange";
            this.labelVknChange.Size = new System.Drawing.Size(0, 15);
            this.labelVknChange.TabIndex = 28;
            // 
            // buttonVknCancel
            // 
            this.buttonVknCancel.Location = new System.Drawing.Point(446, 355);
            this.buttonVknCancel.Name = "buttonVknCancel";
            this.buttonVknCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonVknCancel.TabIndex = 27;
            this.buttonVknCancel.Text = "Abbruch";
            this.buttonVknCancel.UseVisualStyleBackColor = true;
            this.buttonVknCancel.Click += new System.EventHandler(this.buttonVknCancel_Click);
            // 
            // buttonVknOK
            // 
            this.buttonVknOK.Location = new System.Drawing.Point(374, 355);
            this.buttonVknOK.Name = "buttonVknOK";
            this.buttonVknOK.Size = new System.Drawing.Size(58, 23);
            this.buttonVknOK.TabIndex = 26;
            this.buttonVknOK.Text = "OK";
            this.buttonVknOK.UseVisualStyleBackColor = true;
            this.buttonVknOK.Click += new System.EventHandler(this.buttonVknOK_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkSms8);
            this.groupBox5.Controls.Add(this.checkSms7);
            this.groupBox5.Controls.Add(this.checkSms6);
            this.groupBox5.Controls.Add(this.checkSms5);
            this.groupBox5.Controls.Add(this.checkSms4);
            this.groupBox5.Controls.Add(this.checkSms3);
            this.groupBox5.Controls.Add(this.checkSms2);
            this.groupBox5.Controls.Add(this.checkSms1);
            this.groupBox5.Location = new System.Drawing.Point(201, 39);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(152, 203);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Verknüpfung SMS";
            // 
            // checkSms8
            // 
            this.checkSms8.AutoSize = true;
            this.checkSms8.Location = new System.Drawing.Point(8, 182);
            this.checkSms8.Name = "checkSms8";
            this.checkSms8.Size = new System.Drawing.Size(61, 17);
            this.checkSms8.TabIndex = 7;
            this.checkSms8.TabStop = false;
            this.checkSms8.Text = "SMS_8";
            this.checkSms8.ThreeState = true;
            this.checkSms8.UseVisualStyleBackColor = true;
            // 
            // checkSms7
            // 
            this.checkSms7.AutoSize = true;
            this.checkSms7.Location = new System.Drawing.Point(8, 159);
            this.checkSms7.Name = "checkSms7";
            this.checkSms7.Size = new System.Drawing.Size(61, 17);
            this.checkSms7.TabIndex = 6;
            this.checkSms7.TabStop = false;
            this.checkSms7.Text = "SMS_7";
            this.checkSms7.ThreeState = true;
            this.checkSms7.UseVisualStyleBackColor = true;
            // 
            // checkSms6
            // 
            this.checkSms6.AutoSize = true;
            this.checkSms6.Location = new System.Drawing.Point(8, 136);
            this.checkSms6.Name = "checkSms6";
            this.checkSms6.Size = new System.Drawing.Size(61, 17);
            this.checkSms6.TabIndex = 5;
            this.checkSms6.TabStop = false;
            this.checkSms6.Text = "SMS_6";
            this.checkSms6.ThreeState = true;
            this.checkSms6.UseVisualStyleBackColor = true;
            // 
            // checkSms5
            // 
            this.checkSms5.AutoSize = true;
            this.checkSms5.Location = new System.Drawing.Point(8, 113);
            this.checkSms5.Name = "checkSms5";
            this.checkSms5.Size = new System.Drawing.Size(61, 17);
            this.checkSms5.TabIndex = 4;
            this.checkSms5.TabStop = false;
            this.checkSms5.Text = "SMS_5";
            this.checkSms5.ThreeState = true;
            this.checkSms5.UseVisualStyleBackColor = true;
            // 
            // checkSms4
            // 
            this.checkSms4.AutoSize = true;
            this.checkSms4.Location = new System.Drawing.Point(8, 90);
            this.checkSms4.Name = "checkSms4";
            this.checkSms4.Size = new System.Drawing.Size(61, 17);
            this.checkSms4.TabIndex = 3;
            this.checkSms4.TabStop = false;
            this.checkSms4.Text = "SMS_4";
            this.checkSms4.ThreeState = true;
            this.checkSms4.UseVisualStyleBackColor = true;
            // 
            // checkSms3
            // 
            this.checkSms3.AutoSize = true;
            this.checkSms3.Location = new System.Drawing.Point(8, 67);
            this.checkSms3.Name = "checkSms3";
            this.checkSms3.Size = new System.Drawing.Size(61, 17);
            this.checkSms3.TabIndex = 2;
            this.checkSms3.TabStop = false;
            this.checkSms3.Text = "SMS_3";
            this.checkSms3.ThreeState = true;
            this.checkSms3.UseVisualStyleBackColor = true;
            // 
            // checkSms2
            // 
            this.checkSms2.AutoSize = true;
            this.checkSms2.Location = new System.Drawing.Point(8, 44);
            this.checkSms2.Name = "checkSms2";
            this.checkSms2.Size = new System.Drawing.Size(61, 17);
            this.checkSms2.TabIndex = 1;
            this.checkSms2.TabStop = false;
            this.checkSms2.Text = "SMS_2";
            this.checkSms2.ThreeState = true;
            this.checkSms2.UseVisualStyleBackColor = true;
            // 
            // checkSms1
            // 
            this.checkSms1.AutoSize = true;
            this.checkSms1.Location = new System.Drawing.Point(8, 21);
            this.checkSms1.Name = "checkSms1";
            this.checkSms1.Size = new System.Drawing.Size(61, 17);
            this.checkSms1.TabIndex = 0;
            this.checkSms1.TabStop = false;
            this.checkSms1.Text = "SMS_1";
            this.checkSms1.ThreeState = true;
            this.checkSms1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkZeit3);
            this.groupBox4.Controls.Add(this.checkZeit2);
            this.groupBox4.Controls.Add(this.checkZeit1);
            this.groupBox4.Location = new System.Drawing.Point(201, 245);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(151, 90);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Zeiträume";
            // 
            // checkZeit3
            // 
            this.checkZeit3.AutoSize = true;
            this.checkZeit3.Location = new System.Drawing.Point(8, 67);
            this.checkZeit3.Name = "checkZeit3";
            this.checkZeit3.Size = new System.Drawing.Size(62, 17);
            this.checkZeit3.TabIndex = 20;
            this.checkZeit3.TabStop = false;
            this.checkZeit3.Text = "ZEIT_3";
            this.checkZeit3.ThreeState = true;
            this.checkZeit3.UseVisualStyleBackColor = true;
            // 
            // checkZeit2
            // 
            this.checkZeit2.AutoSize = true;
            this.checkZeit2.Location = new System.Drawing.Point(8, 44);
            this.checkZeit2.Name = "checkZeit2";
            this.checkZeit2.Size = new System.Drawing.Size(62, 17);
            this.checkZeit2.TabIndex = 19;
            this.checkZeit2.TabStop = false;
            this.checkZeit2.Text = "ZEIT_2";
            this.checkZeit2.ThreeState = true;
            this.checkZeit2.UseVisualStyleBackColor = true;
            // 
            // checkZeit1
            // 
            this.checkZeit1.AutoSize = true;
            this.checkZeit1.Location = new System.Drawing.Point(8, 21);
            this.checkZeit1.Name = "checkZeit1";
            this.checkZeit1.Size = new System.Drawing.Size(62, 17);
            this.checkZeit1.TabIndex = 18;
            this.checkZeit1.TabStop = false;
            this.checkZeit1.Text = "ZEIT_1";
            this.checkZeit1.ThreeState = true;
            this.checkZeit1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkDigIn12);
            this.groupBox3.Controls.Add(this.checkDigIn11);
            this.groupBox3.Controls.Add(this.checkDigIn10);
            this.groupBox3.Controls.Add(this.checkDigIn9);
            this.groupBox3.Controls.Add(this.checkDigIn8);
            this.groupBox3.Controls.Add(this.checkDigIn7);
            this.groupBox3.Controls.Add(this.checkDigIn6);
            this.groupBox3.Controls.Add(this.checkDigIn5);
            this.groupBox3.Controls.Add(this.checkDigIn4);
            this.groupBox3.Controls.Add(this.checkDigIn3);
            this.groupBox3.Controls.Add(this.checkDigIn2);
            this.groupBox3.Controls.Add(this.checkDigIn1);
            this.groupBox3.Location = new System.Drawing.Point(22, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(152, 296);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Digitale Eingänge";
            // 
            // checkDigIn12
            // 
            this.checkDigIn12.AutoSize = true;
            this.checkDigIn12.Location = new System.Drawing.Point(8, 274);
            this.checkDigIn12.Name = "checkDigIn12";
            this.checkDigIn12.Size = new System.Drawing.Size(73, 17);
            this.checkDigIn12.TabIndex = 11;
            this.checkDigIn12.TabStop = false;
            this.checkDigIn12.Text = "INPIN_12";
            this.checkDigIn12.ThreeState = true;
            this.checkDigIn12.UseVisualStyleBackColor = true;
            // 
            // checkDigIn11
            // 
            this.checkDigIn11.AutoSize = true;
            this.checkDigIn11.Location = new System.Drawing.Point(8, 251);
            this.checkDigIn11.Name = "checkDigIn11";
            this.checkDigIn11.Size = new System.Drawing.Size(73, 17);
            this.checkDigIn11.TabIndex = 10;
            this.checkDigIn11.TabStop = false;
            this.checkDigIn11.Text = "INPIN_11";
            this.checkDigIn11.ThreeState = true;
            this.checkDigIn11.UseVisualStyleBackColor = true;
            // 
            // checkDigIn10
            // 
            this.checkDigIn10.AutoSize = true;
            this.checkDigIn10.Location = new System.Drawing.Point(8, 228);
            this.checkDigIn10.Name = "checkDigIn10";
            this.checkDigIn10.Size = new System.Drawing.Size(73, 17);
            this.checkDigIn10.TabIndex = 9;
            this.checkDigIn10.TabStop = false;
            this.checkDigIn10.Text = "INPIN_10";
            this.checkDigIn10.ThreeState = true;
            this.checkDigIn10.UseVisualStyleBackColor = true;
            // 
            // checkDigIn9
            // 
            this.checkDigIn9.AutoSize = true;
            this.checkDigIn9.Location = new System.Drawing.Point(8, 205);
            this.checkDigIn9.Name = "checkDigIn9";
            this.checkDigIn9.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn9.TabIndex = 8;
            this.checkDigIn9.TabStop = false;
            this.checkDigIn9.Text = "INPIN_9";
            this.checkDigIn9.ThreeState = true;
            this.checkDigIn9.UseVisualStyleBackColor = true;
            // 
            // checkDigIn8
            // 
            this.checkDigIn8.AutoSize = true;
            this.checkDigIn8.Location = new System.Drawing.Point(8, 182);
            this.checkDigIn8.Name = "checkDigIn8";
            this.checkDigIn8.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn8.TabIndex = 7;
            this.checkDigIn8.TabStop = false;
            this.checkDigIn8.Text = "INPIN_8";
            this.checkDigIn8.ThreeState = true;
            this.checkDigIn8.UseVisualStyleBackColor = true;
            // 
            // checkDigIn7
            // 
            this.checkDigIn7.AutoSize = true;
            this.checkDigIn7.Location = new System.Drawing.Point(8, 159);
            this.checkDigIn7.Name = "checkDigIn7";
            this.checkDigIn7.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn7.TabIndex = 6;
            this.checkDigIn7.TabStop = false;
            this.checkDigIn7.Text = "INPIN_7";
            this.checkDigIn7.ThreeState = true;
            this.checkDigIn7.UseVisualStyleBackColor = true;
            // 
            // checkDigIn6
            // 
            this.checkDigIn6.AutoSize = true;
            this.checkDigIn6.Location = new System.Drawing.Point(8, 136);
            this.checkDigIn6.Name = "checkDigIn6";
            this.checkDigIn6.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn6.TabIndex = 5;
            this.checkDigIn6.TabStop = false;
            this.checkDigIn6.Text = "INPIN_6";
            this.checkDigIn6.ThreeState = true;
            this.checkDigIn6.UseVisualStyleBackColor = true;
            // 
            // checkDigIn5
            // 
            this.checkDigIn5.AutoSize = true;
            this.checkDigIn5.Location = new System.Drawing.Point(8, 113);
            this.checkDigIn5.Name = "checkDigIn5";
            this.checkDigIn5.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn5.TabIndex = 4;
            this.checkDigIn5.TabStop = false;
            this.checkDigIn5.Text = "INPIN_5";
            this.checkDigIn5.ThreeState = true;
            this.checkDigIn5.UseVisualStyleBackColor = true;
            // 
            // checkDigIn4
            // 
            this.checkDigIn4.AutoSize = true;
            this.checkDigIn4.Location = new System.Drawing.Point(8, 90);
            this.checkDigIn4.Name = "checkDigIn4";
            this.checkDigIn4.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn4.TabIndex = 3;
            this.checkDigIn4.TabStop = false;
            this.checkDigIn4.Text = "INPIN_4";
            this.checkDigIn4.ThreeState = true;
            this.checkDigIn4.UseVisualStyleBackColor = true;
            // 
            // checkDigIn3
            // 
            this.checkDigIn3.AutoSize = true;
            this.checkDigIn3.Location = new System.Drawing.Point(8, 67);
            this.checkDigIn3.Name = "checkDigIn3";
            this.checkDigIn3.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn3.TabIndex = 2;
            this.checkDigIn3.TabStop = false;
            this.checkDigIn3.Text = "INPIN_3";
            this.checkDigIn3.ThreeState = true;
            this.checkDigIn3.UseVisualStyleBackColor = true;
            // 
            // checkDigIn2
            // 
            this.checkDigIn2.AutoSize = true;
            this.checkDigIn2.Location = new System.Drawing.Point(8, 44);
            this.checkDigIn2.Name = "checkDigIn2";
            this.checkDigIn2.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn2.TabIndex = 1;
            this.checkDigIn2.TabStop = false;
            this.checkDigIn2.Text = "INPIN_2";
            this.checkDigIn2.ThreeState = true;
            this.checkDigIn2.UseVisualStyleBackColor = true;
            // 
            // checkDigIn1
            // 
            this.checkDigIn1.AutoSize = true;
            this.checkDigIn1.Location = new System.Drawing.Point(8, 21);
            this.checkDigIn1.Name = "checkDigIn1";
            this.checkDigIn1.Size = new System.Drawing.Size(67, 17);
            this.checkDigIn1.TabIndex = 0;
            this.checkDigIn1.TabStop = false;
            this.checkDigIn1.Text = "INPIN_1";
            this.checkDigIn1.ThreeState = true;
            this.checkDigIn1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkAnIn1);
            this.groupBox2.Controls.Add(this.checkAnIn2);
            this.groupBox2.Controls.Add(this.checkAnIn3);
            this.groupBox2.Controls.Add(this.checkAnIn4);
            this.groupBox2.Location = new System.Drawing.Point(378, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(151, 113);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Analoge Eingänge";
            // 
            // checkAnIn1
            // 
            this.checkAnIn1.AutoSize = true;
            this.checkAnIn1.Location = new System.Drawing.Point(8, 90);
            this.checkAnIn1.Name = "checkAnIn1";
            this.checkAnIn1.Size = new System.Drawing.Size(82, 17);
            this.checkAnIn1.TabIndex = 21;
            this.checkAnIn1.TabStop = false;
            this.checkAnIn1.Text = "ANALOG_4";
            this.checkAnIn1.ThreeState = true;
            this.checkAnIn1.UseVisualStyleBackColor = true;
            // 
            // checkAnIn2
            // 
            this.checkAnIn2.AutoSize = true;
            this.checkAnIn2.Location = new System.Drawing.Point(8, 67);
            this.checkAnIn2.Name = "checkAnIn2";
            this.checkAnIn2.Size = new System.Drawing.Size(82, 17);
            this.checkAnIn2.TabIndex = 20;
            this.checkAnIn2.TabStop = false;
            this.checkAnIn2.Text = "ANALOG_3";
            this.checkAnIn2.ThreeState = true;
            this.checkAnIn2.UseVisualStyleBackColor = true;
            // 
            // checkAnIn3
            // 
            this.checkAnIn3.AutoSize = true;
            this.checkAnIn3.Location = new System.Drawing.Point(8, 44);
            this.checkAnIn3.Name = "checkAnIn3";
            this.checkAnIn3.Size = new System.Drawing.Size(82, 17);
            this.checkAnIn3.TabIndex = 19;
            this.checkAnIn3.TabStop = false;
            this.checkAnIn3.Text = "ANALOG_2";
            this.checkAnIn3.ThreeState = true;
            this.checkAnIn3.UseVisualStyleBackColor = true;
            // 
            // checkAnIn4
            // 
            this.checkAnIn4.AutoSize = true;
            this.checkAnIn4.Location = new System.Drawing.Point(8, 21);
            this.checkAnIn4.Name = "checkAnIn4";
            this.checkAnIn4.Size = new System.Drawing.Size(82, 17);
            this.checkAnIn4.TabIndex = 18;
            this.checkAnIn4.TabStop = false;
            this.checkAnIn4.Text = "ANALOG_1";
            this.checkAnIn4.ThreeState = true;
            this.checkAnIn4.UseVisualStyleBackColor = true;
            // 
            // checkPower
            // 
            this.checkPower.AutoSize = true;
            this.checkPower.Location = new System.Drawing.Point(386, 198);
            this.checkPower.Name = "checkPower";
            this.checkPower.Size = new System.Drawing.Size(56, 17);
            this.checkPower.TabIndex = 17;
            this.checkPower.TabStop = false;
            this.checkPower.Text = "Power";
            this.checkPower.ThreeState = true;
            this.checkPower.UseVisualStyleBackColor = true;
            // 
            // checkGSM
            // 
            this.checkGSM.AutoSize = true;
            this.checkGSM.Location = new System.Drawing.Point(386, 175);
            this.checkGSM.Name = "checkGSM";
            this.checkGSM.Size = new System.Drawing.Size(50, 17);
            this.checkGSM.TabIndex = 16;
            this.checkGSM.TabStop = false;
            this.checkGSM.Text = "GSM";
            this.checkGSM.ThreeState = true;
            this.checkGSM.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Legende3);
            this.groupBox1.Controls.Add(this.Legende2);
            this.groupBox1.Controls.Add(this.Legende1);
            this.groupBox1.Location = new System.Drawing.Point(378, 241);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(151, 94);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Legende";
            // 
            // Legende3
            // 
            this.Legende3.AutoSize = true;
            this.Legende3.Checked = true;
            this.Legende3.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.Legende3.Enabled = false;
            this.Legende3.Location = new System.Drawing.Point(8, 71);
            this.Legende3.Name = "Legende3";
            this.Legende3.Size = new System.Drawing.Size(116, 17);
            this.Legende3.TabIndex = 14;
            this.Legende3.TabStop = false;
            this.Legende3.Text = "keine Verknüpfung";
            this.Legende3.ThreeState = true;
            this.Legende3.UseVisualStyleBackColor = true;
            // 
            // Legende2
            // 
            this.Legende2.AutoSize = true;
            this.Legende2.Enabled = false;
            this.Legende2.Location = new System.Drawing.Point(8, 48);
            this.Legende2.Name = "Legende2";
            this.Legende2.Size = new System.Drawing.Size(137, 17);
            this.Legende2.TabIndex = 13;
            this.Legende2.TabStop = false;
            this.Legende2.Text = "Verknüpfung Low-Aktiv";
            this.Legende2.ThreeState = true;
            this.Legende2.UseVisualStyleBackColor = true;
            // 
            // Legende1
            // 
            this.Legende1.AutoSize = true;
            this.Legende1.Checked = true;
            this.Legende1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Legende1.Enabled = false;
            this.Legende1.Location = new System.Drawing.Point(8, 25);
            this.Legende1.Name = "Legende1";
            this.Legende1.Size = new System.Drawing.Size(139, 17);
            this.Legende1.TabIndex = 12;
            this.Legende1.TabStop = false;
            this.Legende1.Text = "Verknüpfung High-Aktiv";
            this.Legende1.ThreeState = true;
            this.Legende1.UseVisualStyleBackColor = true;
            // 
            // DigInInfo1
            // 
            this.DigInInfo1.AutoSize = true;
            this.DigInInfo1.ForeColor = System.Drawing.Color.DarkRed;
            this.DigInInfo1.Location = new System.Drawing.Point(29, 383);
            this.DigInInfo1.Name = "DigInInfo1";
            this.DigInInfo1.Size = new System.Drawing.Size(300, 13);
            this.DigInInfo1.TabIndex = 9;
            this.DigInInfo1.Text = "Die Einstellungen zur Haltezeit und Retriggerverhalten können";
            this.DigInInfo1.Visible = false;
            // 
            // DigInInfo2
            // 
            this.DigInInfo2.AutoSize = true;
            this.DigInInfo2.ForeColor = System.Drawing.Color.DarkRed;
            this.DigInInfo2.Location = new System.Drawing.Point(29, 398);
            this.DigInInfo2.Name = "DigInInfo2";
            this.DigInInfo2.Size = new System.Drawing.Size(321, 13);
            this.DigInInfo2.TabIndex = 10;
            this.DigInInfo2.Text = "im Menü \"Handlungen - Digitale Ausgänge\" vorgenommen werden";
            this.DigInInfo2.Visible = false;
            // 
            // Verknuepfung_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 426);
            this.Controls.Add(this.DigInInfo2);
            this.Controls.Add(this.DigInInfo1);
            this.Controls.Add(this.VknChangePanel);
            this.Controls.Add(this.WerteListe);
            this.Controls.Add(this.buttonModem);
            this.Controls.Add(this.buttonDigOut);
            this.Controls.Add(this.buttonStatus);
            this.Controls.Add(this.buttonSmsOut);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Verknuepfung_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verknüpfungen";
            this.VknChangePanel.ResumeLayout(false);
            this.VknChangePanel.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button buttonCancel;
        private Button buttonOK;
        private Button buttonSmsOut;
        private Button buttonStatus;
        private Button buttonDigOut;
        private Button buttonModem;
        private ListView WerteListe;
        private Panel VknChangePanel;
        private CheckBox checkDigIn1;
        private CheckBox checkDigIn12;
        private CheckBox checkDigIn11;
        private CheckBox checkDigIn10;
        private CheckBox checkDigIn9;
        private CheckBox checkDigIn8;
        private CheckBox checkDigIn7;
        private CheckBox checkDigIn6;
        private CheckBox checkDigIn5;
        private CheckBox checkDigIn4;
        private CheckBox checkDigIn3;
        private CheckBox checkDigIn2;
        private Button buttonVknCancel;
        private Button buttonVknOK;
        private GroupBox groupBox5;
        private CheckBox checkSms8;
        private CheckBox checkSms7;
        private CheckBox checkSms6;
        private CheckBox checkSms5;
        private CheckBox checkSms4;
        private CheckBox checkSms3;
        private CheckBox checkSms2;
        private CheckBox checkSms1;
        private GroupBox groupBox4;
        private CheckBox checkZeit3;
        private CheckBox checkZeit2;
        private CheckBox checkZeit1;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private CheckBox checkAnIn1;
        private CheckBox checkAnIn2;
        private CheckBox checkAnIn3;
        private CheckBox checkAnIn4;
        private CheckBox checkPower;
        private CheckBox checkGSM;
        private GroupBox groupBox1;
        private CheckBox Legende3;
        private CheckBox Legende2;
        private CheckBox Legende1;
        private Label labelVknChange;
        private Label DigInInfo1;
        private Label DigInInfo2;

    }// public partial class Verknuepfung_Form: Form
}// namespace AdvModulProgrammer

namespace KnihaJizd {
	
	partial class frmJizdyEdit {
		
		/// <summary> 
		/// Vyžaduje se proměnná návrháře.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary> 
		/// Uvolněte všechny používané prostředky.
		/// </summary>
		/// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Kód vygenerovaný pomocí Návrháře systému Windows Form

		/// <summary> 
		/// Metoda vyžadovaná pro podporu Návrháře - neupravovat 
		/// pomocí editoru kódu.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.mnuUlozit = new System.Windows.Forms.MenuItem();
			this.mnuZavrit = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.tbStavPocatecni = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbStavKoncovy = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbOdkud = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbKam = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.dtDatum = new System.Windows.Forms.DateTimePicker();
			this.label6 = new System.Windows.Forms.Label();
			this.tbRidic = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.mnuUlozit);
			this.mainMenu.MenuItems.Add(this.mnuZavrit);
			// 
			// mnuUlozit
			// 
			this.mnuUlozit.Text = "Uložit";
			this.mnuUlozit.Click += new System.EventHandler(this.mnuUlozit_Click);
			// 
			// mnuZavrit
			// 
			this.mnuZavrit.Text = "Zavřít";
			this.mnuZavrit.Click += new System.EventHandler(this.mnuZavrit_Click);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(234, 20);
			this.label1.Text = "Počáteční stav tachometru [km]";
			// 
			// tbStavPocatecni
			// 
			this.tbStavPocatecni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbStavPocatecni.Location = new System.Drawing.Point(3, 23);
			this.tbStavPocatecni.Name = "tbStavPocatecni";
			this.tbStavPocatecni.Size = new System.Drawing.Size(234, 21);
			this.tbStavPocatecni.TabIndex = 23;
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label2.Location = new System.Drawing.Point(3, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(234, 20);
			this.label2.Text = "Koncový stav tachometru [km]";
			// 
			// tbStavKoncovy
			// 
			this.tbStavKoncovy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbStavKoncovy.Location = new System.Drawing.Point(3, 70);
			this.tbStavKoncovy.Name = "tbStavKoncovy";
			this.tbStavKoncovy.Size = new System.Drawing.Size(234, 21);
			this.tbStavKoncovy.TabIndex = 24;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 97);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 20);
			this.label3.Text = "Odkud:";
			// 
			// tbOdkud
			// 
			this.tbOdkud.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbOdkud.Location = new System.Drawing.Point(58, 97);
			this.tbOdkud.Name = "tbOdkud";
			this.tbOdkud.Size = new System.Drawing.Size(179, 21);
			this.tbOdkud.TabIndex = 25;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 122);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 20);
			this.label4.Text = "Kam:";
			// 
			// tbKam
			// 
			this.tbKam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbKam.Location = new System.Drawing.Point(58, 122);
			this.tbKam.Name = "tbKam";
			this.tbKam.Size = new System.Drawing.Size(179, 21);
			this.tbKam.TabIndex = 26;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(3, 149);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 20);
			this.label5.Text = "Datum:";
			// 
			// dtDatum
			// 
			this.dtDatum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dtDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDatum.Location = new System.Drawing.Point(58, 147);
			this.dtDatum.Name = "dtDatum";
			this.dtDatum.Size = new System.Drawing.Size(179, 22);
			this.dtDatum.TabIndex = 27;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(3, 174);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 20);
			this.label6.Text = "Řidič:";
			// 
			// tbRidic
			// 
			this.tbRidic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbRidic.Location = new System.Drawing.Point(58, 174);
			this.tbRidic.Name = "tbRidic";
			this.tbRidic.Size = new System.Drawing.Size(179, 21);
			this.tbRidic.TabIndex = 28;
			// 
			// frmJizdyEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.tbRidic);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.dtDatum);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.tbKam);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbOdkud);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbStavKoncovy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbStavPocatecni);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu;
			this.Name = "frmJizdyEdit";
			this.ResumeLayout(false);

		}

		#endregion
	}
}

namespace KnihaJizd {
	
	partial class frmTankovaniEdit {
		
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
			this.tbRidic = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.dtDatum = new System.Windows.Forms.DateTimePicker();
			this.tbPalivoNabrano = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbStavTachometru = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbCenaCelkova = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chPlnaNadrz = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblCenaLitr = new System.Windows.Forms.Label();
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
			// tbRidic
			// 
			this.tbRidic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbRidic.Location = new System.Drawing.Point(58, 195);
			this.tbRidic.Name = "tbRidic";
			this.tbRidic.Size = new System.Drawing.Size(179, 21);
			this.tbRidic.TabIndex = 28;
			this.tbRidic.TextChanged += new System.EventHandler(this.Zmena);
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label6.Location = new System.Drawing.Point(3, 195);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 20);
			this.label6.Text = "Řidič:";
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label5.Location = new System.Drawing.Point(3, 172);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 20);
			this.label5.Text = "Datum:";
			// 
			// dtDatum
			// 
			this.dtDatum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dtDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDatum.Location = new System.Drawing.Point(58, 170);
			this.dtDatum.Name = "dtDatum";
			this.dtDatum.Size = new System.Drawing.Size(179, 22);
			this.dtDatum.TabIndex = 27;
			this.dtDatum.ValueChanged += new System.EventHandler(this.Zmena);
			// 
			// tbPalivoNabrano
			// 
			this.tbPalivoNabrano.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbPalivoNabrano.Location = new System.Drawing.Point(3, 70);
			this.tbPalivoNabrano.Name = "tbPalivoNabrano";
			this.tbPalivoNabrano.Size = new System.Drawing.Size(234, 21);
			this.tbPalivoNabrano.TabIndex = 24;
			this.tbPalivoNabrano.TextChanged += new System.EventHandler(this.vypoctiCenu);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label2.Location = new System.Drawing.Point(3, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(234, 20);
			this.label2.Text = "Nabráno paliva [l]";
			// 
			// tbStavTachometru
			// 
			this.tbStavTachometru.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbStavTachometru.Location = new System.Drawing.Point(3, 23);
			this.tbStavTachometru.Name = "tbStavTachometru";
			this.tbStavTachometru.Size = new System.Drawing.Size(234, 21);
			this.tbStavTachometru.TabIndex = 23;
			this.tbStavTachometru.TextChanged += new System.EventHandler(this.Zmena);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(234, 20);
			this.label1.Text = "Stav tachometru [km]";
			// 
			// tbCenaCelkova
			// 
			this.tbCenaCelkova.Location = new System.Drawing.Point(3, 143);
			this.tbCenaCelkova.Name = "tbCenaCelkova";
			this.tbCenaCelkova.Size = new System.Drawing.Size(117, 21);
			this.tbCenaCelkova.TabIndex = 26;
			this.tbCenaCelkova.TextChanged += new System.EventHandler(this.vypoctiCenu);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(117, 20);
			this.label3.Text = "Celková cena [Kč]";
			// 
			// chPlnaNadrz
			// 
			this.chPlnaNadrz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.chPlnaNadrz.Location = new System.Drawing.Point(3, 97);
			this.chPlnaNadrz.Name = "chPlnaNadrz";
			this.chPlnaNadrz.Size = new System.Drawing.Size(234, 20);
			this.chPlnaNadrz.TabIndex = 37;
			this.chPlnaNadrz.Text = "Nabral jsem plnou nádrž";
			this.chPlnaNadrz.CheckStateChanged += new System.EventHandler(this.Zmena);
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label4.Location = new System.Drawing.Point(120, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(117, 20);
			this.label4.Text = "Cena za litr [Kč]";
			// 
			// lblCenaLitr
			// 
			this.lblCenaLitr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblCenaLitr.Location = new System.Drawing.Point(126, 143);
			this.lblCenaLitr.Name = "lblCenaLitr";
			this.lblCenaLitr.Size = new System.Drawing.Size(111, 20);
			// 
			// frmTankovaniEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblCenaLitr);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.chPlnaNadrz);
			this.Controls.Add(this.tbRidic);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.dtDatum);
			this.Controls.Add(this.tbCenaCelkova);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbPalivoNabrano);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbStavTachometru);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu;
			this.Name = "frmTankovaniEdit";
			this.ResumeLayout(false);

		}

		#endregion
	}
}

namespace KnihaJizd {
	
	partial class frmMain {
		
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
			this.mnuZaznamy = new System.Windows.Forms.MenuItem();
			this.mnuJizdy = new System.Windows.Forms.MenuItem();
			this.mnuTankovani = new System.Windows.Forms.MenuItem();
			this.mnuPridatJizdu = new System.Windows.Forms.MenuItem();
			this.mnuPridatTankovani = new System.Windows.Forms.MenuItem();
			this.mnuAutomobil = new System.Windows.Forms.MenuItem();
			this.mnuNovy = new System.Windows.Forms.MenuItem();
			this.mnuVymazat = new System.Windows.Forms.MenuItem();
			this.cbAutomobil = new System.Windows.Forms.ComboBox();
			this.lblNazev = new System.Windows.Forms.Label();
			this.lblTyp = new System.Windows.Forms.Label();
			this.lblSPZ = new System.Windows.Forms.Label();
			this.lblPalivo = new System.Windows.Forms.Label();
			this.lblObjemNadrze = new System.Windows.Forms.Label();
			this.lblJizdaDatum = new System.Windows.Forms.Label();
			this.lblJizdaTrasa = new System.Windows.Forms.Label();
			this.lblJizdaVzdalenost = new System.Windows.Forms.Label();
			this.lblTankovaniDatum = new System.Windows.Forms.Label();
			this.lblTankovaniVzdalenost = new System.Windows.Forms.Label();
			this.lblTankovaniSpotreba = new System.Windows.Forms.Label();
			this.lblPrumernaSpotreba = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.mnuZaznamy);
			this.mainMenu.MenuItems.Add(this.mnuAutomobil);
			// 
			// mnuZaznamy
			// 
			this.mnuZaznamy.MenuItems.Add(this.mnuJizdy);
			this.mnuZaznamy.MenuItems.Add(this.mnuTankovani);
			this.mnuZaznamy.MenuItems.Add(this.mnuPridatJizdu);
			this.mnuZaznamy.MenuItems.Add(this.mnuPridatTankovani);
			this.mnuZaznamy.Text = "Záznamy";
			// 
			// mnuJizdy
			// 
			this.mnuJizdy.Text = "Jízdy";
			this.mnuJizdy.Click += new System.EventHandler(this.mnuJizdy_Click);
			// 
			// mnuTankovani
			// 
			this.mnuTankovani.Text = "Tankování";
			this.mnuTankovani.Click += new System.EventHandler(this.mnuTankovani_Click);
			// 
			// mnuPridatJizdu
			// 
			this.mnuPridatJizdu.Text = "Přidat jízdu";
			this.mnuPridatJizdu.Click += new System.EventHandler(this.mnuPridatJizdu_Click);
			// 
			// mnuPridatTankovani
			// 
			this.mnuPridatTankovani.Text = "Přidat tankování";
			this.mnuPridatTankovani.Click += new System.EventHandler(this.mnuPridatTankovani_Click);
			// 
			// mnuAutomobil
			// 
			this.mnuAutomobil.MenuItems.Add(this.mnuNovy);
			this.mnuAutomobil.MenuItems.Add(this.mnuVymazat);
			this.mnuAutomobil.Text = "Automobil";
			// 
			// mnuNovy
			// 
			this.mnuNovy.Text = "Nový automobil";
			this.mnuNovy.Click += new System.EventHandler(this.mnuNovy_Click);
			// 
			// mnuVymazat
			// 
			this.mnuVymazat.Text = "Vymazat automobil";
			this.mnuVymazat.Click += new System.EventHandler(this.mnuVymazat_Click);
			// 
			// cbAutomobil
			// 
			this.cbAutomobil.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cbAutomobil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAutomobil.Location = new System.Drawing.Point(3, 3);
			this.cbAutomobil.Name = "cbAutomobil";
			this.cbAutomobil.Size = new System.Drawing.Size(234, 22);
			this.cbAutomobil.TabIndex = 0;
			this.cbAutomobil.SelectedIndexChanged += new System.EventHandler(this.Vyber);
			// 
			// lblNazev
			// 
			this.lblNazev.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblNazev.Location = new System.Drawing.Point(3, 30);
			this.lblNazev.Name = "lblNazev";
			this.lblNazev.Size = new System.Drawing.Size(234, 18);
			// 
			// lblTyp
			// 
			this.lblTyp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTyp.Location = new System.Drawing.Point(3, 49);
			this.lblTyp.Name = "lblTyp";
			this.lblTyp.Size = new System.Drawing.Size(234, 18);
			// 
			// lblSPZ
			// 
			this.lblSPZ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblSPZ.Location = new System.Drawing.Point(3, 68);
			this.lblSPZ.Name = "lblSPZ";
			this.lblSPZ.Size = new System.Drawing.Size(234, 18);
			// 
			// lblPalivo
			// 
			this.lblPalivo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblPalivo.Location = new System.Drawing.Point(3, 87);
			this.lblPalivo.Name = "lblPalivo";
			this.lblPalivo.Size = new System.Drawing.Size(234, 18);
			// 
			// lblObjemNadrze
			// 
			this.lblObjemNadrze.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblObjemNadrze.Location = new System.Drawing.Point(3, 106);
			this.lblObjemNadrze.Name = "lblObjemNadrze";
			this.lblObjemNadrze.Size = new System.Drawing.Size(234, 18);
			// 
			// lblJizdaDatum
			// 
			this.lblJizdaDatum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblJizdaDatum.Location = new System.Drawing.Point(3, 125);
			this.lblJizdaDatum.Name = "lblJizdaDatum";
			this.lblJizdaDatum.Size = new System.Drawing.Size(234, 18);
			// 
			// lblJizdaTrasa
			// 
			this.lblJizdaTrasa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblJizdaTrasa.Location = new System.Drawing.Point(3, 144);
			this.lblJizdaTrasa.Name = "lblJizdaTrasa";
			this.lblJizdaTrasa.Size = new System.Drawing.Size(234, 18);
			// 
			// lblJizdaVzdalenost
			// 
			this.lblJizdaVzdalenost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblJizdaVzdalenost.Location = new System.Drawing.Point(3, 163);
			this.lblJizdaVzdalenost.Name = "lblJizdaVzdalenost";
			this.lblJizdaVzdalenost.Size = new System.Drawing.Size(234, 18);
			// 
			// lblTankovaniDatum
			// 
			this.lblTankovaniDatum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTankovaniDatum.Location = new System.Drawing.Point(3, 182);
			this.lblTankovaniDatum.Name = "lblTankovaniDatum";
			this.lblTankovaniDatum.Size = new System.Drawing.Size(234, 18);
			// 
			// lblTankovaniVzdalenost
			// 
			this.lblTankovaniVzdalenost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTankovaniVzdalenost.Location = new System.Drawing.Point(3, 201);
			this.lblTankovaniVzdalenost.Name = "lblTankovaniVzdalenost";
			this.lblTankovaniVzdalenost.Size = new System.Drawing.Size(234, 18);
			// 
			// lblTankovaniSpotreba
			// 
			this.lblTankovaniSpotreba.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTankovaniSpotreba.Location = new System.Drawing.Point(3, 220);
			this.lblTankovaniSpotreba.Name = "lblTankovaniSpotreba";
			this.lblTankovaniSpotreba.Size = new System.Drawing.Size(234, 18);
			// 
			// lblPrumernaSpotreba
			// 
			this.lblPrumernaSpotreba.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblPrumernaSpotreba.Location = new System.Drawing.Point(3, 239);
			this.lblPrumernaSpotreba.Name = "lblPrumernaSpotreba";
			this.lblPrumernaSpotreba.Size = new System.Drawing.Size(234, 18);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblPrumernaSpotreba);
			this.Controls.Add(this.lblTankovaniSpotreba);
			this.Controls.Add(this.lblTankovaniVzdalenost);
			this.Controls.Add(this.lblTankovaniDatum);
			this.Controls.Add(this.lblJizdaVzdalenost);
			this.Controls.Add(this.lblJizdaTrasa);
			this.Controls.Add(this.lblJizdaDatum);
			this.Controls.Add(this.lblObjemNadrze);
			this.Controls.Add(this.lblPalivo);
			this.Controls.Add(this.lblSPZ);
			this.Controls.Add(this.lblTyp);
			this.Controls.Add(this.lblNazev);
			this.Controls.Add(this.cbAutomobil);
			this.Menu = this.mainMenu;
			this.Name = "frmMain";
			this.Text = "Kniha jízd";
			this.ResumeLayout(false);

		}

		#endregion
	}
}

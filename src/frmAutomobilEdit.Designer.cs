namespace KnihaJizd {
	
	partial class frmAutomobilEdit {
		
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
			this.tbNazev = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbTyp = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbSPZ = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbPalivo = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbObjemNadrze = new System.Windows.Forms.TextBox();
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
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 20);
			this.label1.Text = "Název:";
			// 
			// tbNazev
			// 
			this.tbNazev.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbNazev.Location = new System.Drawing.Point(116, 3);
			this.tbNazev.Name = "tbNazev";
			this.tbNazev.Size = new System.Drawing.Size(121, 21);
			this.tbNazev.TabIndex = 23;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 28);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 20);
			this.label2.Text = "Typ:";
			// 
			// tbTyp
			// 
			this.tbTyp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbTyp.Location = new System.Drawing.Point(116, 28);
			this.tbTyp.Name = "tbTyp";
			this.tbTyp.Size = new System.Drawing.Size(121, 21);
			this.tbTyp.TabIndex = 24;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 53);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 20);
			this.label3.Text = "SPZ:";
			// 
			// tbSPZ
			// 
			this.tbSPZ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbSPZ.Location = new System.Drawing.Point(116, 53);
			this.tbSPZ.Name = "tbSPZ";
			this.tbSPZ.Size = new System.Drawing.Size(121, 21);
			this.tbSPZ.TabIndex = 25;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 20);
			this.label4.Text = "Palivo:";
			// 
			// tbPalivo
			// 
			this.tbPalivo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbPalivo.Location = new System.Drawing.Point(116, 78);
			this.tbPalivo.Name = "tbPalivo";
			this.tbPalivo.Size = new System.Drawing.Size(121, 21);
			this.tbPalivo.TabIndex = 26;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(3, 103);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(110, 20);
			this.label5.Text = "Objem nádrže [l]:";
			// 
			// tbObjemNadrze
			// 
			this.tbObjemNadrze.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbObjemNadrze.Location = new System.Drawing.Point(116, 103);
			this.tbObjemNadrze.Name = "tbObjemNadrze";
			this.tbObjemNadrze.Size = new System.Drawing.Size(121, 21);
			this.tbObjemNadrze.TabIndex = 27;
			// 
			// frmAutomobilEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.tbObjemNadrze);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.tbPalivo);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbSPZ);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbTyp);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbNazev);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu;
			this.Name = "frmAutomobilEdit";
			this.ResumeLayout(false);

		}

		#endregion
	}
}

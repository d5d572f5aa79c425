/*
 * Main window that lists the car folders found under the data folder in a drop-down, loads the
 * chosen one into an Automobil and shows its details and figures in labels. Choosing an entry
 * builds a new Automobil from that folder. Each car action first checks that a car is loaded,
 * opens a dialog modally, writes the dialog's result back into the car and then refreshes the
 * labels. Adding or deleting a car re-reads the folder list and keeps the previous choice when its
 * name is still present.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace KnihaJizd
{
	/// <summary>
	/// The log book's main window: the cars in data/ beside the program and the chosen car's
	/// figures.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		// The folder that Automobil.VytvorAutomobil puts the cars in.
		private String dataFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\data";
		/// <summary>
		/// The car built from the current selection, or null when no entry is selected; Zobraz and
		/// Vybrany both depend on this value.
		/// </summary>
		private Automobil auto;

		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem mnuZaznamy;
		private System.Windows.Forms.MenuItem mnuJizdy;
		private System.Windows.Forms.MenuItem mnuTankovani;
		private System.Windows.Forms.MenuItem mnuPridatJizdu;
		private System.Windows.Forms.MenuItem mnuPridatTankovani;
		private System.Windows.Forms.MenuItem mnuAutomobil;
		private System.Windows.Forms.MenuItem mnuNovy;
		private System.Windows.Forms.MenuItem mnuVymazat;
		private System.Windows.Forms.ComboBox cbAutomobil;
		private System.Windows.Forms.Label lblNazev;
		private System.Windows.Forms.Label lblTyp;
		private System.Windows.Forms.Label lblSPZ;
		private System.Windows.Forms.Label lblPalivo;
		private System.Windows.Forms.Label lblObjemNadrze;
		private System.Windows.Forms.Label lblJizdaDatum;
		private System.Windows.Forms.Label lblJizdaTrasa;
		private System.Windows.Forms.Label lblJizdaVzdalenost;
		private System.Windows.Forms.Label lblTankovaniDatum;
		private System.Windows.Forms.Label lblTankovaniVzdalenost;
		private System.Windows.Forms.Label lblTankovaniSpotreba;
		private System.Windows.Forms.Label lblPrumernaSpotreba;

		#region Constructor
		public frmMain()
		{
			this.InitializeComponent();
			this.Nacti();
		}
		#endregion

		/// <summary>
		/// Lists the car folders again; the chosen car stays chosen while its folder is there.
		/// </summary>
		private void Nacti()
		{
			// Saved before the list is cleared so it can be chosen again afterwards. Items are
			// folder-name strings, so an equal name in the re-read list matches it.
			Object vybrany = this.cbAutomobil.SelectedItem;

			this.cbAutomobil.Items.Clear();
			if (Directory.Exists(this.dataFolder))
				foreach (DirectoryInfo slozka in new DirectoryInfo(this.dataFolder).GetDirectories())
					this.cbAutomobil.Items.Add(slozka.Name);

			// Choosing the car again loads it through Vyber; a car that is gone stays unchosen.
			this.auto = null;
			this.cbAutomobil.SelectedItem = vybrany;
			this.Zobraz();
		}

		private void Zobraz()
		{
			// With no car loaded, every Label on the form is blanked, including any label added to
			// the form later.
			if (this.auto == null)
			{
				foreach (Control c in this.Controls)
					if (c is Label) c.Text = "";
				return;
			}

			this.lblNazev.Text = "Název: " + this.auto.Nazev;
			this.lblTyp.Text = "Typ: " + this.auto.Typ;
			this.lblSPZ.Text = "SPZ: " + this.auto.SPZ;
			this.lblPalivo.Text = "Palivo: " + this.auto.Palivo;
			this.lblObjemNadrze.Text = "Objem nádrže [l]: " + this.auto.Objem_nadrze;
			this.lblJizdaDatum.Text = "Poslední jízda: " + this.auto.JizdaDatumPosledni;
			this.lblJizdaTrasa.Text = "Trasa: " + this.auto.JizdaTrasaPosledni;
			this.lblJizdaVzdalenost.Text = "Ujeto v jízdách [km]: " + this.auto.JizdaEvidovanaVzdalenost;
			this.lblTankovaniDatum.Text = "Poslední tankování: " + this.auto.TankovaniDatumPosledni;
			this.lblTankovaniVzdalenost.Text = "Ujeto mezi tankováními [km]: " + this.auto.TankovaniVzdalenostEvidovana;
			this.lblTankovaniSpotreba.Text = "Spotřebováno [l]: " + this.auto.TankovaniSpotrebaEvidovana;
			this.lblPrumernaSpotreba.Text = "Průměrná spotřeba [l/100 km]: " + this.auto.TankovaniPrumernaSpotreba;
		}

		/// <summary>
		/// Guards every car action: it shows an error and returns false when no car is loaded.
		/// </summary>
		private bool Vybrany()
		{
			if (this.auto == null)
				MessageBox.Show("Není vybrán žádný automobil!", "Chyba");
			return this.auto != null;
		}

		#region Event handlers

		private void Vyber(object sender, EventArgs e)
		{
			// A negative index means no entry is selected. Otherwise the path is built as the data
			// folder plus the selected name, and a new Automobil is created for it on every
			// selection change.
			if (this.cbAutomobil.SelectedIndex < 0)
				this.auto = null;
			else
				this.auto = new Automobil(new DirectoryInfo(this.dataFolder + "\\" + this.cbAutomobil.SelectedItem));
			this.Zobraz();
		}

		private void mnuJizdy_Click(object sender, EventArgs e)
		{
			if (!this.Vybrany()) return;

			frmJizdy fr = new frmJizdy(this.auto.jizdy);
			fr.ShowDialog();
			// The list from the dialog is written back after every closing of the dialog, whether
			// or not anything in it was changed.
			this.auto.nahradJizdy(fr.Jizdy);
			this.Zobraz();
		}

		private void mnuTankovani_Click(object sender, EventArgs e)
		{
			if (!this.Vybrany()) return;

			frmTankovani fr = new frmTankovani(this.auto.tankovani);
			fr.ShowDialog();
			this.auto.nahradTankovani(fr.Tankovani);
			this.Zobraz();
		}

		private void mnuPridatJizdu_Click(object sender, EventArgs e)
		{
			if (!this.Vybrany()) return;

			// As in frmJizdy, a new trip goes on from the latest one.
			frmJizdyEdit fr;
			if (this.auto.jizdy.Count > 0) fr = new frmJizdyEdit(this.auto.jizdy[this.auto.jizdy.Count - 1].stavKoncovy, this.auto.jizdy[this.auto.jizdy.Count - 1].jizdaKam);
			else fr = new frmJizdyEdit();

			fr.ShowDialog();
			// Null means the edit dialog was closed without saving, so nothing is inserted.
			if (fr.Jizda != null)
				this.auto.vlozJizdu(fr.Jizda);
			this.Zobraz();
		}

		private void mnuPridatTankovani_Click(object sender, EventArgs e)
		{
			if (!this.Vybrany()) return;

			// Passes true when the car has no refuelling yet.
			frmTankovaniEdit fr = new frmTankovaniEdit(this.auto.tankovani.Count == 0);
			fr.ShowDialog();
			if (fr.Tankovani != null)
				this.auto.vlozTankovani(fr.Tankovani);
			this.Zobraz();
		}

		private void mnuNovy_Click(object sender, EventArgs e)
		{
			new frmAutomobilEdit().ShowDialog();
			// The folder list is re-read even when the dialog was closed without creating a car.
			this.Nacti();
		}

		private void mnuVymazat_Click(object sender, EventArgs e)
		{
			if (!this.Vybrany()) return;

			// The folder path is built from the selected name the same way Vyber builds it. Nacti
			// then rebuilds the list and re-selects the name only if it is still present.
			Automobil.VymazAutomobil(new DirectoryInfo(this.dataFolder + "\\" + this.cbAutomobil.SelectedItem));
			this.Nacti();
		}
		#endregion
	}
}

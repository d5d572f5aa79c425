/*
 * Collects one refuelling record in a dialog, either blank for a new entry or filled from an
 * existing Tankovani. Both constructors keep the full-tank box checked, hook Neodskrtavat to keep
 * it checked, and run vypoctiCenu to show the price per litre. A save builds a new record only
 * when all four fields parse, then closes; callers read the result through the Tankovani property.
 */
using System;
using System.Windows.Forms;

namespace KnihaJizd
{
	public partial class frmTankovaniEdit : System.Windows.Forms.Form
	{
		private int tachometrPredchozi;
		/// <summary>
		/// Stays null in the add dialog until a save succeeds. In the edit dialog it holds the
		/// passed object until a save replaces it with a new instance, so closing without saving
		/// hands back the original.
		/// </summary>
		private Tankovani tankovani;

		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.TextBox tbRidic;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DateTimePicker dtDatum;
		private System.Windows.Forms.TextBox tbPalivoNabrano;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbStavTachometru;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbCenaCelkova;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chPlnaNadrz;
		private System.Windows.Forms.MenuItem mnuUlozit;
		private System.Windows.Forms.MenuItem mnuZavrit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblCenaLitr;


		bool prvni = false;
		bool zmena = false;

		#region Constructor
		public frmTankovaniEdit(bool prvni)
		{
			this.InitializeComponent();
			this.Text = "Přidat tankování";
			this.tankovani = null;

			this.dtDatum.Value = DateTime.Now;
			this.chPlnaNadrz.Checked = true;
			// The handler is attached after the box is checked, so this setup assignment shows no
			// message.
			this.chPlnaNadrz.CheckStateChanged += this.Neodskrtavat;

			if (prvni)
			{
				this.prvni = true;
				MessageBox.Show("Toto je vaše první tankování. Bohužel pro přesnou hodnotu spotřeby vypočtenou algoritmem je potřeba vždy tankovat plnou nádrž.", "Informace");
			}
			this.vypoctiCenu(null, EventArgs.Empty);
		}

		public frmTankovaniEdit(Tankovani tankovani)
		{
			this.InitializeComponent();
			this.Text = "Upravit tankování";
			this.tankovani = tankovani;

			this.tbStavTachometru.Text = this.tankovani.stavTachometru.ToString();
			this.tbPalivoNabrano.Text = this.tankovani.palivoNabrano.ToString();
			this.tbCenaCelkova.Text = this.tankovani.cenaCelkova.ToString();
			this.chPlnaNadrz.Checked = this.tankovani.plnaNadrz;
			this.dtDatum.Value = this.tankovani.Datum;
			this.tbRidic.Text = this.tankovani.Ridic;
			// Overrides the stored value set above, so an edited record is always shown and saved
			// as a full tank.
			this.chPlnaNadrz.Checked = true;
			this.chPlnaNadrz.CheckStateChanged += this.Neodskrtavat;

			this.vypoctiCenu(null, EventArgs.Empty);
		}
		#endregion

		#region Event handlers

		private void Neodskrtavat(object sender, EventArgs e)
		{
			if (!this.chPlnaNadrz.Checked)
			{
				MessageBox.Show("Součastný algoritmus neumožňuje počítat spotřebu jinak, než tankováním do plné nádrže!", "Informace");
				// Setting it back raises CheckStateChanged again, but the box is then checked, so
				// the handler returns without another message.
				this.chPlnaNadrz.Checked = true;
			}
		}

		private void Zmena(object sender, EventArgs e)
		{
			this.zmena = true;
		}

		private void mnuUlozit_Click(object sender, EventArgs e)
		{
			
			if (this.tbStavTachometru.Text == "" || this.tbPalivoNabrano.Text == "" || this.tbCenaCelkova.Text == "" || this.tbRidic.Text == "")
				MessageBox.Show("Nejsou vyplněny všechny položky!", "Chyba");
			else
			{
				try
				{
					// Parsed once only to test the format, catching both bad text and values
					// outside the int range. The value is parsed again when the record is built.
					Int32.Parse(this.tbStavTachometru.Text);
				}
				catch (FormatException)
				{
					MessageBox.Show("Stav tachometru musí být celé číslo!", "Chyba");
					return;
				}
				catch (OverflowException)
				{
					MessageBox.Show("Stav tachometru musí být celé číslo!", "Chyba");
					return;
				}

				try
				{
					Double.Parse(this.tbPalivoNabrano.Text);
					Double.Parse(this.tbCenaCelkova.Text);
				}
				catch (FormatException)
				{
					MessageBox.Show("Objem nabraného paliva a cena musí být celá nebo desetinná čísla!", "Chyba");
					return;
				}

				this.tankovani = new Tankovani(Int32.Parse(this.tbStavTachometru.Text), Double.Parse(this.tbPalivoNabrano.Text), Double.Parse(this.tbCenaCelkova.Text), this.chPlnaNadrz.Checked, this.dtDatum.Value, this.tbRidic.Text);
				this.Close();
			}
		}

		private void mnuZavrit_Click(object sender, EventArgs e)
		{
			// Yes runs the save path, which leaves the dialog open if validation fails. No closes
			// it and leaves the Tankovani property unchanged.
			if (MessageBox.Show("Chcete uložit změny?", "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				this.mnuUlozit_Click(sender, e);
			else
				this.Close();
		}

		private void vypoctiCenu(object sender, EventArgs e)
		{
			try
			{
				Double celkova_cena = Double.Parse(this.tbCenaCelkova.Text);
				Double nabrano = Double.Parse(this.tbPalivoNabrano.Text);

				// For a total of 1400 and 40 litres this shows 35. Either field that fails to
				// parse falls to the catch and shows 0.
				this.lblCenaLitr.Text = Math.Round(celkova_cena / nabrano, 2).ToString();
			}
			catch (FormatException) 
			{
				this.lblCenaLitr.Text = "0";
			}
			finally
			{
				// Runs whether or not parsing failed, so even the constructors' initial call sets
				// the change flag.
				this.Zmena(sender, e);
			}

		}
		#endregion

		#region Properties

		public Tankovani Tankovani
		{ get { return this.tankovani; } }

		#endregion

	}
}

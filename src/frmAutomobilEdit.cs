/*
 * Collects a new car's name, type, registration, fuel and tank volume from five text boxes and, on
 * Save, hands them to Automobil.VytvorAutomobil, then closes the form. Save first requires every
 * box to be filled and the volume to parse as a double. If either check fails, a message is shown
 * and the form stays open. Close asks whether to save and, on Yes, runs the same save path, so a
 * failed check keeps the form open there too.
 */
using System;
using System.Windows.Forms;

namespace KnihaJizd
{
	public partial class frmAutomobilEdit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem mnuUlozit;
		private System.Windows.Forms.MenuItem mnuZavrit;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbNazev;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbTyp;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbSPZ;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbPalivo;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbObjemNadrze;

		#region Constructor
		public frmAutomobilEdit()
		{
			this.InitializeComponent();
			// Only the title is set here; every text box starts empty, so each field must be typed
			// before Save passes the fill check.
			this.Text = "Nový automobil";
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Creates the car's folder under data/; a name that is already there is refused there.
		/// </summary>
		private void mnuUlozit_Click(object sender, EventArgs e)
		{
			if (this.tbNazev.Text == "" || this.tbTyp.Text == "" || this.tbSPZ.Text == "" || this.tbPalivo.Text == "" || this.tbObjemNadrze.Text == "")
				MessageBox.Show("Nejsou vyplněny všechny položky!", "Chyba");
			else
			{
				try
				{
					// The value is parsed here only to check it. It is parsed again from the same
					// text when passed on, so the second parse cannot fail with a FormatException.
					Double.Parse(this.tbObjemNadrze.Text);
				}
				catch (FormatException)
				{
					MessageBox.Show("Objem nádrže musí být celé nebo desetinné číslo!", "Chyba");
					return;
				}

				Automobil.VytvorAutomobil(this.tbNazev.Text, this.tbTyp.Text, this.tbSPZ.Text, this.tbPalivo.Text, Double.Parse(this.tbObjemNadrze.Text));
				this.Close();
			}
		}

		private void mnuZavrit_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Chcete uložit změny?", "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				this.mnuUlozit_Click(sender, e);
			else
				this.Close();
		}
		#endregion
	}
}

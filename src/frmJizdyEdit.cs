/*
 * Edits one trip (start and end odometer readings, origin, destination, date and driver) and
 * exposes the result through Jizda after the dialog closes. Three constructors set the starting
 * state: empty with today's date, prefilled to continue from an earlier trip, or filled from an
 * existing trip. Save validates the fields, builds a fresh Jizda from them and closes. Close asks
 * first and, on Yes, runs the same save path.
 */
using System;
using System.Windows.Forms;

namespace KnihaJizd
{
	public partial class frmJizdyEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays null when a new trip is closed without saving, which is how callers tell that
		/// nothing was entered. In edit mode it starts as the passed trip, so closing without
		/// saving returns that same trip.
		/// </summary>
		private Jizda jizda;

		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem mnuUlozit;
		private System.Windows.Forms.MenuItem mnuZavrit;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbStavPocatecni;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbStavKoncovy;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbOdkud;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbKam;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DateTimePicker dtDatum;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tbRidic;

		#region Constructor
		public frmJizdyEdit()
		{
			this.InitializeComponent();
			this.Text = "Přidat jízdu";
			this.jizda = null;

			this.dtDatum.Value = DateTime.Now;
		}

		/// <summary>
		/// A new trip that goes on from the last one: it starts at that trip's end reading and
		/// destination.
		/// </summary>
		public frmJizdyEdit(int stavKoncovy, String jizdaKam) : this()
		{
			this.tbStavPocatecni.Text = stavKoncovy.ToString();
			this.tbOdkud.Text = jizdaKam;
		}

		/// <summary>
		/// Does not chain to the parameterless constructor, so the date picker takes the trip's
		/// date instead of the current time.
		/// </summary>
		public frmJizdyEdit(Jizda jizda)
		{
			this.InitializeComponent();
			this.Text = "Upravit jízdu";
			this.jizda = jizda;

			this.tbStavPocatecni.Text = this.jizda.stavPocatecni.ToString();
			this.tbStavKoncovy.Text = this.jizda.stavKoncovy.ToString();
			this.tbOdkud.Text = this.jizda.jizdaOdkud;
			this.tbKam.Text = this.jizda.jizdaKam;
			this.dtDatum.Value = this.jizda.Datum;
			this.tbRidic.Text = this.jizda.Ridic;
		}
		#endregion

		#region Event handlers

		private void mnuUlozit_Click(object sender, EventArgs e)
		{
			if (this.tbStavPocatecni.Text == "" || this.tbStavKoncovy.Text == "" || this.tbOdkud.Text == "" || this.tbKam.Text == "" || this.tbRidic.Text == "")
				MessageBox.Show("Nejsou vyplněny všechny položky!", "Chyba");
			else
			{
				try
				{
					// Both readings are parsed only to validate them. The OverflowException branch
					// catches digits outside the int range, for example 3000000000.
					Int32.Parse(this.tbStavPocatecni.Text);
					Int32.Parse(this.tbStavKoncovy.Text);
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

				// A new object replaces jizda; the trip passed to the edit constructor is not
				// modified by this line.
				this.jizda = new Jizda(Int32.Parse(this.tbStavPocatecni.Text), Int32.Parse(this.tbStavKoncovy.Text), this.tbOdkud.Text, this.tbKam.Text, this.dtDatum.Value, this.tbRidic.Text);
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

		#region Properties

		public Jizda Jizda
		{ get { return this.jizda; } }

		#endregion
	}
}

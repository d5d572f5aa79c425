/*
 * Holds one refuelling record in six private fields, each exposed through a read-write property
 * that stores and returns the value with no checks. The parameterless constructor leaves every
 * field at its default (0, 0.0, false, DateTime.MinValue, null), so a caller can build the record
 * one property at a time.
 */
using System;

namespace KnihaJizd
{
	/// <summary>
	/// One refuelling: odometer reading, fuel taken, total price, full tank, date and driver.
	/// </summary>
	public class Tankovani
	{
		private int stav_tachometru;
		private double palivo_nabrano;
		private double cena_celkova;
		private bool plna_nadrz;
		private DateTime datum;
		private string ridic;

		public Tankovani()
		{ }

		/// <summary>
		/// Copies every argument as given; no range or null check is made, so values are stored
		/// exactly as the caller passes them.
		/// </summary>
		public Tankovani(int stav_tachometru, double palivo_nabrano, double cena_celkova, bool plna_nadrz, DateTime datum, String ridic)
		{
			this.stav_tachometru = stav_tachometru;
			this.palivo_nabrano = palivo_nabrano;
			this.cena_celkova = cena_celkova;
			this.plna_nadrz = plna_nadrz;
			this.datum = datum;
			this.ridic = ridic;
		}

		public DateTime Datum
		{ get { return datum; } set { datum = value; } }

		public String Ridic
		{ get { return ridic; } set { ridic = value; } }

		public int stavTachometru
		{ get { return stav_tachometru; } set { stav_tachometru = value; } }

		public double palivoNabrano
		{ get { return palivo_nabrano; } set { palivo_nabrano = value; } }

		public double cenaCelkova
		{ get { return cena_celkova; } set { cena_celkova = value; } }

		public bool plnaNadrz
		{ get { return plna_nadrz; } set { plna_nadrz = value; } }
	}
}

/*
 * Holds one logbook trip: start and end odometer readings, start and end places, date and driver,
 * each a read/write property with no checks.
 */
using System;

namespace KnihaJizd
{
	public class Jizda
	{
		private string jizda_kam;
		private string jizda_odkud;
		/// <summary>
		/// Whole kilometres; Automobil computes the distance as the last trip's end reading minus
		/// the first trip's start reading.
		/// </summary>
		private int stav_tachometru_koncovy;
		private int stav_tachometru_pocatecni;
		private DateTime datum;
		private string ridic;

		/// <summary>
		/// Leaves every field at its default: null texts, zero readings and DateTime.MinValue.
		/// </summary>
		public Jizda()
		{ }

		public Jizda(int stav_pocatecni, int stav_koncovy, String jizda_odkud, String jizda_kam, DateTime datum, String ridic)
		{
			this.stav_tachometru_pocatecni = stav_pocatecni;
			this.stav_tachometru_koncovy = stav_koncovy;
			this.jizda_odkud = jizda_odkud;
			this.jizda_kam = jizda_kam;
			this.datum = datum;
			this.ridic = ridic;
		}

		public DateTime Datum
		{ get { return datum; } set { datum = value; } }

		public String Ridic
		{ get { return ridic; } set { ridic = value; } }

		public String jizdaKam
		{ get { return jizda_kam; } set { jizda_kam = value; } }

		public String jizdaOdkud
		{ get { return jizda_odkud; } set { jizda_odkud = value; } }

		public int stavKoncovy
		{ get { return stav_tachometru_koncovy; } set { stav_tachometru_koncovy = value; } }

		public int stavPocatecni
		{ get { return stav_tachometru_pocatecni; } set { stav_tachometru_pocatecni = value; } }
	}
}

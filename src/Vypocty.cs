using System;
using System.Collections.Generic;

namespace KnihaJizd
{
	/// <summary>
	/// Consumption by the "full to full" method: every refuelling fills the tank, so the fuel taken
	/// at a refuelling is what was burned since the one before.
	/// </summary>
	class Vypocty
	{
		/// <summary>
		/// Average consumption in litres per 100 km, rounded to 2 places: the fuel of every
		/// refuelling but the first over the distance from the first odometer reading to the last.
		/// The refuellings must be sorted by date; for example 10000, 10500 and 11000 km with 40,
		/// 35 and 30 litres give 65 / 1000 * 100 = 6.5.
		/// </summary>
		public static double PrumernaSpotreba(double objem_nadrze, List<Tankovani> tankovani)
		{
			double palivo = 0;

			for (int i = 1; i < tankovani.Count; i++)
				palivo += tankovani[i].palivoNabrano;

			int vzdalenost = tankovani[tankovani.Count - 1].stavTachometru - tankovani[0].stavTachometru;
			return Math.Round(palivo / vzdalenost * 100, 2);
		}
	}
}

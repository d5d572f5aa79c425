using System;
using System.IO;
using Xunit;

namespace KnihaJizd.Tests
{
	public class AutomobilTests
	{
		[Fact]
		public void TankovaniSeUloziANacteSeSpotrebou()
		{
			DirectoryInfo slozka = Obsluha.NovaSlozka();
			Automobil auto = new Automobil(slozka);
			auto.vlozTankovani(new Tankovani(10000, 40, 1400, true, new DateTime(2026, 1, 1), "Jan"));
			auto.vlozTankovani(new Tankovani(11000, 30, 1000, true, new DateTime(2026, 1, 20), "Jan"));
			auto.vlozTankovani(new Tankovani(10500, 35, 1200, true, new DateTime(2026, 1, 10), "Jan"));

			Automobil znovu = new Automobil(slozka);
			Assert.Equal("65", znovu.TankovaniSpotrebaEvidovana);
			Assert.Equal("1000", znovu.TankovaniVzdalenostEvidovana);
			Assert.Equal(6.5.ToString(), znovu.TankovaniPrumernaSpotreba);
			slozka.Delete(true);
		}

		[Fact]
		public void ZaznamyJednohoDneZustavajiVPoradi()
		{
			DirectoryInfo slozka = Obsluha.NovaSlozka();
			DateTime den = new DateTime(2026, 3, 5);
			Automobil auto = new Automobil(slozka);
			auto.vlozJizdu(new Jizda(10000, 10100, "Praha", "Brno", den, "Jan"));
			auto.vlozJizdu(new Jizda(10100, 10200, "Brno", "Olomouc", den, "Jan"));
			auto.vlozTankovani(new Tankovani(10000, 40, 1400, true, den, "Jan"));
			auto.vlozTankovani(new Tankovani(10500, 35, 1200, true, den, "Jan"));

			foreach (Automobil a in new Automobil[] { auto, new Automobil(slozka) })
			{
				Assert.Equal("200", a.JizdaEvidovanaVzdalenost);
				Assert.Equal("Brno - Olomouc", a.JizdaTrasaPosledni);
				Assert.Equal("500", a.TankovaniVzdalenostEvidovana);
			}
			slozka.Delete(true);
		}
	}
}

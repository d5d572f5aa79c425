/*
 * Checks that an Automobil writes refuelling and trip records to its folder and reads them back.
 * Each test builds a second instance on the same temporary folder and compares its computed
 * summaries.
 */
using System;
using System.Collections.Generic;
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
			// Inserted out of date order. The expected totals follow from date order: fuel after
			// the first fill is 35 + 30 = 65 l, and the distance is 11000 − 10000 = 1000 km, so
			// 6.5 l/100 km.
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

			// Checks both the instance that received the records and one reloaded from disk, since
			// same-day entries must keep insertion order in each.
			foreach (Automobil a in new Automobil[] { auto, new Automobil(slozka) })
			{
				Assert.Equal("200", a.JizdaEvidovanaVzdalenost);
				Assert.Equal("Brno - Olomouc", a.JizdaTrasaPosledni);
				Assert.Equal("500", a.TankovaniVzdalenostEvidovana);
			}
			slozka.Delete(true);
		}

		[Fact]
		public void PoskozenySouborSeNeprepise()
		{
			DirectoryInfo slozka = Obsluha.NovaSlozka();
			String jizdy = Path.Combine(slozka.FullName, "jizdy.xml"), tankovani = Path.Combine(slozka.FullName, "tankovani.xml");
			File.WriteAllText(jizdy, "");
			// An empty file and an unclosed root both fail to load. The two OK steps answer the
			// load messages the constructor shows.
			File.WriteAllText(tankovani, "<tankovani><polozka>");
			Automobil auto = null;
			Obsluha.Obsluz(() => auto = new Automobil(slozka), Obsluha.Stiskni("OK"), Obsluha.Stiskni("OK"));

			List<String> zpravy = Obsluha.Obsluz(() =>
			{
				auto.vlozJizdu(new Jizda(10000, 10100, "Praha", "Brno", new DateTime(2026, 1, 1), "Jan"));
				auto.vlozTankovani(new Tankovani(10000, 40, 1400, true, new DateTime(2026, 1, 1), "Jan"));
			}, Obsluha.Stiskni("OK"), Obsluha.Stiskni("OK"));
			Assert.Equal(new[] { "Jízdy nelze uložit, XML soubor se nepodařilo načíst.", "Tankování nelze uložit, XML soubor se nepodařilo načíst." }, zpravy);
			// After the failed saves, the damaged files must still hold exactly their original
			// text.
			Assert.Equal(new[] { "", "<tankovani><polozka>" }, new[] { File.ReadAllText(jizdy), File.ReadAllText(tankovani) });
			slozka.Delete(true);
		}
	}
}

/*
 * Drives the program's forms through Obsluha, which answers each dialog or message box as it
 * opens, and checks what the forms produce or change. The steps passed to each Obsluz call must
 * match, in order and in number, the windows that call opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KnihaJizd.Tests
{
	public class FormulareTests
	{
		[Fact]
		public void DialogJizdyUloziNavazujiciJizdu()
		{
			// The constructor's arguments prefill the starting odometer and origin, so only the
			// end reading, destination and driver are filled here.
			frmJizdyEdit fr = new frmJizdyEdit(10100, "Brno");
			Obsluha.Obsluz(() => Obsluha.Vypln("tbStavKoncovy", "10250", "tbKam", "Olomouc", "tbRidic", "Jan")(fr));

			Jizda j = fr.Jizda;
			Assert.Equal(new Object[] { 10100, 10250, "Brno", "Olomouc", "Jan", DateTime.Today },
				new Object[] { j.stavPocatecni, j.stavKoncovy, j.jizdaOdkud, j.jizdaKam, j.Ridic, j.Datum.Date });
		}

		[Fact]
		public void DialogJizdyOdmitneChybneAZavreniVratiPuvodni()
		{
			frmJizdyEdit fr = new frmJizdyEdit();
			List<String> zpravy = Obsluha.Obsluz(() =>
			{
				// With tbStavKoncovy still empty, the save is refused with the missing-fields
				// message. The next step fills it with text that fails integer parsing.
				Obsluha.Vypln("tbStavPocatecni", "10000", "tbOdkud", "Praha", "tbKam", "Brno", "tbRidic", "Jan")(fr);
				Obsluha.Vypln("tbStavKoncovy", "abc")(fr);
			}, Obsluha.Stiskni("OK"), Obsluha.Stiskni("OK"));
			Assert.Equal(new[] { "Nejsou vyplněny všechny položky!", "Stav tachometru musí být celé číslo!" }, zpravy);
			Assert.Null(fr.Jizda);

			Jizda puvodni = new Jizda(10000, 10100, "Praha", "Brno", DateTime.Today, "Jan");
			frmJizdyEdit upravit = new frmJizdyEdit(puvodni);
			// The second menu item is expected to ask about saving. Answering No must close the
			// dialog and leave the passed object as its result.
			Obsluha.Obsluz(() => upravit.Menu.MenuItems[1].PerformClick(), Obsluha.Stiskni("No"));
			Assert.Same(puvodni, upravit.Jizda);
		}

		[Fact]
		public void HlavniOknoZalozi_Ukaze_AVymazeAutomobil()
		{
			String nazev = "Test" + Guid.NewGuid().ToString("N");
			String slozka = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "data", nazev);
			Action<Form> novy = Obsluha.Vypln("tbNazev", nazev, "tbTyp", "Combi", "tbSPZ", "1AB2345", "tbPalivo", "Nafta", "tbObjemNadrze", "55");
			frmMain fr = new frmMain();
			MenuItem zaznamy = fr.Menu.MenuItems[0], automobil = fr.Menu.MenuItems[1];
			try
			{
				Obsluha.Obsluz(automobil.MenuItems[0].PerformClick, novy);
				Assert.Equal(new[] { "Automobil stejného názvu již existuje." }, Obsluha.Obsluz(automobil.MenuItems[0].PerformClick, novy, Obsluha.Stiskni("OK")));

				((ComboBox)fr.Controls["cbAutomobil"]).SelectedItem = nazev;
				Obsluha.Obsluz(zaznamy.MenuItems[2].PerformClick, Obsluha.Vypln("tbStavPocatecni", "10000", "tbStavKoncovy", "10100", "tbOdkud", "Praha", "tbKam", "Brno", "tbRidic", "Jan"));
				// The first refuelling of a new car is expected to show an information box before
				// the dialog, so an OK step comes first. The second refuelling needs none.
				Obsluha.Obsluz(zaznamy.MenuItems[3].PerformClick, Obsluha.Stiskni("OK"), Obsluha.Vypln("tbStavTachometru", "10000", "tbPalivoNabrano", "40", "tbCenaCelkova", "1400", "tbRidic", "Jan"));
				Obsluha.Obsluz(zaznamy.MenuItems[3].PerformClick, Obsluha.Vypln("tbStavTachometru", "10500", "tbPalivoNabrano", "35", "tbCenaCelkova", "1200", "tbRidic", "Jan"));

				// Started again, the window shows what the car's files hold.
				fr = new frmMain();
				ComboBox cb = (ComboBox)fr.Controls["cbAutomobil"];
				cb.SelectedItem = nazev;
				// Expected values: one 100 km trip. Only the second fill counts as consumed, 35 l
				// over 10500 − 10000 = 500 km, which gives 7 l/100 km.
				Assert.Equal(new[] { "Název: " + nazev, "Objem nádrže [l]: 55", "Trasa: Praha - Brno", "Ujeto v jízdách [km]: 100", "Spotřebováno [l]: 35", "Průměrná spotřeba [l/100 km]: 7" },
					new[] { "lblNazev", "lblObjemNadrze", "lblJizdaTrasa", "lblJizdaVzdalenost", "lblTankovaniSpotreba", "lblPrumernaSpotreba" }.Select(l => fr.Controls[l].Text));

				// The second Automobil menu item is expected to delete the selected car after a
				// Yes, removing its folder and its combo box entry.
				Obsluha.Obsluz(fr.Menu.MenuItems[1].MenuItems[1].PerformClick, Obsluha.Stiskni("Yes"));
				Assert.False(Directory.Exists(slozka));
				Assert.DoesNotContain(nazev, cb.Items.Cast<String>());
			}
			finally
			{
				// Removes the uniquely named car folder beside the program even when an assertion
				// fails.
				if (Directory.Exists(slozka)) Directory.Delete(slozka, true);
			}
		}

		[Fact]
		public void PoVymazaniNeniVybranZadnyRadek()
		{
			List<Jizda> jizdy = new List<Jizda> { new Jizda(10000, 10100, "Praha", "Brno", new DateTime(2026, 1, 1), "Jan"), new Jizda(10100, 10200, "Brno", "Olomouc", new DateTime(2026, 1, 2), "Jan") };
			List<Tankovani> tankovani = new List<Tankovani> { new Tankovani(10000, 40, 1400, true, new DateTime(2026, 1, 1), "Jan"), new Tankovani(10500, 35, 1200, true, new DateTime(2026, 1, 2), "Jan") };

			foreach (Form fr in new Form[] { new frmJizdy(jizdy), new frmTankovani(tankovani) })
			{
				fr.Show();
				ListViewItem radek = ((ListView)fr.Controls["listView"]).Items[0];
				radek.Focused = true;
				radek.Selected = true;
				// Leaves the row focused but unselected, so the first Vymazat call must refuse it.
				radek.Selected = false;
				// A row that is no longer selected is not deleted; after a deletion no row is selected.
				List<String> zpravy = Obsluha.Obsluz(() => { Obsluha.Zavolej(fr, "Vymazat"); radek.Selected = true; Obsluha.Zavolej(fr, "Vymazat"); Obsluha.Zavolej(fr, "Vymazat"); },
					Obsluha.Stiskni("OK"), Obsluha.Stiskni("Yes"), Obsluha.Stiskni("OK"));
				// Messages 0 and 2 are the nothing-selected warnings. Message 1 is the deletion
				// question answered Yes.
				Assert.StartsWith("Není vybr", zpravy[0]);
				Assert.StartsWith("Není vybr", zpravy[2]);
				fr.Close();
			}
			// Only the first row was deleted from each list, so the second record is the one left.
			Assert.Equal(new[] { 10100, 10500 }, new[] { jizdy.Single().stavPocatecni, tankovani.Single().stavTachometru });
		}
	}
}

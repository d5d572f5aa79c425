/*
 * Keeps one car's record in its own folder: XMLAutomobil reads name, type, plate, fuel and tank
 * volume from info.xml there, first writing an empty skeleton if the file is absent. Automobil
 * adds the trip and refueling lists loaded by two helpers from the same folder. Each insert or
 * replace passes the whole list to the matching helper's UlozXML. The summary properties return
 * display strings built from the first and last list entries. Static methods create a car folder
 * with its starting data, or delete a whole folder after confirmation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace KnihaJizd
{
	/// <summary>
	/// Base class for the car's descriptive fields; its constructor loads them, so they are set
	/// before a subclass constructor body runs.
	/// </summary>
	class XMLAutomobil
	{
		private String auto;
		private XmlDocument xml;
		private String xml_soubor;

		protected String nazev;
		protected double objem_nadrze;
		protected String palivo;
		protected String spz;
		protected String typ;

		public XMLAutomobil(DirectoryInfo auto)
		{
			this.xml = new XmlDocument();
			// With no resolver, Load does not fetch external DTDs or entities that the file refers
			// to.
			this.xml.XmlResolver = null;
			this.auto = auto.FullName;
			this.xml_soubor = this.auto + "\\info.xml";
			this.NactiXML();
		}

		/// <summary>
		/// Writes one element per field under the informace root. The file name is appended
		/// directly, so auto must end with a path separator, as Automobil.VytvorAutomobil passes
		/// it. The volume is written in the current culture, which Double.Parse also uses on load.
		/// </summary>
		public static void VytvorAutomobil(String auto, String nazev, String typ, String spz, String palivo, double objem_nadrze)
		{
			XmlDocument xml = new XmlDocument();

			XmlNode deklarace = xml.CreateNode(XmlNodeType.XmlDeclaration, "", "");
			XmlNode informace = xml.CreateElement("informace");
			XmlNode nazev_node = xml.CreateElement("nazev");
			XmlNode typ_node = xml.CreateElement("typ");
			XmlNode spz_node = xml.CreateElement("spz");
			XmlNode palivo_node = xml.CreateElement("palivo");
			XmlNode objem_nadrze_node = xml.CreateElement("objem_nadrze");

			nazev_node.InnerText = nazev;
			typ_node.InnerText = typ;
			spz_node.InnerText = spz;
			palivo_node.InnerText = palivo;
			objem_nadrze_node.InnerText = objem_nadrze.ToString();

			informace.AppendChild(nazev_node);
			informace.AppendChild(typ_node);
			informace.AppendChild(spz_node);
			informace.AppendChild(palivo_node);
			informace.AppendChild(objem_nadrze_node);

			xml.AppendChild(deklarace);
			xml.AppendChild(informace);
			xml.Save(auto + "info.xml");
		}

		private void NactiXML()
		{
			// A missing file gets an empty skeleton, so the fields then keep their defaults: null
			// texts and zero volume.
			if (!File.Exists(this.xml_soubor))
				this.VytvorXML();

			try
			{
				this.xml.Load(this.xml_soubor);
			}
			catch (XmlException)
			{
				// After this warning, parsing still runs on whatever the document holds.
				MessageBox.Show("Nelze načíst informace z XML.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}

			this.ParsujXML();
		}

		private void ParsujXML()
		{
			// Fields are matched by element name, so order does not matter and unknown elements
			// are ignored; if a name repeats, the last value wins.
			XmlNodeList deti_informace = this.xml.GetElementsByTagName("informace");

			foreach (XmlNode informace in deti_informace)
			{
				foreach (XmlNode informace_data in informace)
				{
					switch (informace_data.Name)
					{
						case "nazev":
							this.nazev = informace_data.InnerText;
							break;
						case "typ":
							this.typ = informace_data.InnerText;
							break;
						case "spz":
							this.spz = informace_data.InnerText;
							break;
						case "palivo":
							this.palivo = informace_data.InnerText;
							break;
						case "objem_nadrze":
							this.objem_nadrze = Double.Parse(informace_data.InnerText);
							break;
					}
				}
			}
		}

		private void VytvorXML()
		{
			XmlDocument xml = new XmlDocument();

			XmlNode deklarace = xml.CreateNode(XmlNodeType.XmlDeclaration, "", "");
			xml.AppendChild(deklarace);

			XmlNode informace = xml.CreateElement("informace");
			xml.AppendChild(informace);

			// Passing false overwrites any existing file. The writer is closed so that NactiXML
			// can load the file right after.
			StreamWriter writer = new StreamWriter(this.xml_soubor, false, Encoding.UTF8);
			xml.Save(writer);
			writer.Close();
		}
	}



	class Automobil: XMLAutomobil
	{
		private String auto;
		public List<Jizda> jizdy;
		private XMLJizdy objektJizdy;
		public List<Tankovani> tankovani;
		private XMLTankovani objektTankovani;

		/// <summary>
		/// The base constructor runs first and reads info.xml; only then are trips and refuelings
		/// loaded from the same folder.
		/// </summary>
		public Automobil(DirectoryInfo auto): base(auto)
		{
			this.auto = auto.FullName;
			this.objektJizdy = new XMLJizdy(auto);
			this.jizdy = this.objektJizdy.Jizdy;
			this.objektTankovani = new XMLTankovani(auto);
			this.tankovani = this.objektTankovani.Tankovani;
		}

		#region static metody

		public static void VymazAutomobil(DirectoryInfo auto)
		{
			// No is the default button, and a Yes removes the folder with everything in it; only
			// IOException is caught.
			if (MessageBox.Show("Opravdu vymazat automobil " + auto.Name + "?", "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				try
				{
					Directory.Delete(auto.FullName, true);
				}
				catch (IOException)
				{
					MessageBox.Show("Nastala chyba při mazání automobilu.\nProsím vymažte složku automobilu ručně.", "Chyba");
				}
			}
		}

		public static void VytvorAutomobil(String nazev, String typ, String spz, String palivo, double objem_nadrze)
		{
			// The data folder sits beside the calling assembly, in the folder of its Location.
			String dataFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location) + "\\data\\";
			// The car name doubles as its folder name, so two cars cannot share a name.
			if (Directory.Exists(dataFolder + nazev))
				MessageBox.Show("Automobil stejného názvu již existuje.", "Chyba");
			else
			{
				String auto = nazev + "\\";

				try
				{
					// The folder must exist before files are written into it. An IOException at
					// any step shows one message and leaves already written files in place.
					Directory.CreateDirectory(dataFolder + auto);
					XMLAutomobil.VytvorAutomobil(dataFolder + auto, nazev, typ, spz, palivo, objem_nadrze);
					XMLJizdy.VytvorPrazdneJizdy(dataFolder + auto);
					XMLTankovani.VytvorPrazdneTankovani(dataFolder + auto);
				}
				catch (IOException)
				{
					MessageBox.Show("Nastala chyba při vytváření nového automobilu.", "Chyba");
				}
			}
		}

		#endregion

		public void nahradJizdy(List<Jizda> jizdy)
		{
			this.jizdy = jizdy;
			this.objektJizdy.UlozXML(this.jizdy);
		}

		public void nahradTankovani(List<Tankovani> tankovani)
		{
			this.tankovani = tankovani;
			this.objektTankovani.UlozXML(this.tankovani);
		}

		/// <summary>
		/// New entries go to the end; the summary properties read the last entry as the latest
		/// trip.
		/// </summary>
		public void vlozJizdu(Jizda jizda)
		{
			this.jizdy.Add(jizda);

			this.objektJizdy.UlozXML(this.jizdy);
		}

		public void vlozTankovani(Tankovani tankovani)
		{
			this.tankovani.Add(tankovani);

			this.objektTankovani.UlozXML(this.tankovani);
		}

		public String JizdaDatumPosledni
		{
			get
			{
				if (this.jizdy.Count > 0)
					return this.jizdy[jizdy.Count - 1].Datum.ToShortDateString();
				else
					return "-";
			}
		}

		public String JizdaEvidovanaVzdalenost
		{
			get
			{
				// For example, a first start of 1000 and a last end of 1250 give "250", gaps
				// between trips included.
				if (this.jizdy.Count > 0)
					return (this.jizdy[jizdy.Count - 1].stavKoncovy - this.jizdy[0].stavPocatecni).ToString();
				else
					return 0.ToString();
			}
		}

		public String JizdaTrasaPosledni
		{
			get
			{
				if (this.jizdy.Count > 0)
					return this.jizdy[jizdy.Count - 1].jizdaOdkud + " - " + this.jizdy[jizdy.Count - 1].jizdaKam;
				else
					return "-";
			}
		}

		public String Nazev
		{ get { return this.nazev; } }

		public double Objem_nadrze
		{ get { return this.objem_nadrze; } }

		public String Palivo
		{ get { return this.palivo; } }

		public String SPZ
		{ get { return this.spz; } }

		public String TankovaniDatumPosledni
		{
			get
			{
				if (this.tankovani.Count > 0)
					return this.tankovani[tankovani.Count - 1].Datum.ToShortDateString();
				else
					return "-";
			}
		}

		public String TankovaniPrumernaSpotreba
		{
			get
			{
				// Fewer than two refuelings show "-" instead of a consumption figure.
				if (this.tankovani.Count > 1)
					return Vypocty.PrumernaSpotreba(this.objem_nadrze, this.tankovani).ToString();
				else
					return "-";
			}
		}

		public String TankovaniSpotrebaEvidovana
		{
			get
			{
				if (this.tankovani.Count > 1)
				{
					double spotreba = 0;

					// Starts at index 1, so the first refueling's fuel is left out: fills of 40,
					// 30 and 35 litres give "65".
					for (int i = 1; i < this.tankovani.Count; i++)
						spotreba += this.tankovani[i].palivoNabrano;

					return spotreba.ToString();
				}
				else
					return "-";
			}

		}
		public String TankovaniVzdalenostEvidovana
		{
			get
			{
				// Odometer readings of 12000 at the first and 12800 at the last refueling give
				// "800"; a single refueling gives "0".
				if (this.tankovani.Count > 0)
					return (this.tankovani[tankovani.Count - 1].stavTachometru - this.tankovani[0].stavTachometru).ToString();
				else
					return 0.ToString();
			}
		}

		public String Typ
		{ get { return this.typ; } }
	}
}

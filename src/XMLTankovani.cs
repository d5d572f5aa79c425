/*
 * Keeps the fuel records of one vehicle folder in a tankovani.xml file inside it, with the same
 * load, parse and save cycle as the trip log. The constructor creates an empty file when none
 * exists, loads it and parses each polozka into a Tankovani, kept sorted by SeraditTankovani.
 * UlozXML rebuilds the root's children from a given list and then holds that list as the one
 * Tankovani returns. The nacteno flag, set only on a successful load, gates every save, and the
 * static VytvorPrazdneTankovani overloads write an empty file for a folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace KnihaJizd
{
    class XMLTankovani
    {
        /// <summary>
        /// Document, list and path are set before NactiXML, which needs all three; the path is the
        /// folder's full name plus a backslash and tankovani.xml.
        /// </summary>
        public XMLTankovani(DirectoryInfo auto)
        {
            xml = new XmlDocument();
            tankovani = new List<Tankovani>();

            this.auto = auto.FullName;
            xml_soubor = this.auto + "\\tankovani.xml";
            NactiXML();
        }

        /// <summary>
        /// Orders records by date, and records of the same date by their odometer reading, so their
        /// order stays the same at every sort.
        /// </summary>
        public static int SeraditTankovani(Tankovani x, Tankovani y)
        {
            // Example: two records on the same day at readings 5400 and 5010 compare so that 5010
            // comes first, while a record from an earlier day comes first whatever its reading.
            if (x.Datum < y.Datum) return -1;
            else if (x.Datum == y.Datum) return x.stavTachometru.CompareTo(y.stavTachometru);
            else return 1;
        }

        public void UlozXML(List<Tankovani> tankovani)
        {
            // The caller's list is sorted in place before the load check, so it is ordered even
            // when the save is refused.
            tankovani.Sort(SeraditTankovani);
            // A file that failed to load is left as it is, so the records it holds are not
            // overwritten.
            if (!nacteno)
            {
                MessageBox.Show("Tankování nelze uložit, XML soubor se nepodařilo načíst.", "Chyba");
                return;
            }
            // Only the root's children are removed, so each save replaces the whole file content
            // with the given list.
            xml.DocumentElement.RemoveAll();
            XmlNode polozka, stav_tachometru, palivo_nabrano, cena_celkova, plna_nadrz, datum, ridic;

            foreach (Tankovani t in tankovani)
            {
                polozka = xml.CreateElement("polozka");
                stav_tachometru = xml.CreateElement("stav_tachometru");
                palivo_nabrano = xml.CreateElement("palivo_nabrano");
                cena_celkova = xml.CreateElement("cena_celkova");
                plna_nadrz = xml.CreateElement("plna_nadrz");
                datum = xml.CreateElement("datum");
                ridic = xml.CreateElement("ridic");

                stav_tachometru.InnerText = t.stavTachometru.ToString();
                // Litres and price go out through double.ToString in the current culture, which
                // double.Parse in ParsujXML reads in the same culture; the flag is written as True
                // or False.
                palivo_nabrano.InnerText = t.palivoNabrano.ToString();
                cena_celkova.InnerText = t.cenaCelkova.ToString();
                plna_nadrz.InnerText = t.plnaNadrz.ToString();
                // The date is written as two-digit day, two-digit month and four-digit year, the
                // fixed layout ParsujXML cuts apart by position.
                datum.InnerText = t.Datum.ToString("dd.MM.yyyy");
                ridic.InnerText = t.Ridic;

                polozka.AppendChild(stav_tachometru);
                polozka.AppendChild(palivo_nabrano);
                polozka.AppendChild(cena_celkova);
                polozka.AppendChild(plna_nadrz);
                polozka.AppendChild(datum);
                polozka.AppendChild(ridic);

                xml.DocumentElement.AppendChild(polozka);
            }

            xml.Save(xml_soubor);
            // From here Tankovani returns the caller's list itself, so later changes the caller
            // makes to it show through.
            this.tankovani = tankovani;
        }

        public List<Tankovani> Tankovani { get { return tankovani; } }

        /// <summary>
        /// The folder path and file name are joined with no separator, so the caller must pass a
        /// path already ending in one; the DirectoryInfo overload adds the backslash itself.
        /// </summary>
        public static void VytvorPrazdneTankovani(string auto)
        {
            XmlDocument xml = new XmlDocument();
            XmlNode deklaration = xml.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            XmlNode tankovani = xml.CreateElement("tankovani");
            xml.AppendChild(deklaration);
            xml.AppendChild(tankovani);
            xml.Save(auto + "tankovani.xml");
        }

        public static void VytvorPrazdneTankovani(DirectoryInfo auto)
        {
            XmlDocument xml = new XmlDocument();
            XmlNode deklaration = xml.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            XmlNode tankovani = xml.CreateElement("tankovani");
            xml.AppendChild(deklaration);
            xml.AppendChild(tankovani);
            xml.Save(auto.FullName + "\\tankovani.xml");
        }


        private void NactiXML()
        {
            // Pokud neexistuje xml soubor, tak se vytvoří
            if (!File.Exists(xml_soubor)) VytvorXML();

            try
            {
                // If the content is malformed, a warning is shown. Parsing then runs on whatever the
                // document holds, and with nothing loaded no items are found and the list stays
                // empty; UlozXML then refuses to overwrite the file.
                xml.Load(xml_soubor);
                nacteno = true;
            }
            catch (XmlException)
            {
                MessageBox.Show("Nelze načíst jízdy z XML souboru.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            ParsujXML();
        }


		/// <summary>
		/// Data načtená z XML převede do vektoru
		/// </summary>
		private void ParsujXML()
        {
            // Items are found by tag name anywhere in the document; inside each, only the six
            // known child names are read, others are skipped, and a missing one leaves that field
            // as new Tankovani() set it.
            XmlNodeList xml_polozky = xml.GetElementsByTagName("polozka");
            int den, mesic, rok;
            
            foreach (XmlNode xml_polozka in xml_polozky)
            {
                Tankovani l_tankovani = new Tankovani();

                foreach (XmlNode xml_pole in xml_polozka)
                {
                    switch (xml_pole.Name)
                    {
                        case "stav_tachometru":
                            l_tankovani.stavTachometru = int.Parse(xml_pole.InnerText);
                            break;
                        case "palivo_nabrano":
                            l_tankovani.palivoNabrano = double.Parse(xml_pole.InnerText);
                            break;
                        case "cena_celkova":
                            l_tankovani.cenaCelkova = double.Parse(xml_pole.InnerText);
                            break;
                        case "plna_nadrz":
                            // Only the exact texts true and True count as a full tank; False, an
                            // empty text or anything else gives false, so this field never fails
                            // to parse.
                            if (xml_pole.InnerText.Equals("true") || xml_pole.InnerText.Equals("True")) l_tankovani.plnaNadrz = true;
                            else l_tankovani.plnaNadrz = false;
                            break;
                        case "datum":
                            // Characters 0-1 give the day, 3-4 the month and 6-9 the year; a
                            // shorter text makes Substring throw, and non-digits make int.Parse
                            // throw.
                            rok = int.Parse(xml_pole.InnerText.Substring(6, 4));
                            mesic = int.Parse(xml_pole.InnerText.Substring(3, 2));
                            den = int.Parse(xml_pole.InnerText.Substring(0, 2));
                            l_tankovani.Datum = new DateTime(rok, mesic, den);
                            break;
                        case "ridic":
                            l_tankovani.Ridic = xml_pole.InnerText;
                            break;
                    }
                }
                tankovani.Add(l_tankovani);
            }
            SeradVycet();
        }

        private void SeradVycet()
        {
            // Sorting after parsing gives the list the order UlozXML and the forms keep, whatever
            // order the file held.
            tankovani.Sort(SeraditTankovani);
        }


        /// <summary>
        /// Vytvoří nový neexistující XML soubor
        /// </summary>
        private void VytvorXML()
        {
            XmlDocument xml_s = new XmlDocument();
            XmlNode deklaration = xml_s.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            xml_s.AppendChild(deklaration);
            XmlNode tankovani = xml_s.CreateElement("tankovani");
            xml_s.AppendChild(tankovani);

            // The writer overwrites any file at the path in UTF-8; closing it flushes the content
            // before NactiXML loads the file.
            StreamWriter sw = new StreamWriter(xml_soubor, false, System.Text.Encoding.UTF8);
            xml_s.Save(sw);
            sw.Close();
        }

        private string auto;
        private XmlDocument xml;
        private string xml_soubor;
        private bool nacteno;
        private List<Tankovani> tankovani;
    }
}

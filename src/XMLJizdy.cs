/*
 * Keeps the trip log of one vehicle folder in a jizdy.xml file inside it. The constructor loads
 * that file, creating an empty one first if it is absent, and parses each polozka element into a
 * Jizda held in a list sorted by SeradJizdy. UlozXML writes a whole list back by clearing the
 * loaded document's root and rebuilding one polozka per trip, then makes that list the one Jizdy
 * returns. The nacteno flag, set only when loading succeeded, links the two, and the static
 * VytvorPrazdneJizdy overloads write an empty log for a folder without any instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace KnihaJizd
{
    class XMLJizdy
    {
        /// <summary>
        /// The document, the list and the file path must all be set before NactiXML runs, because
        /// loading and parsing fill them; the path is the folder's full name plus a backslash and
        /// jizdy.xml.
        /// </summary>
        public XMLJizdy(DirectoryInfo auto)
        {
            xml = new XmlDocument();
            jizdy = new List<Jizda>();

            this.auto = auto.FullName;
            xml_soubor = this.auto + "\\jizdy.xml";
            NactiXML();
        }

        /// <summary>
        /// Orders trips by date, and trips of the same date by their start odometer reading, so
        /// their order stays the same at every sort.
        /// </summary>
        public static int SeradJizdy(Jizda x, Jizda y)
        {
            // Example: two trips on the same day starting at 1200 and 1350 compare as -1, so the
            // 1200 trip comes first, while a trip from an earlier day comes first whatever its
            // readings.
            if (x.Datum < y.Datum) return -1;
            else if (x.Datum == y.Datum) return x.stavPocatecni.CompareTo(y.stavPocatecni);
            else return 1;
        }

        public void UlozXML(List<Jizda> jizdy)
        {
            // The caller's list is sorted in place before the load check, so it ends up ordered
            // even when the save is refused.
            jizdy.Sort(SeradJizdy);
            // A file that failed to load is left as it is, so the trips it holds are not
            // overwritten.
            if (!nacteno)
            {
                MessageBox.Show("Jízdy nelze uložit, XML soubor se nepodařilo načíst.", "Chyba");
                return;
            }
            // The root element stays and only its children go, so every save rewrites the whole
            // log from the given list instead of merging with what was on disk.
            xml.DocumentElement.RemoveAll();
            XmlNode polozka, stav_tachometru_pocatecni, stav_tachometru_koncovy, jizda_odkud, jizda_kam, datum,
            ridic;

            foreach (Jizda j in jizdy)
            {
                polozka = xml.CreateElement("polozka");
                stav_tachometru_pocatecni = xml.CreateElement("stav_tachometru_pocatecni");
                stav_tachometru_koncovy = xml.CreateElement("stav_tachometru_koncovy");
                jizda_odkud = xml.CreateElement("jizda_odkud");
                jizda_kam = xml.CreateElement("jizda_kam");
                datum = xml.CreateElement("datum");
                ridic = xml.CreateElement("ridic");

                // Readings are written as plain integers and the date as two-digit day, two-digit
                // month and four-digit year, the fixed layout ParsujXML later cuts apart by
                // position.
                stav_tachometru_pocatecni.InnerText = j.stavPocatecni.ToString();
                stav_tachometru_koncovy.InnerText = j.stavKoncovy.ToString();
                jizda_odkud.InnerText = j.jizdaOdkud;
                jizda_kam.InnerText = j.jizdaKam;
                datum.InnerText = j.Datum.ToString("dd.MM.yyyy");
                ridic.InnerText = j.Ridic;

                polozka.AppendChild(stav_tachometru_pocatecni);
                polozka.AppendChild(stav_tachometru_koncovy);
                polozka.AppendChild(jizda_odkud);
                polozka.AppendChild(jizda_kam);
                polozka.AppendChild(datum);
                polozka.AppendChild(ridic);

                xml.DocumentElement.AppendChild(polozka);
            }

            xml.Save(xml_soubor);
            // From here Jizdy returns the caller's list itself, so later changes the caller makes
            // to it show through.
            this.jizdy = jizdy;
        }

        public List<Jizda> Jizdy { get { return jizdy; } }

        /// <summary>
        /// The folder path and file name are joined with no separator, so the caller must pass a
        /// path already ending in one; the DirectoryInfo overload adds the backslash itself.
        /// </summary>
        public static void VytvorPrazdneJizdy(string auto)
        {
            XmlDocument xml = new XmlDocument();
            XmlNode deklaration = xml.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            XmlNode jizdy = xml.CreateElement("jizdy");
            xml.AppendChild(deklaration);
            xml.AppendChild(jizdy);
            xml.Save(auto + "jizdy.xml");
        }

        public static void VytvorPrazdneJizdy(DirectoryInfo auto)
        {
            XmlDocument xml = new XmlDocument();
            XmlNode deklaration = xml.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            XmlNode jizdy = xml.CreateElement("jizdy");
            xml.AppendChild(deklaration);
            xml.AppendChild(jizdy);
            xml.Save(auto.FullName + "\\jizdy.xml");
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
                MessageBox.Show("Nelze načíst jízdy z XML.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            ParsujXML();
            
        }

		/// <summary>
		/// Data načtená z XML převede do vektoru
		/// </summary>
		private void ParsujXML()
        {
            // Items are found by tag name anywhere in the document; within each, only the six
            // known child names are read, any other child is skipped, and a missing one leaves
            // that field as new Jizda() set it.
            XmlNodeList xml_polozky = xml.GetElementsByTagName("polozka");
            int den, mesic, rok;

            foreach(XmlNode xml_polozka in xml_polozky)
            {                
                Jizda l_jizda = new Jizda();

                foreach(XmlNode xml_pole in xml_polozka)
                {
                    switch (xml_pole.Name)
                    {
                        case "stav_tachometru_pocatecni":
                            l_jizda.stavPocatecni = int.Parse(xml_pole.InnerText);
                            break;
                        case "stav_tachometru_koncovy":
                            l_jizda.stavKoncovy = int.Parse(xml_pole.InnerText);
                            break;
                        case "jizda_odkud":
                            l_jizda.jizdaOdkud = xml_pole.InnerText;
                            break;
                        case "jizda_kam":
                            l_jizda.jizdaKam = xml_pole.InnerText;
                            break;
                        case "datum":
                            // The date is cut by position: characters 0-1 give the day, 3-4 the
                            // month and 6-9 the year; a shorter text makes Substring throw, and
                            // non-digits make int.Parse throw.
                            rok = int.Parse(xml_pole.InnerText.Substring(6, 4));
                            mesic = int.Parse(xml_pole.InnerText.Substring(3, 2));
                            den = int.Parse(xml_pole.InnerText.Substring(0, 2));
                            l_jizda.Datum = new DateTime(rok, mesic, den);
                            break;
                        case "ridic":
                            l_jizda.Ridic = xml_pole.InnerText;
                            break;
                    }
                }
                jizdy.Add(l_jizda);
            }
            SeradVycet();
        }

        private void SeradVycet()
        {
            // Sorting after parsing gives the list the same order that UlozXML and the forms keep,
            // whatever order the file held.
            jizdy.Sort(SeradJizdy);
        }


        /// <summary>
        /// Vytvoří nový neexistující XML soubor
        /// </summary>
        private void VytvorXML()
        {
            XmlDocument xml_s = new XmlDocument();
            XmlNode deklaration = xml_s.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            xml_s.AppendChild(deklaration);
            XmlNode jizdy = xml_s.CreateElement("jizdy");
            xml_s.AppendChild(jizdy);

            // The StreamWriter overwrites any file at the path and writes UTF-8; closing it
            // flushes the content before NactiXML goes on to load the file.
            StreamWriter sw = new StreamWriter(xml_soubor, false, System.Text.Encoding.UTF8);
            xml_s.Save(sw);
            sw.Close();
        }



        private string auto;
        private XmlDocument xml;
        private string xml_soubor;
        private bool nacteno;
        private List<Jizda> jizdy;
    }
}

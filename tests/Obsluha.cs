using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one message loop and the data folder beside the program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KnihaJizd.Tests
{
	/// <summary>
	/// Answers the dialogs and message boxes that the program opens, as a user would.
	/// </summary>
	static class Obsluha
	{
		/// <summary>
		/// Runs akce while a Timer hands each form that opens to the next of kroky; a form past
		/// the last step is closed and fails the run, and so do forms still open after 20 s.
		/// Returns the text of each message box.
		/// </summary>
		public static List<String> Obsluz(Action akce, params Action<Form>[] kroky)
		{
			HashSet<Form> puvodni = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			HashSet<Form> zname = new HashSet<Form>(puvodni);
			List<String> zpravy = new List<String>();
			int i = 0;
			DateTime konec = DateTime.Now.AddSeconds(20);
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (DateTime.Now > konec && !puvodni.Contains(f))
					{
						i = -1;
						f.Close();
					}
					else if (f.Visible && zname.Add(f))
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						if (text != null) zpravy.Add((String)text.GetValue(f));
						Action<Form> krok = i < kroky.Length ? kroky[i] : (x => x.Close());
						i++;
						f.BeginInvoke(new Action(() => krok(f)));
					}
			};
			timer.Start();
			try { akce(); }
			finally { timer.Dispose(); }
			Assert.Equal(kroky.Length, i);
			return zpravy;
		}

		/// <summary>Presses a message box's button, "OK", "Yes" or "No"; a box without it is closed.</summary>
		public static Action<Form> Stiskni(String tlacitko)
		{
			return f =>
			{
				Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == tlacitko);
				if (b != null) b.PerformClick();
				else f.Close();
			};
		}

		/// <summary>Fills a dialog's fields by name, then picks its first menu item, Uložit.</summary>
		public static Action<Form> Vypln(params String[] polozky)
		{
			return f =>
			{
				for (int i = 0; i < polozky.Length; i += 2)
					f.Controls[polozky[i]].Text = polozky[i + 1];
				f.Menu.MenuItems[0].PerformClick();
			};
		}

		public static Object Zavolej(Object objekt, String metoda)
		{
			return objekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objekt, null);
		}

		public static DirectoryInfo NovaSlozka()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "KnihaJizd" + Guid.NewGuid().ToString("N")));
		}
	}
}

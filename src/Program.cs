using System;
using System.Windows.Forms;

namespace KnihaJizd
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[MTAThread]
		static void Main()
		{
			// Runs the main form until it closes.
			Application.Run(new frmMain());
		}
	}
}

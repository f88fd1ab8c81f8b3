/*
 * Runs SelroLiaForm as the main window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace ElveVio.X80Demo
{
	static class Program
	{
		/// <summary>
		/// Windows Forms needs the UI thread in a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new SelroLiaForm());
		}
	}
}

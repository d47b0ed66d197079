/*
 * Starts the program by running the main window's message loop.
 */
namespace XShrink
{
	using System;
	using System.Windows.Forms;

	public class Program
	{
		[STAThread]
		public static void Main()
		{
			System.Windows.Forms.Application.Run(new MainForm());
		}
	}
}

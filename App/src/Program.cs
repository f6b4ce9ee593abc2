/*
 * Starts the Windows Forms message loop with the main editor window.
 */
using System;
using System.Windows.Forms;

namespace App
{
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.Run(new MainForm2());
		}
	}
}

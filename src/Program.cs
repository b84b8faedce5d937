/*
 * Entry point: runs Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Locator {
	internal static class Program {
        [MTAThread]
		static void Main() {
			Application.Run(new Form1());
		}
	}
}

/*
 * Parses positional arguments and builds the restarting form, whose constructor does all the work;
 * the form is then closed and disposed without being shown.
 */
using System;
using System.Windows.Forms;

namespace SeldeZa
{
	internal static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string program;
			string path;
			bool admin = false;
			string language;
			if (args.Length > 1) {
				program = args[0];
			} else {
				program = "";
			}
			if (args.Length > 1) {
				path = args[1];
			} else {
				path = "";
			}

			// Any third argument enables elevation, whatever its text.
			if (args.Length > 2) {
				admin = true;
			}
			if (args.Length > 3) {
				language = args[3];
			} else {
				language = "";
			}
			using (var main = new SeldeZa(program, path, admin, language))
				main.Close();
		}
	}
}

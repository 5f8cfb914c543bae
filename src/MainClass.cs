/*
 * Runs an XSL transformation from the command line, passing the XML, XSL and output paths to
 * XmlUtility and reporting the outcome through its completion event and the exit code.
 */
using System;
using XmlLib;

namespace ConsoleXml {
	class MainClass  {
		[STAThread]
		static void Main(string[] args) {
			// Fewer than three arguments exits with -1, and any extra arguments are ignored.
			if (args.Length<3) {
				Console.WriteLine("[Parameters error] usage: fileXML fileXSL fileOutput",args);
				Environment.Exit(-1);
				return;
			} 
			try {
			XmlUtility xml = new XmlUtility(args[0],args[1],args[2]);
			xml.trasformazione+=new XmlUtility.XmlEventHandler(OnFinishTrans);
			xml.Transform();
			}
			catch (Exception ex) {
				Console.WriteLine("[Generic error] usage: fileXML fileXSL fileOutput\n"+ex.Message);
				// Setting ExitCode lets Main return normally while still signalling failure.
				Environment.ExitCode=-1;
			}
		}
		/// <summary>
		/// A false Result prints the message and exception text and sets exit code -1.
		/// </summary>
		private static void OnFinishTrans(object sender, XmlEventArgs  args) {
			if (args.Result) Console.WriteLine("\nTrasformation Complete!\n");
			else { Console.WriteLine("\nTrasformation Error!\n"+args.Message+"\n"+args.MessageException); Environment.ExitCode=-1; }
		}
	}
}

/*
 * Applies an XSLT stylesheet file to an XML file, writes the result to an output file, and raises
 * an event after each attempt that carries success or the caught error.
 */
using System;
using System.Xml.Xsl;

namespace XmlLib {
	public class XmlEventArgs : EventArgs {
		public bool Result;
		public string Message, MessageException;
	}
	public class XmlUtility(string fileXml, string fileXsl, string fileOutput) {
		public delegate void XmlEventHandler(object sender, XmlEventArgs args);
		public event XmlEventHandler trasformazione;
		public void Transform() {
			XmlEventArgs args = new XmlEventArgs();
			try {
				XslCompiledTransform xsl = new XslCompiledTransform();
				xsl.Load(fileXsl);
				xsl.Transform(fileXml,fileOutput);
				// Set only after both calls return, so it stays false if loading or transforming
				// throws.
				args.Result=true;
			}
			catch (Exception ex) {
				args.Message="Stylesheet "+fileXsl+" on "+fileXml+" failed";
				args.MessageException=ex.Message;
			}
			// Raised on success and on failure; when no handler is attached, the null-conditional
			// call does nothing.
			trasformazione?.Invoke(this,args);
		}
	}
}

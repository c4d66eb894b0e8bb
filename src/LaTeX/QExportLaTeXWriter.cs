using System;
using System.IO;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.LaTeX
{
	/// <summary>
	/// Writes LaTeX commands and environments, one a line.
	/// </summary>
	internal class QExportLaTeXWriter : QExportTxtWriter
	{
		public QExportLaTeXWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer)
		{
		}

		/// <summary>
		/// \usepackage[Options]{Package}, or \usepackage{Package} without options.
		/// </summary>
		public void UsePackage(string Package, string Options)
		{
			if (Options.Length > 0)
				WriteLn(@"\usepackage[" + Options + "]{" + Package + "}");
			else
				WriteLn(@"\usepackage{" + Package + "}");
		}

		/// <summary>
		/// \begin{Name}, followed by {Params} when Params is not empty (a tabular column spec).
		/// </summary>
		public void BeginEnv(string Name, string Params)
		{
			if (Params.Length > 0)
				WriteLn(@"\begin{" + Name + "}{" + Params + "}");
			else
				WriteLn(@"\begin{" + Name + "}");
		}

		public void EndEnv(string Name)
		{
			WriteLn(@"\end{" + Name + "}");
		}

		public void HLine()
		{
			WriteLn(@"\hline");
		}

		/// <summary>
		/// Ends a table row.
		/// </summary>
		public void NewLine()
		{
			WriteLn(@"\\");
		}
	}
}

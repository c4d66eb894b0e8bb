using System.Windows.Forms;

namespace ZalleVia.QExport.Delegates
{
	#region NormalFunc
	/// <summary>
	/// Represents the method for string normalization.
	/// </summary>
	public delegate string NormalFunc(string Str);
	#endregion
}

/*
 * Lazily builds one ResourceManager over this assembly's LngRes resources and hands that same
 * instance to every later caller.
 */
using System.Resources;

namespace ZalleVia.QExport.Localization
{
	/// <summary>
	/// Gives the library's localizable strings (LngRes.resx).
	/// </summary>
	public sealed class LngRes
	{
		private static ResourceManager _resourceManager;

		private LngRes()
		{
		}

		public static ResourceManager GetResourceManager()
		{
			// The base name must equal the embedded resource's full name.
			if (_resourceManager == null)
				_resourceManager = new ResourceManager("ZalleVia.QExport.Localization.LngRes", typeof(LngRes).Assembly);
			return _resourceManager;
		}
	}
}

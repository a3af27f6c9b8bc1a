using MIRAVEL.Common.Interface.Image;

namespace MIRAVEL.Common.Image
{
	/// <summary>
	/// Factory zum Erstellen von IColorSpaceConverter fähigen Objekten.
	/// </summary>
	public class ColorSpaceConverterFactory : IColorSpaceConverterFactory
	{
		/// <summary>
		/// Erstellt ein IYUVConverter fähiges Objekt.
		/// </summary>
		/// <returns>IYUVConverter Objekt.</returns>
		public IYUVConverter CreateYuvConverter()
		{
			// Each call returns a new converter; no instance is shared.
			return new YUVConverter();
		}
	}
}

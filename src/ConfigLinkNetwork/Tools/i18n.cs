using System.Globalization;
using System.Resources;

namespace ConfigLinkNetwork.Tools
{
  /// <summary>
  /// Translates the program's texts for the current UI culture from the string table i18n.resx;
  /// a text that the table lacks is returned as it is.
  /// </summary>
  public class i18n
  {
    public static readonly i18n Singleton = new i18n();

    private readonly ResourceManager _table = new ResourceManager(typeof(i18n));

    private i18n()
    {
    }

    public string Translate(string text)
    {
      return _table.GetString(text, CultureInfo.CurrentUICulture) ?? text;
    }
  }
}

/*
 * Loads the program's bitmaps on demand from the resources embedded under this class's full name,
 * with one property per image name.
 */
using System.Drawing;
using System.Resources;

namespace ConfigLinkNetwork.Properties
{
  /// <summary>
  /// The program's images, from Resources.resx.
  /// </summary>
  internal static class Resources
  {
    /// <summary>
    /// GetObject returns null for a name missing from the resources, and the Bitmap cast then
    /// passes that null on to the caller.
    /// </summary>
    private static readonly ResourceManager _resources = new ResourceManager(typeof(Resources));

    internal static Bitmap AlarmNano { get { return (Bitmap)_resources.GetObject("AlarmNano"); } }
    internal static Bitmap Arrow { get { return (Bitmap)_resources.GetObject("Arrow"); } }
    internal static Bitmap Driver { get { return (Bitmap)_resources.GetObject("Driver"); } }
    internal static Bitmap LinkNanoEthernet { get { return (Bitmap)_resources.GetObject("LinkNanoEthernet"); } }
    internal static Bitmap LinkNanoWiFi { get { return (Bitmap)_resources.GetObject("LinkNanoWiFi"); } }
    internal static Bitmap OK { get { return (Bitmap)_resources.GetObject("OK"); } }
  }
}

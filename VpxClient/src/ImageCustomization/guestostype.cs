/*
 * Guest OS categories; none is value 0, so it is the default.
 */
namespace VpxClient.ImageCustomization
{
   public enum GuestOSType
   {
      none,
      UnsupportedWindows,
      Windows,
      Linux
   }
}

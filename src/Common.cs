using System.Linq;

namespace RKIWebPKISymmetric
{
    public static class Common
    {
        // two hex digits per byte, no separators
        public static string getHexStringFromBytes(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }
    }
}

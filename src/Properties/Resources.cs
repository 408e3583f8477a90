using System.Drawing;

namespace MiraTra.Properties
{
    // The program's resources. The logo art is missing: the embedded picture is a blank placeholder.
    internal class Resources
    {
        internal static Bitmap LogoSoldevex_MonetiqueBiometrie
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("LogoSoldevex_MonetiqueBiometrie.png")); }
        }
    }
}

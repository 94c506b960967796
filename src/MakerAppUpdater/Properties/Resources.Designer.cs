// Imagens do atualizador, lidas de Resources.resx (Properties/Images). As imagens são marcadores em branco.
using System.Drawing;
using System.Resources;

namespace RalteVik.Updater.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("RalteVik.Updater.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap Preloader => (Bitmap)ResourceManager.GetObject(nameof(Preloader));
        internal static Bitmap Preloader2 => (Bitmap)ResourceManager.GetObject(nameof(Preloader2));
        internal static Bitmap Icon_Black_Alert => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_Alert));
        internal static Bitmap Icon_Black_Update => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_Update));
        internal static Bitmap Icon_Black_CloudDownload => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_CloudDownload));
        internal static Bitmap Icon_Black_UnavailableCloud => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_UnavailableCloud));
        internal static Bitmap Icon_Black_Export => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_Export));
        internal static Bitmap Icon_Black_SystemReport => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_SystemReport));
        internal static Bitmap Icon_Color_Checkmark => (Bitmap)ResourceManager.GetObject(nameof(Icon_Color_Checkmark));
        internal static Bitmap Icon_Color_Error => (Bitmap)ResourceManager.GetObject(nameof(Icon_Color_Error));
        internal static Bitmap Icon_Black_Log => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_Log));
        internal static Bitmap Icon_Black_Clock => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_Clock));
        internal static Bitmap Icon_Black_File => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_File));
        internal static Bitmap Icon_Black_Details => (Bitmap)ResourceManager.GetObject(nameof(Icon_Black_Details));
    }
}

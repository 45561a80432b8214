namespace PipeOptions.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcen der Optionsseite (Bilder in Resources\).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("PipeOptions.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap WS_LOGO_Firma1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WS_LOGO_Firma1"); }
        }

        internal static System.Drawing.Bitmap cod
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cod"); }
        }

        internal static System.Drawing.Bitmap Refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh"); }
        }
    }
}

namespace ElectronPackager.Properties
{
    /// <summary>
    /// Strongly typed access to the bitmaps in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ElectronPackager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Circle_72px0
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Circle_72px0"); }
        }

        internal static global::System.Drawing.Bitmap Circle_72px2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Circle_72px2"); }
        }

        internal static global::System.Drawing.Bitmap help
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("help"); }
        }
    }
}

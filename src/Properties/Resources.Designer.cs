namespace BusinessManage.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>强类型资源类（Resources.resx）。</summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BusinessManage.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap saveHS { get { return (Bitmap)ResourceManager.GetObject("saveHS"); } }

        internal static Bitmap RefreshDocViewHS { get { return (Bitmap)ResourceManager.GetObject("RefreshDocViewHS"); } }

        internal static Bitmap HomeHS { get { return (Bitmap)ResourceManager.GetObject("HomeHS"); } }
    }
}

namespace BririLin.Properties
{
    /// <summary>
    /// Strongly typed access to the program's images (blank placeholders for the missing art).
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
                    resourceMan = new global::System.Resources.ResourceManager("BririLin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The status window's progress animation.
        /// </summary>
        internal static global::System.Drawing.Bitmap Animation
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Animation"); }
        }
    }
}

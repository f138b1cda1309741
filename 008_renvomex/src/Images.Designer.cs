namespace renvomex {
    /// <summary>
    ///   Strongly-typed resource class for the images of the filter editors (blank placeholders).
    /// </summary>
    internal class Images {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("renvomex.Images", typeof(Images).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap New {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("New", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Open {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Open", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Pen_50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Pen_50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save", resourceCulture)));
            }
        }
    }
}

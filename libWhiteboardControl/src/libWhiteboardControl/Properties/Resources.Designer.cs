namespace libWhiteboardControl.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("libWhiteboardControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap whiteboard_circle
        {
            get
            {
                object obj = ResourceManager.GetObject("whiteboard_circle", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap whiteboard_erazer
        {
            get
            {
                object obj = ResourceManager.GetObject("whiteboard_erazer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap whiteboard_pen
        {
            get
            {
                object obj = ResourceManager.GetObject("whiteboard_pen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap whiteboard_reset
        {
            get
            {
                object obj = ResourceManager.GetObject("whiteboard_reset", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap whiteboard_square
        {
            get
            {
                object obj = ResourceManager.GetObject("whiteboard_square", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

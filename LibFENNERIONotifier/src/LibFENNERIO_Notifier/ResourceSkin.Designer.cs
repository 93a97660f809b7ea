namespace LibNCB_Notifier
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class ResourceSkin
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ResourceSkin()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LibFENNERIO_Notifier.ResourceSkin", typeof(ResourceSkin).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        #region image field

        internal static System.Drawing.Bitmap formbuttonmdiclose
        {
            get
            {
                object obj = ResourceManager.GetObject("formbuttonmdiclose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap formbuttonmdicloseOne
        {
            get
            {
                object obj = ResourceManager.GetObject("formbuttonmdicloseOne", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap jinju
        {
            get
            {
                object obj = ResourceManager.GetObject("jinju", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_bg_a
        {
            get
            {
                object obj = ResourceManager.GetObject("note_bg_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_bg_i
        {
            get
            {
                object obj = ResourceManager.GetObject("note_bg_i", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_bg_m
        {
            get
            {
                object obj = ResourceManager.GetObject("note_bg_m", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_bg_p
        {
            get
            {
                object obj = ResourceManager.GetObject("note_bg_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_bg_s
        {
            get
            {
                object obj = ResourceManager.GetObject("note_bg_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_close_a
        {
            get
            {
                object obj = ResourceManager.GetObject("note_close_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_close_i
        {
            get
            {
                object obj = ResourceManager.GetObject("note_close_i", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_close_m
        {
            get
            {
                object obj = ResourceManager.GetObject("note_close_m", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_close_p
        {
            get
            {
                object obj = ResourceManager.GetObject("note_close_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note_close_s
        {
            get
            {
                object obj = ResourceManager.GetObject("note_close_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note2
        {
            get
            {
                object obj = ResourceManager.GetObject("note2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note2_i
        {
            get
            {
                object obj = ResourceManager.GetObject("note2_i", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note2_n1
        {
            get
            {
                object obj = ResourceManager.GetObject("note2_n1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note2_n2
        {
            get
            {
                object obj = ResourceManager.GetObject("note2_n2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap note2_talk
        {
            get
            {
                object obj = ResourceManager.GetObject("note2_talk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        #endregion
    }
}

namespace MidaZo.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MidaZo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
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

        internal static System.Drawing.Icon AccountRight
        {
            get
            {
                object obj = ResourceManager.GetObject("AccountRight", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon AccountRightEnterprise
        {
            get
            {
                object obj = ResourceManager.GetObject("AccountRightEnterprise", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon AccountRightPlus
        {
            get
            {
                object obj = ResourceManager.GetObject("AccountRightPlus", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon AccountRightPremier
        {
            get
            {
                object obj = ResourceManager.GetObject("AccountRightPremier", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap ajax_loader
        {
            get
            {
                object obj = ResourceManager.GetObject("ajax-loader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Header_left
        {
            get
            {
                object obj = ResourceManager.GetObject("Header_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Header_middle
        {
            get
            {
                object obj = ResourceManager.GetObject("Header_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Header_right
        {
            get
            {
                object obj = ResourceManager.GetObject("Header_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Hux_Help2_Round
        {
            get
            {
                object obj = ResourceManager.GetObject("Hux_Help2_Round", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Hux_Print
        {
            get
            {
                object obj = ResourceManager.GetObject("Hux_Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Hux16_Refresh
        {
            get
            {
                object obj = ResourceManager.GetObject("Hux16_Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lg_info
        {
            get
            {
                object obj = ResourceManager.GetObject("lg_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Panel_Bottom
        {
            get
            {
                object obj = ResourceManager.GetObject("Panel_Bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Panel_BottomLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("Panel_BottomLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Panel_Left
        {
            get
            {
                object obj = ResourceManager.GetObject("Panel_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Panel_Right
        {
            get
            {
                object obj = ResourceManager.GetObject("Panel_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Panel_Top
        {
            get
            {
                object obj = ResourceManager.GetObject("Panel_Top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Panel_TopLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("Panel_TopLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Panel_Topright
        {
            get
            {
                object obj = ResourceManager.GetObject("Panel_Topright", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap User__BottomRight
        {
            get
            {
                object obj = ResourceManager.GetObject("User__BottomRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

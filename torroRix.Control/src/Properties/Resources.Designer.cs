namespace torroRix.Control.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("torroRix.Control.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap closeForm_Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("closeForm_Active", resourceCulture);
            }
        }

        internal static Bitmap closeForm_default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("closeForm_default", resourceCulture);
            }
        }

        internal static Bitmap Title_bg1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Title_bg1", resourceCulture);
            }
        }

        internal static Bitmap toolbar_Btn
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("toolbar_Btn", resourceCulture);
            }
        }
    }
}

namespace VideoRecord.Properties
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
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("VideoRecord.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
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

        internal static Bitmap alarm
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("alarm", resourceCulture);
            }
        }

        internal static Bitmap video
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("video", resourceCulture);
            }
        }

        internal static Bitmap videoAlarm
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("videoAlarm", resourceCulture);
            }
        }
    }
}

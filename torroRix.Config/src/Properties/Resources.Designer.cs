namespace torroRix.Config.Properties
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

        internal static Icon Module_Win16
        {
            get
            {
                return (Icon) ResourceManager.GetObject("Module_Win16", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("torroRix.Config.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap Splitter_bg
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Splitter_bg", resourceCulture);
            }
        }

        internal static Bitmap Splitter_bg1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Splitter_bg1", resourceCulture);
            }
        }

        internal static Bitmap Window10Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window10Active", resourceCulture);
            }
        }

        internal static Bitmap Window10Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window10Active1", resourceCulture);
            }
        }

        internal static Bitmap Window10Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window10Default", resourceCulture);
            }
        }

        internal static Bitmap Window10Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window10Default1", resourceCulture);
            }
        }

        internal static Bitmap Window13Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window13Active", resourceCulture);
            }
        }

        internal static Bitmap Window13Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window13Active1", resourceCulture);
            }
        }

        internal static Bitmap Window13Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window13Default", resourceCulture);
            }
        }

        internal static Bitmap Window13Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window13Default1", resourceCulture);
            }
        }

        internal static Bitmap Window16Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window16Active", resourceCulture);
            }
        }

        internal static Bitmap Window16Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window16Active1", resourceCulture);
            }
        }

        internal static Bitmap Window16Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window16Default", resourceCulture);
            }
        }

        internal static Bitmap Window16Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window16Default1", resourceCulture);
            }
        }

        internal static Bitmap Window1Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window1Active", resourceCulture);
            }
        }

        internal static Bitmap Window1Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window1Active1", resourceCulture);
            }
        }

        internal static Bitmap Window1Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window1Default", resourceCulture);
            }
        }

        internal static Bitmap Window1Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window1Default1", resourceCulture);
            }
        }

        internal static Bitmap Window4Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window4Active", resourceCulture);
            }
        }

        internal static Bitmap Window4Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window4Active1", resourceCulture);
            }
        }

        internal static Bitmap Window4Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window4Default", resourceCulture);
            }
        }

        internal static Bitmap Window4Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window4Default1", resourceCulture);
            }
        }

        internal static Bitmap Window6Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window6Active", resourceCulture);
            }
        }

        internal static Bitmap Window6Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window6Active1", resourceCulture);
            }
        }

        internal static Bitmap Window6Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window6Default", resourceCulture);
            }
        }

        internal static Bitmap Window6Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window6Default1", resourceCulture);
            }
        }

        internal static Bitmap Window7Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window7Active", resourceCulture);
            }
        }

        internal static Bitmap Window7Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window7Active1", resourceCulture);
            }
        }

        internal static Bitmap Window7Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window7Default", resourceCulture);
            }
        }

        internal static Bitmap Window7Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window7Default1", resourceCulture);
            }
        }

        internal static Bitmap Window8Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window8Active", resourceCulture);
            }
        }

        internal static Bitmap Window8Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window8Active1", resourceCulture);
            }
        }

        internal static Bitmap Window8Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window8Default", resourceCulture);
            }
        }

        internal static Bitmap Window8Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window8Default1", resourceCulture);
            }
        }

        internal static Bitmap Window9Active
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window9Active", resourceCulture);
            }
        }

        internal static Bitmap Window9Active1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window9Active1", resourceCulture);
            }
        }

        internal static Bitmap Window9Default
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window9Default", resourceCulture);
            }
        }

        internal static Bitmap Window9Default1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Window9Default1", resourceCulture);
            }
        }

        internal static Bitmap 上一个_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("上一个_16", resourceCulture);
            }
        }

        internal static Bitmap 下一个_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("下一个_16", resourceCulture);
            }
        }

        internal static Bitmap 删除_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("删除_16", resourceCulture);
            }
        }

        internal static Bitmap 删除摄像机_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("删除摄像机_16", resourceCulture);
            }
        }

        internal static Bitmap 刷新_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("刷新_16", resourceCulture);
            }
        }

        internal static Bitmap 添加_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("添加_16", resourceCulture);
            }
        }

        internal static Bitmap 添加摄像机_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("添加摄像机_16", resourceCulture);
            }
        }

        internal static Bitmap 添加轮巡_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("添加轮巡_16", resourceCulture);
            }
        }

        internal static Bitmap 编辑_16
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("编辑_16", resourceCulture);
            }
        }
    }
}

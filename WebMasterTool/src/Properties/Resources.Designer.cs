namespace WebMasterTool.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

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

        internal static Bitmap ClearWord
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ClearWord", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Get_Word
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Get_Word", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Help
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Help", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Home
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Home", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Icp_Bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Icp_Bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Paiming_Bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Paiming_Bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Rank_Bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Rank_Bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Result_Bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Result_Bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Safe_Bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Safe_Bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap save
        {
            get
            {
                object obj2 = ResourceManager.GetObject("save", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Soft_Logo
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Soft_Logo", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap UnReg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("UnReg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Whois_Bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Whois_Bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                ResourceManager manager = resourceMan;
                if (object.ReferenceEquals(manager, null))
                {
                    ResourceManager manager2 = new ResourceManager("WebMasterTool.Properties.Resources", typeof(WebMasterTool.Properties.Resources).Assembly);
                    resourceMan = manager2;
                }
                return resourceMan;
            }
        }
    }
}

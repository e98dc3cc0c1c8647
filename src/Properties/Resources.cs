/*
 * Gives typed access to the bitmaps embedded in the assembly's resources. Every image property
 * calls GetObject on the shared ResourceManager with its own key and the culture held in
 * resourceCulture, then casts the result to Bitmap. The manager is built on the first read of
 * ResourceManager and cached in resourceMan, so no setup call is needed before reading an image.
 * Setting Culture changes the culture used by every later lookup.
 */
namespace RV2000.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Every member is static, and the class only maps property names to resource keys. A key that
    /// is absent from the resources yields null rather than an exception, because GetObject returns
    /// null and the cast passes null through.
    /// </summary>
    [CompilerGenerated, DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resources
    {
        /// <summary>
        /// Null until Culture is assigned; a null culture makes ResourceManager use the current
        /// thread's UI culture for each lookup.
        /// </summary>
        private static CultureInfo resourceCulture;
        /// <summary>
        /// Cached manager, null until the ResourceManager getter first runs, then reused for every
        /// lookup.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Nothing needs an instance, because every property and field is static.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// This property and the others below read one key each, which here matches the property
        /// name. The cast throws InvalidCastException if the stored object under that key is not a
        /// Bitmap.
        /// </summary>
        internal static Bitmap A32
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("A32", resourceCulture);
            }
        }

        internal static Bitmap Adapt
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Adapt", resourceCulture);
            }
        }

        internal static Bitmap arrow
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("arrow", resourceCulture);
            }
        }

        /// <summary>
        /// A change affects only lookups made afterwards; bitmaps already returned are not
        /// reloaded.
        /// </summary>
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

        internal static Bitmap file
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("file", resourceCulture);
            }
        }

        internal static Bitmap GET
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("GET", resourceCulture);
            }
        }

        internal static Bitmap image0
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("image0", resourceCulture);
            }
        }

        internal static Bitmap image1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("image1", resourceCulture);
            }
        }

        internal static Bitmap image2
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("image2", resourceCulture);
            }
        }

        internal static Bitmap image3
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("image3", resourceCulture);
            }
        }

        internal static Bitmap Image4
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Image4", resourceCulture);
            }
        }

        internal static Bitmap LeftExtend
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("LeftExtend", resourceCulture);
            }
        }

        internal static Bitmap logo
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("logo", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Lazy creation builds the manager once on first use, so reading any image
                // property is enough to set it up.
                if (ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the name of the embedded resources in this
                    // assembly; if it does not, GetObject throws MissingManifestResourceException
                    // instead of returning null.
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("RV2000.Properties.Resources", typeof(RV2000.Properties.Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap RightExtend
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RightExtend", resourceCulture);
            }
        }

        internal static Bitmap SD88
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("SD88", resourceCulture);
            }
        }

        internal static Bitmap SD8890_0
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("SD8890_0", resourceCulture);
            }
        }

        internal static Bitmap SET
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("SET", resourceCulture);
            }
        }

        internal static Bitmap Shrink
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Shrink", resourceCulture);
            }
        }

        internal static Bitmap STOP
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("STOP", resourceCulture);
            }
        }

        internal static Bitmap UnPin0
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("UnPin0", resourceCulture);
            }
        }

        internal static Bitmap UpDownExtend
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("UpDownExtend", resourceCulture);
            }
        }

        internal static Bitmap Pin0
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("Pin0", resourceCulture);
            }
        }

        internal static Bitmap WIFI_fw
        {
            get
            {
                // The key contains a dot, which a C# identifier cannot, so the property name uses
                // an underscore instead. Renaming the resource means changing this string, not the
                // property.
                return (Bitmap)ResourceManager.GetObject("WIFI.fw", resourceCulture);
            }
        }

        internal static Bitmap 定位_fw
        {
            get
            {
                // Same mapping as WIFI_fw: the lookup key ends in ".fw" while the property name
                // ends in "_fw".
                return (Bitmap)ResourceManager.GetObject("定位.fw", resourceCulture);
            }
        }

        internal static Bitmap 温度1_fw
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("温度1.fw", resourceCulture);
            }
        }

        internal static Bitmap 湿度6_fw
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("湿度6.fw", resourceCulture);
            }
        }

        internal static Bitmap 风向2
        {
            get
            {
                // Here the key and the property name are identical, unlike the ".fw" entries
                // above.
                return (Bitmap)ResourceManager.GetObject("风向2", resourceCulture);
            }
        }

        internal static Bitmap 风速1
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("风速1", resourceCulture);
            }
        }
    }
}

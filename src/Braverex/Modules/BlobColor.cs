/*
 * Describes a trackable color as either an HSV box (min and max hue, saturation, value) or a
 * histogram, with an int type tag selecting which form applies. The four presets are each built
 * from a single RGB color used as both min and max, so their range collapses to one HSV point.
 * BlobTrackingModule tests renderer material colors against these presets through IsInColorRange,
 * which compares in HSV space.
 */
using UnityEngine;

namespace Braverex.Modules
{
    public class BlobColor
    {
        /// <summary>
        /// Type tags stored in type. Only these two values are produced by the constructors.
        /// </summary>
        public static int type_HSV = 0;                                            //!< BlobColor type. HSV color.
        float hmin, smin, vmin, hmax, smax, vmax;                                   //!< HSV values for thresholding.

        public static int type_HISTOGRAM = 1;                                      //!< BlobColor type. Histogram.
        float[,] data;                                                              //!< Floats array to store histogram data.

        //Common
        int type;                                                                   //!< Specifies BlobColor type.

        string name;


        /// <summary>
        /// Color32 values convert implicitly to 0-1 Color before the HSV conversion. Because min
        /// equals max, a material color matches a preset only if it converts to exactly the same
        /// hue, saturation and value.
        /// </summary>
        public static BlobColor GREEN = BlobColorFromUnityColors(new Color32(94, 162, 63, 255), new Color32(94, 162, 63, 255),
            BlobColor.type_HSV, "GREEN");                                           //!< Constant BlobColor representing green.
        public static BlobColor BLUE = BlobColorFromUnityColors(new Color32(81, 173, 224, 255), new Color32(81, 173, 224, 255),
            BlobColor.type_HSV, "BLUE");                                            //!< Constant BlobColor representing blue.
        public static BlobColor RED = BlobColorFromUnityColors(new Color32(192, 23, 42, 255), new Color32(192, 23, 42, 255),
            BlobColor.type_HSV, "RED");                                             //!< Constant BlobColor representing red.
        public static BlobColor CUSTOM = BlobColorFromUnityColors(new Color32(233, 227, 41, 255), new Color32(233, 227, 41, 255),
            BlobColor.type_HSV, "CUSTOM");                                          //!< Constant BlobColor representing custom color.

        /**
        * Constructor for Blob of type type_HSV.
        * @param hmin
        * @param smin
        * @param vmin
        * @param hmax
        * @param smax
        * @param vmax
        */
        public BlobColor(float hmin, float smin, float vmin, float hmax, float smax, float vmax, string name)
        {
            this.hmax = hmax;
            this.smax = smax;
            this.vmax = vmax;
            this.hmin = hmin;
            this.smin = smin;
            this.vmin = vmin;
            this.name = name;
            this.type = type_HSV;
        }

        public BlobColor(float[,] histogram, string name)
        {
            this.data = histogram;
            this.name = name;
            this.type = type_HISTOGRAM;
        }

        /// <summary>
        /// The type check uses this instance, but the HSV bounds are read from the argument.
        /// Histogram instances return white.
        /// </summary>
        public Color GetLowRange(BlobColor color)
        {
            if (type == type_HSV)
            {
                return Color.HSVToRGB(color.hmin, color.smin, color.vmin);
            }
            else
            {
                return Color.white;
            }
        }

        /// <summary>
        /// Same pattern as GetLowRange, with black returned for histogram instances.
        /// </summary>
        public Color GetHighRange(BlobColor color)
        {
            if (type == type_HSV)
            {
                return Color.HSVToRGB(color.hmax, color.smax, color.vmax);
            }
            else
            {
                return Color.black;
            }

        }


        /// <summary>
        /// Converts both RGB colors to HSV bounds. Any colorType other than type_HSV returns null.
        /// </summary>
        public static BlobColor BlobColorFromUnityColors(Color minColor, Color maxColor, int colorType, string name)
        {
            BlobColor blobColor = null;

            if (colorType == type_HSV)
            {
                Color.RGBToHSV(minColor, out float minh, out float mins, out float minv);
                Color.RGBToHSV(maxColor, out float maxh, out float maxs, out float maxv);
                blobColor = new BlobColor(minh, mins, minv, maxh, maxs, maxv, name);
            }

            return blobColor;
        }

        /// <summary>
        /// All three bounds are inclusive, and hue does not wrap around, so a range with hmin
        /// greater than hmax matches nothing. A histogram instance leaves every bound at 0, so it
        /// matches only pure black.
        /// </summary>
        public bool IsInColorRange(Color checkColor)
        {
            Color.RGBToHSV(checkColor, out float h, out float s, out float v);
            return (hmin <= h && h <= hmax && smin <= s && s <= smax && vmin <= v && v <= vmax);
        }

        /// <summary>
        /// Returns null for HSV instances.
        /// </summary>
        public float[,] GetHistogramData()
        {
            if (type == type_HISTOGRAM)
                return data;
            return null;
        }

        public int GetBlobType() { return type; }
        public string GetName() { return name; }

    }
}

/*
 * Loads the images of the user controls on demand from embedded resources in this assembly,
 * building each resource name from the image's name.
 */
using System.Drawing;

namespace ProfileEditor.UserControls.Properties
{
    /// <summary>
    /// The images of the user controls. Each one is a PNG under Properties\Images, embedded in
    /// this assembly as "ProfileEditor.UserControls.Properties.Images.&lt;name&gt;.png".
    /// </summary>
    internal class Resources
    {
        #region Private Methods

        /// <summary>
        /// The resource name is case-sensitive, so strName must match the PNG's name exactly. If no
        /// resource has that name, GetManifestResourceStream returns null and the Bitmap
        /// constructor throws. The stream is left open, because a Bitmap made from a stream needs
        /// it for the Bitmap's lifetime.
        /// </summary>
        private static Bitmap GetImage(string strName)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(
                "ProfileEditor.UserControls.Properties.Images." + strName + ".png"));
        }

        #endregion

        #region Images

        /// <summary>
        /// Nothing is cached, so every read of a property loads the resource again. Reading pen1
        /// twice gives two separate Bitmaps.
        /// </summary>
        internal static Bitmap DefineDeviceTypeTags { get { return GetImage("DefineDeviceTypeTags"); } }
        internal static Bitmap CreateDeviceProfiles { get { return GetImage("CreateDeviceProfiles"); } }
        internal static Bitmap pen1 { get { return GetImage("pen1"); } }
        internal static Bitmap lock1 { get { return GetImage("lock1"); } }
        internal static Bitmap left_arrow { get { return GetImage("left_arrow"); } }
        internal static Bitmap right_arrow { get { return GetImage("right_arrow"); } }
        internal static Bitmap up_arrow { get { return GetImage("up_arrow"); } }
        internal static Bitmap down_arrow { get { return GetImage("down_arrow"); } }
        internal static Bitmap green_check_small { get { return GetImage("green_check_small"); } }
        internal static Bitmap yellow_warning_small { get { return GetImage("yellow_warning_small"); } }
        internal static Bitmap red_x_small { get { return GetImage("red_x_small"); } }
        internal static Bitmap red_minus_small { get { return GetImage("red_minus_small"); } }
        internal static Bitmap blue_circle_small { get { return GetImage("blue_circle_small"); } }
        internal static Bitmap yellowArrowRight_small { get { return GetImage("yellowArrowRight_small"); } }
        internal static Bitmap yellowArrowDown_small { get { return GetImage("yellowArrowDown_small"); } }

        #endregion
    }
}

/*
 * Supplies the button images the designer files assign through this class, each one a 16-by-16
 * bitmap built when it is read.
 */
using System.Drawing;

namespace brivaVik.Properties
{
    // The images the designers name, as blank placeholder images.
    internal static class Resources
    {
        /// <summary>
        /// Builds a new Bitmap on every call with nothing cached, so each assignment gets its own
        /// object, and changing this one method alters every icon at once.
        /// </summary>
        private static Bitmap Blank() => new Bitmap(16, 16);

        /// <summary>
        /// Each property has an expression body, so it calls Blank() on every read: reading Add
        /// twice gives two separate bitmaps.
        /// </summary>
        internal static Bitmap Add => Blank();
        internal static Bitmap Approve => Blank();
        internal static Bitmap Cancel => Blank();
        internal static Bitmap close => Blank();
        internal static Bitmap collection_update => Blank();
        internal static Bitmap Delete => Blank();
        internal static Bitmap download => Blank();
        internal static Bitmap Edit => Blank();
        internal static Bitmap Find => Blank();
        internal static Bitmap loader => Blank();
        internal static Bitmap manage_order => Blank();
        internal static Bitmap no_stock => Blank();
        internal static Bitmap open_folder => Blank();
        internal static Bitmap order_billing => Blank();
        internal static Bitmap order_booking => Blank();
        internal static Bitmap order_loading => Blank();
        internal static Bitmap order_receive => Blank();
        internal static Bitmap order_reschedule => Blank();
        internal static Bitmap order_scheduling => Blank();
        internal static Bitmap packing => Blank();
        internal static Bitmap pngegg => Blank();
        internal static Bitmap Preview => Blank();
        internal static Bitmap Process => Blank();
        internal static Bitmap Refresh => Blank();
        internal static Bitmap Reject => Blank();
        internal static Bitmap report_icon_13320 => Blank();
        internal static Bitmap Save => Blank();
        internal static Bitmap tick_circle => Blank();
        internal static Bitmap undo => Blank();
        /// <summary>
        /// Property names must match the designer references exactly, including lower case, as in
        /// close and order_reschedule.
        /// </summary>
        internal static Bitmap View => Blank();
    }
}

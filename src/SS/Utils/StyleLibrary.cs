using System.IO;

namespace SS.Utils
{
    public static class StyleLibrary
    {
        /// <summary>
        /// The application's style library: a blank placeholder, so the controls keep their own look.
        /// </summary>
        public static Stream brivaVikIsl
        {
            get { return new MemoryStream(new byte[0]); }
        }
    }
}

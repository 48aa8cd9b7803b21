using System;
using System.Globalization;

namespace SS.Utils
{
    public static class Common
    {
        private static readonly string[] DateFormats = { "dd/MM/yyyy", "d/M/yyyy", "ddMMyyyy", "dd-MM-yyyy", "dd.MM.yyyy", "yyyy-MM-dd" };
        private static readonly string[] DateTimeFormats = { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy hh:mm:ss tt", "dd/MM/yyyy hh:mm tt", "d/M/yyyy h:mm:ss tt" };

        /// <summary>
        /// The date in an editor's text (dd/MM/yyyy, ddMMyyyy, ...), or null when the text holds none.
        /// </summary>
        public static DateTime? ConvertToDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;

            DateTime date;
            if (DateTime.TryParseExact(text.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParseExact(text.Trim(), DateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.Date;

            return null;
        }

        /// <summary>
        /// The date and time in an editor's text; DateTime.MinValue when it holds none.
        /// </summary>
        public static DateTime ConvertToDateTime(string text)
        {
            DateTime date;
            if (!string.IsNullOrWhiteSpace(text)
                && DateTime.TryParseExact(text.Trim(), DateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;

            return ConvertToDate(text) ?? DateTime.MinValue;
        }

        /// <summary>
        /// The start (00:00:00) of the day in the text, for the lower bound of a date range.
        /// </summary>
        public static DateTime? ConvertToDateStart(object text)
        {
            if (text is DateTime)
                return ((DateTime)text).Date;

            return ConvertToDate(Convert.ToString(text));
        }

        /// <summary>
        /// The end (23:59:59.999) of the day in the text, for the upper bound of a date range.
        /// </summary>
        public static DateTime? ConvertToDateEnd(object text)
        {
            DateTime? date = ConvertToDateStart(text);
            return date.HasValue ? date.Value.AddDays(1).AddMilliseconds(-1) : (DateTime?)null;
        }
    }
}

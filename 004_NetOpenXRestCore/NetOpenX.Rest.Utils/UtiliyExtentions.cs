/*
 * Provides extension helpers for null and blank checks, checks for empty lists and tables, turning
 * an exception into text, logging, and a character fix-up.
 */
using NetOpenX.Rest.Core.Helper;
using System;
using System.Collections;

namespace NetOpenX.Rest.Utils
{
    public static class UtiliyExtentions
    {
        #region extention&helper methods

        /// <summary>
        /// A string counts as assigned only if it has a character that is not whitespace. Values
        /// typed as string bind to this overload, and anything typed as object binds to the
        /// overload below, which rejects only null and DBNull.
        /// </summary>
        public static bool isAssigned(this string tmp)
        {
            if (tmp == null || tmp == String.Empty || tmp.Trim().Length == 0)
                return false;
            return true;
        }

        public static bool isAssigned(this object tmp)
        {
            if (tmp == null || tmp is DBNull)
                return false;

            return true;
        }
        public static bool isNotAssigned(this string tmp)
        {
            if (tmp == null || tmp == String.Empty || tmp.Trim().Length == 0)
                return true;
            return false;
        }

        public static bool isNotAssigned(this object tmp)
        {
            if (tmp == null || tmp is DBNull)
                return true;

            return false;
        }

        /// <summary>
        /// With both flags set, the output is "msg | src | innerMsg | innerSrc". The inner part is
        /// left out when there is no inner exception.
        /// </summary>
        public static string GetError(this Exception ex, bool includeSource = true, bool includeInner = false)
        {
            return ex.Message +
            (includeSource ? " | " + ex.Source : "") +
            (includeInner && isAssigned(ex.InnerException) ? " | " + ex.InnerException.Message + " | " + ex.InnerException.Source : "");
        }

        /// <summary>
        /// A null list reports no items instead of throwing.
        /// </summary>
        public static bool HasItems(this IList list)
        {
            if (isAssigned(list) && list.Count > 0)
                return true;
            return false;
        }

        public static bool HasItems(this System.Data.DataTable table)
        {
            return isAssigned(table) && table.Rows.Count > 0;
        }

        public static string ConvertToTr(this string txt)
        {
            // Each Replace maps one character to another, such as 'Þ' to 'Ş' and 'ý' to 'ı', and
            // leaves other text unchanged. A null string throws.
            return
            txt.Replace('Ð', 'Ğ').Replace('Þ', 'Ş').Replace('Ý', 'İ').Replace('ð', 'ğ').Replace('ü', 'ü').Replace('þ', 'ş').Replace('ý', 'ı');
        }

        /// <summary>
        /// Hatayı log dosyasına yazar.
        /// </summary>
        public static void Add(this Exception ex, string message)
        {
            // Passes the exception and message to LogMe.Add.
            LogMe.Add(ex, message);
        }

        #endregion extention&helper methods
    }
}

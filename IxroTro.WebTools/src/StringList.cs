/*
 * List of strings loaded from comma-separated text, trimmed and lowercased, joined back with
 * commas.
 */
using System;
using System.Collections.Generic;

namespace IxroTro.WebTools
{
    public class StringList : List<string>
    {
        /// <summary>
        /// Appends without clearing; empty input adds one empty string.
        /// </summary>
        public void LoadCommaSeperatedValues(string csv)
        {
            string[] values = csv.Trim().ToLower().Split(',');
            foreach(string value in values)
                Add(value.Trim());
        }

        public string ToCommaSeperatedValues()
        {
            return string.Join(",", ToArray());
        }
    }
}

namespace SeldaVia.IO
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using SeldaVia.Addins;

    /// <summary>
    /// Turns text into the segment bytes of the displays for boards in no-decode mode, one byte a
    /// character, from the table of the settings (DisplayDictionaryAS).
    /// </summary>
    internal class DisplayDictionary
    {
        private static readonly Lazy<DisplayDictionary> instance =
            new Lazy<DisplayDictionary>(() => new DisplayDictionary(AppSettings.Instance.Dictionary?.Table));

        private readonly Dictionary<char, byte> _codes = new Dictionary<char, byte>();

        internal DisplayDictionary(string table)
        {
            if (string.IsNullOrEmpty(table))
            {
                table = DisplayDictionaryAS.DEFAULT_TABLE;
            }
            foreach (var entry in table.Split(';'))
            {
                // An entry that is not "c:hh" is left out.
                if (entry.Length > 2 && entry[1] == ':'
                    && byte.TryParse(entry.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var code))
                {
                    this._codes[entry[0]] = code;
                }
            }
        }

        public static DisplayDictionary Instance => instance.Value;

        /// <summary>
        /// Codes each character of the text; a character the table lacks in either case shows
        /// blank. A null text gives no bytes.
        /// </summary>
        public byte[] CodeString(string text)
        {
            if (text == null)
            {
                return new byte[0];
            }
            var result = new byte[text.Length];
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (!this._codes.TryGetValue(c, out result[i])
                    && !this._codes.TryGetValue(char.ToUpperInvariant(c), out result[i]))
                {
                    this._codes.TryGetValue(char.ToLowerInvariant(c), out result[i]);
                }
            }
            return result;
        }
    }
}

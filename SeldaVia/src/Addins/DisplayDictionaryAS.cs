using System.Configuration;

namespace SeldaVia.Addins
{
    /// <summary>
    /// Settings element with the table of 7-segment codes the displays get in no-decode mode. Each
    /// entry is a character, a colon and the segment byte in hex (bit 7 the decimal point, bits 6
    /// to 0 the segments a to g), entries separated by semicolons, for example " :00;-:01;0:7e".
    /// </summary>
    public class DisplayDictionaryAS : ConfigurationElement
    {
        /// <summary>
        /// The shipped table: blank, digits, the letters a 7-segment digit can show, and signs.
        /// </summary>
        public const string DEFAULT_TABLE =
            " :00;0:7e;1:30;2:6d;3:79;4:33;5:5b;6:5f;7:70;8:7f;9:7b;" +
            "A:77;b:1f;C:4e;c:0d;d:3d;E:4f;F:47;G:5e;H:37;h:17;I:30;J:3c;L:0e;n:15;O:7e;o:1d;" +
            "P:67;q:73;r:05;S:5b;t:0f;U:3e;u:1c;y:3b;Z:6d;-:01;_:08;=:09;.:80";

        [ConfigurationProperty(
            "table",
            DefaultValue = DEFAULT_TABLE
        )]
        public string Table
        {
            get { return (string)this["table"]; }
            set { this["table"] = value; }
        }
    }
}

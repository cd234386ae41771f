using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;

namespace SeldaVia.Addins
{
    /// <summary>
    /// Writes an int[] setting as its numbers separated by commas, for example "4,5,-1", and reads
    /// it back.
    /// </summary>
    public class IntArrayConverter : ConfigurationConverterBase
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = (string)value;
            return text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => int.Parse(n.Trim(), CultureInfo.InvariantCulture))
                .ToArray();
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return string.Join(",", ((int[])value).Select(n => n.ToString(CultureInfo.InvariantCulture)));
        }
    }
}

/*
 * Holds one indexed, typed argument for a function call and reads or writes it as a "parameter"
 * element. Load parses the value by the type attribute: Flag as bool, Int as int and String as it
 * stands. It returns null for any other type and for any parse failure. Parameters compare by
 * Index alone, which is how Function sorts them.
 */
using SeldaVia.Framework;
using System;
using System.Linq;
using System.Xml;

namespace SeldaVia.Profiler
{
    class Parameter : IComparable<Parameter>
    {
        public static Parameter Load(XmlNode node)
        {
            try
            {
                int index = int.Parse(node.Attributes["index"].Value);
                ParameterType type = (ParameterType)Enum.Parse(typeof(ParameterType), node.Attributes["type"].Value);
                object value = null;
                switch (type)
                {
                    case ParameterType.Flag:
                        value = bool.Parse(node.Attributes["value"].Value);
                        break;
                    case ParameterType.Int:
                        value = int.Parse(node.Attributes["value"].Value);
                        break;
                    case ParameterType.String:
                        value = node.Attributes["value"].Value;
                        break;

                }
                
                if(value == null)
                    return null;
                
                return new Parameter(index, value, type);

            }
            catch
            {
                return null;
            }
        }

        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("parameter");

            xml.WriteAttributeString("index",Index.ToString());
            xml.WriteAttributeString("type",Type.ToString());
            // Value.ToString gives "True" or "False" for flags and decimal text for ints, both of
            // which bool.Parse and int.Parse read back in Load.
            xml.WriteAttributeString("value",Value.ToString());

            xml.WriteEndElement();
        }

        public Parameter(int index, object value, ParameterType type)
        {
            this.Index = index;
            this.Value = value;
            this.Type = type;
        }

        public int Index { get; private set; }
        public object Value { get; private set; }
        public ParameterType Type { get; private set; }

        public int CompareTo(Parameter other)
        {
            return this.Index.CompareTo(other.Index);
        }
    }
}

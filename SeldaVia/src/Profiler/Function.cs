/*
 * Names a module function to call with an ordered list of typed parameters, and reads or writes it
 * as an XML element whose name the caller chooses. Load collects the child parameter elements,
 * drops those that fail to parse and sorts the rest by Index. It rejects the whole function when
 * the module or function attribute is empty or missing. ParametersValue then exposes the values as
 * a plain object array in that sorted order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SeldaVia.Profiler
{
    class Function
    {
        private object[] _parametersValues;

        public static Function Load(XmlNode node)
        {
            try
            {
                string module = node.Attributes["module"].Value;
                string functionName = node.Attributes["function"].Value;

                List<Parameter> parameters = new List<Parameter>();
                XmlNodeList parameterNodes = node.SelectNodes("parameter");
                foreach(XmlNode n in parameterNodes)
                {
                    Parameter p = Parameter.Load(n);
                    if(p != null)
                        parameters.Add(p);
                }

                // Sorting uses Parameter.CompareTo, so parameters listed with indexes 2, 0, 1 end
                // up as 0, 1, 2; gaps and duplicate indexes are kept as they are.
                parameters.Sort();

                if (string.IsNullOrEmpty(module)
                    || string.IsNullOrEmpty(functionName))
                    return null;

                return new Function(
                    module,
                    functionName,
                    parameters.ToArray()
                    );
            }
            catch
            {
                return null;
            }
        }

        public void Save(XmlTextWriter xml, string elementName)
        {
            xml.WriteStartElement(elementName);

            xml.WriteAttributeString("module", ModuleName);
            xml.WriteAttributeString("function", FunctionName);            

            // Load always supplies an array, but the constructor accepts any value, so null is
            // checked here.
            if (Parameters != null)
            {
                for (int i = 0; i < Parameters.Length; ++i)
                    Parameters[i].Save(xml);
            }

            xml.WriteEndElement();
        }

        public Function(string moduleName, string functionName,Parameter[] parameters)
        {
            ModuleName = moduleName;
            FunctionName = functionName;
            Parameters = parameters;
        }

        public string ModuleName { get; set; }
        public string FunctionName { get; set; }

        public Parameter[] Parameters { get; set; }

        /// <summary>
        /// Built once on first read and cached; later changes to Parameters are not reflected. Each
        /// element holds the Value of its Parameter.
        /// </summary>
        public object[] ParametersValue {
            get {
                if(_parametersValues == null)
                {
                    if (Parameters == null || Parameters.Length == 0)
                        this._parametersValues = new object[0];
                    else {
                        this._parametersValues = new object[Parameters.Length];
                        for (int i = 0; i < Parameters.Length; ++i)
                            _parametersValues[i] = Parameters[i].Value;
                    }
                }

                return _parametersValues;
            }
        }
    }
}

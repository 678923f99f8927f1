/*
 * Holds the parsed form of an INI file: each IniSection pairs its name with an IniParameters map
 * that looks up keys without regard to case, and each IniParameter carries its value while keeping
 * its key private, exposed only through ToString.
 */
using System;
using System.Collections.Generic;

namespace Obrotia.PluginsFramework.INI.IniFileParser
{
    public class IniSection
    {
        private readonly IniParameters parameters = new IniParameters();

        public IniSection(string sectionName)
        {
            SectionName = sectionName;
        }

        public string SectionName { get; private set; }

        public IniParameters Parameters
        {
            get { return parameters; }
        }
    }

    /// <summary>
    /// The parameters of a section by key (case-insensitive).
    /// </summary>
    public class IniParameters : Dictionary<string, IniParameter>
    {
        public IniParameters() : base(StringComparer.OrdinalIgnoreCase)
        {
        }
    }

    public class IniParameter
    {
        private readonly string key;

        public IniParameter(string key, string parameterValue)
        {
            this.key = key;
            ParameterValue = parameterValue;
        }

        /// <summary>
        /// Settable, unlike the key, so a value can change while the parameter stays under its key.
        /// </summary>
        public string ParameterValue { get; set; }

        /// <summary>
        /// The parameter's key.
        /// </summary>
        public override string ToString()
        {
            return key;
        }
    }
}

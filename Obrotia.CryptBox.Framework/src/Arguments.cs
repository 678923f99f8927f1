using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Obrotia.CryptBox.Framework
{
    /// <summary>
    /// Arguments class
    /// </summary>
    public class Arguments
    {
        // Variables
        private Dictionary<string, string> parameters;

        // Constructor
        public Arguments(string[] Args)
        {
            // Keys use the default case-sensitive comparer, so /Help and /help are separate and
            // lookups must match case.
            parameters = new Dictionary<string, string>();
            // Splits at a leading -, -- or /, and at = or :. The limit of 3 keeps later separators
            // inside the value: /param3:"Test-:-work" gives "", "param3" and "Test-:-work" with
            // its quotes. A bare value gives one part, a bare switch two.
            Regex spliter = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Strips one optional quote, ' or ", at each end independently.
            Regex remover = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string Parameter = null;
            string[] Parts;

            // Valid parameters forms:
            // {-,/,--}param{ ,=,:}((",')value(",'))
            // Examples: 
            // -param1 value1 --param2 /param3:"Test-:-work" 
            //   /param4=happy -param5 '--=nice=--'
            foreach (string Txt in Args)
            {
                // Look for new parameters (-,/ or --) and a
                // possible enclosed value (=,:)
                Parts = spliter.Split(Txt, 3);

                switch (Parts.Length)
                {
                    // Found a value (for the last parameter 
                    // found (space separator))
                    case 1:
                        if (Parameter != null)
                        {
                            // The first value given for a name wins; later duplicates are dropped.
                            if (!parameters.ContainsKey(Parameter))
                            {
                                Parts[0] = remover.Replace(Parts[0], "$1");
                                parameters.Add(Parameter, Parts[0]);
                            }
                            Parameter = null;
                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;

                    // Found just a parameter
                    case 2:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            // A switch followed directly by another switch gets "true".
                            if (!parameters.ContainsKey(Parameter))
                                parameters.Add(Parameter, "true");
                        }
                        Parameter = Parts[1];
                        break;

                    // Parameter with enclosed value
                    case 3:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            if (!parameters.ContainsKey(Parameter))
                                parameters.Add(Parameter, "true");
                        }

                        Parameter = Parts[1];

                        // Remove possible enclosing characters (",')
                        if (!parameters.ContainsKey(Parameter))
                        {
                            Parts[2] = remover.Replace(Parts[2], "$1");
                            parameters.Add(Parameter, Parts[2]);
                        }

                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if (Parameter != null)
            {
                // A trailing switch with no value also gets "true".
                if (!parameters.ContainsKey(Parameter))
                    parameters.Add(Parameter, "true");
            }
        }

        // Retrieve a parameter value if it exists 
        // (overriding C# indexer property)
        public string this[string param]
        {
            get
            {
                if (parameters.ContainsKey(param))
                {
                    return parameters[param];
                }
                else
                {
                    // An absent switch gives null, not "false".
                    return null;
                }
            }
        }
    }
}

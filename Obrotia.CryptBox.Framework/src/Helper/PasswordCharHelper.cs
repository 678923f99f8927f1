using System;

namespace Obrotia.CryptBox.Framework.Helper
{
    public static class PasswordCharHelper
    {
        /// <summary>
        /// Checks if passed string consists only of printable ASCII chars
        /// </summary>
        /// <param name="asciiString">string to check</param>
        /// <returns>True if every char of the passed string is a valid ASCII char</returns>
        public static bool IsASCIIString(string asciiString)
        {        
            // An empty string returns true; a null string throws when enumerated.
            foreach(char character in asciiString)
            {
                if(!IsASCIIChar(character))
                    return false;            
            }
            return true;
        }

        /// <summary>
        /// Accepts only codes 33 to 126 ('!' to '~'): codes 0-31 and 127 are control characters and
        /// 32 is whitespace, so a space is rejected.
        /// </summary>
        public static bool IsASCIIChar(char character)
        {
            short startValue = 0;
            short numOfValues = 128;

            for (Int32 asciiCode = startValue; asciiCode < numOfValues; asciiCode ++)
            {
                char c = (char)asciiCode;
                if(!char.IsControl(c) && !char.IsWhiteSpace(c))
                {
                    if (character == c)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static bool IsLetterAndDigitString(string letterAndDigitString)
        {
            foreach(char c in letterAndDigitString)
            {
                // char.IsLetterOrDigit follows Unicode, so non-ASCII letters such as 'é' pass. An
                // empty string returns true.
                if(!char.IsLetterOrDigit(c))
                {
                    return false;
                }
            }
            return true;
        }
    }
}

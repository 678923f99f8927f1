/*
 * Estimates password strength as an entropy figure, turns it into a localized sentence, and checks
 * a hashed input against a per-language word list. The rating path runs from the four
 * character-class tests through GetCharSetUsed and the bit count to GetPasswordRating.
 * GetEffectiveBitSize gives the same count from flags instead of from a string. The word list is
 * loaded once into a static list that all callers share.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AbFlexTrans;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using Obrotia.Logging;
using System.IO;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public class PasswordHelper
    {


        /// <summary>
        /// Holds Base64 SHA-256 hashes of the lowercased word-list lines. An empty list means it
        /// has not been loaded yet, so a missing file is looked for again on every call.
        /// </summary>
        private static List<string> wordList = new List<string>();



     
        public static string GetSystemPasswordRating(string password)
        {

            int effectiveBits = GetEffectiveBitSizeOfPassword(password);
            return GetPasswordRating(effectiveBits);


        }

        public static string GetPasswordRating(int bitStrength)
        {
            string passwordRating = "";


            // The chain covers every int, so a rating is always chosen: 0 or less gives weak, 52
            // gives mediocre and 129 gives great.
            if (bitStrength <= 32)
                passwordRating = LanguageManager.Instance.GetTranslation("PasswordHelper.weak", "weak");
            else if (bitStrength <= 64)
                passwordRating = LanguageManager.Instance.GetTranslation("PasswordHelper.mediocre", "mediocre");
            else if (bitStrength <= 128)
                passwordRating = LanguageManager.Instance.GetTranslation("PasswordHelper.OK", "OK");
            else if (bitStrength > 128)
                passwordRating = LanguageManager.Instance.GetTranslation("PasswordHelper.great", "great");

            return String.Format(LanguageManager.Instance.GetTranslation("PasswordHelper.Sentence", "Your password is {0}. It is equivalent to a {1}-Bit key."), passwordRating, bitStrength);
        }

        public static int GetEffectiveBitSize(int length, bool containsNumbers, bool containsLowerCase, bool containsUpperCase, bool containsSpecialChars)
        {
            int password_length = length;
            int charSetSize = 0;
            if (containsNumbers)
                charSetSize += 10;
            if (containsLowerCase)
                charSetSize += 26;
            if (containsUpperCase)
                charSetSize += 26;
            if (containsSpecialChars)
                charSetSize += 31;

            // Bits are log2(charSetSize^length). For 8 characters of lowercase and digits, 36^8
            // gives about 41.4, which rounds to 41.
            double effectiveBits = Math.Log(Math.Pow(charSetSize, password_length)) / Math.Log(2);

            return (int)Math.Round(effectiveBits, 0);
        }

        public static int GetEffectiveBitSizeOfPassword(string password)
        {
            int password_length = password.Length;
            int charSetSize = 0;

            charSetSize = GetCharSetUsed(password);

            double effectiveBits = 0;

            // A password with no character counted by the four tests keeps 0 bits instead of
            // taking the log of zero. Examples are an empty one, or one made only of letters
            // outside A-Z such as é.
            if (charSetSize > 0)
            {
                effectiveBits = Math.Log(Math.Pow(charSetSize, password_length)) / Math.Log(2);
            }
            return (int)Math.Round(effectiveBits, 0);
        }

        public static int GetCharSetUsed(string pass)
        {
            // Sizes add up once per class found, from 10 for digits alone to 93 when all four
            // classes appear. A class counts once however many of its characters occur.
            int charSetSize = 0;
            if (ContainsNumbers(pass))
                charSetSize += 10;
            if (ContainsLowerCaseChars(pass))
                charSetSize += 26;
            if (ContainsUpperCaseChars(pass))
                charSetSize += 26;
            if (ContainsPunctuation(pass))
                charSetSize += 31;

            return charSetSize;
        }

        public static bool ContainsNumbers(string str)
        {
            Regex regex = new Regex(@"[\d]");
            return regex.IsMatch(str);
        }

        public static bool ContainsLowerCaseChars(string str)
        {
            Regex regex = new Regex(@"[a-z]");
            return regex.IsMatch(str);
        }

        public static bool ContainsUpperCaseChars(string str)
        {
            Regex regex = new Regex(@"[A-Z]");
            return regex.IsMatch(str);
        }

        public static bool ContainsPunctuation(string str)
        {
            // Matches any non-word character or an underscore; the pipe inside the brackets is a
            // literal character, not an alternation.
            Regex regex = new Regex(@"[\W|_]");
            return regex.IsMatch(str);
        }

        public static bool WordlistContainsHash(string text)
        {
            bool ret = false;

            try
            {


                // The file is read only while the list is empty. The path is relative to the
                // current working directory and is built from the current language's culture name.
                if (wordList.Count <= 0)
                {
                    string fileName = "wlist/wlist." + LanguageManager.Instance.Language.LanguageCultureName + ".wl";

                    if (System.IO.File.Exists(fileName))
                    {
                        StreamReader reader = new StreamReader(fileName, System.Text.Encoding.Default);

                        while (!reader.EndOfStream)
                        {
                            // Each line is lowercased before hashing, so a caller only gets a
                            // match by passing this same helper's hash of a lowercased candidate.
                            wordList.Add(Helpers.GetSHA256HashAsBase64(reader.ReadLine().ToLowerInvariant()));
                        }
                        reader.Close();
                    }
                }


                // text is compared against the stored hash strings, never against plain words.
                ret = wordList.Contains(text);
            }

            catch
            {
                
            }



            // Any exception while reading the file or matching is swallowed, and the result stays
            // false.
            return ret;

        }

    }
}

/*
 * Turns a string into three key-shifted copies joined by hyphens, and back again, for activation
 * data and for keys. Each copy adds the character codes of one repeated key to the text's codes,
 * and the middle copy works on the reversed text. Decoding undoes each copy and accepts the result
 * only when all three agree. Encode and Decode use the cle keys, EncodeKey and DecodeKey the
 * cleKey keys, and a string is decoded with the set it was encoded with.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelteLix
{
    public static class EncryptionActivationTELVALIX
    {
        public const string cle1 = "KEY1_PLACEHOLDER";
        public const string cle2 = "KEY2_PLACEHOLDER";
        public const string cle3 = "KEY3_PLACEHOLDER";
        public const string cleKey1 = "KEYCODE1_PLACEHOLDER";
        public const string cleKey2 = "KEYCODE2_PLACEHOLDER";
        public const string cleKey3 = "KEYCODE3_PLACEHOLDER";

        /// <summary>
        /// Loops over the first three entries of Cles, so the array needs at least three. Each pass
        /// yields one segment, and the segments are joined with "-", so the output always holds two
        /// hyphens; for example, empty input gives "--".
        /// </summary>
        private static string Encode(string aDataToEncode, string[] Cles)
        {
            string listechar = string.Empty;
            string chaineTrt = string.Empty;
            for (int j = 0; j < 3; j++)
            {
                listechar = (string)Cles[j];
                if (aDataToEncode.Length > listechar.Length)
                {
                    // Doubling the key until it is at least as long as the data lets index i be
                    // read below without running past its end; a 3-character key against 7
                    // characters of data grows to 6, then 12, and stops.
                    for (; aDataToEncode.Length > listechar.Length; listechar += listechar)
                    {
                    }
                }
                aDataToEncode.ToUpper();
                listechar.ToUpper();
                char[] characters = aDataToEncode.ToCharArray();
                char[] charactersCle = listechar.ToCharArray();
                if (j == 1)
                {
                    // Only the second segment shifts the reversed text; Decode reverses that
                    // segment back after subtracting.
                    characters = ((IEnumerable<char>)characters).Reverse<char>().ToArray<char>();
                }

                var str = string.Empty;
                for (int i = 0; i < characters.Length; i++)
                {
                    // Each output character is the sum of the data and key codes; for example, 'A'
                    // (65) with a key character 'B' (66) gives code 131.
                    var ii = Convert.ToInt32(characters[i]) + Convert.ToInt32(charactersCle[i]);
                    str += Convert.ToChar(ii).ToString();
                }
                if (j < 2)
                {
                    chaineTrt += str + "-";
                }
                else
                {
                    chaineTrt += str;
                }
            }

            return chaineTrt;
        }

        public static string Encode(string aDataToEncode)
        {
            string[] Cles = new string[]
            {
                EncryptionActivationTELVALIX.cle1,
                EncryptionActivationTELVALIX.cle2,
                EncryptionActivationTELVALIX.cle3
            };

            return EncryptionActivationTELVALIX.Encode(aDataToEncode, Cles);
        }

        public static bool Decode(string aDataToDecode, out string aStringDecoded)
        {
            string[] Cles = new string[]
            {
                EncryptionActivationTELVALIX.cle1,
                EncryptionActivationTELVALIX.cle2,
                EncryptionActivationTELVALIX.cle3
            };

            return EncryptionActivationTELVALIX.Decode(aDataToDecode, out aStringDecoded, Cles);
        }

        private static bool Decode(string aDataToDecode, out string aStringDecoded, string[] Cles)
        {
            string listechar = string.Empty;
            string[] separator = new string[] { "-" };
            // Empty pieces are dropped, so any string that does not split into exactly three
            // non-empty hyphen-separated parts returns false, including the "--" that empty input
            // encodes to.
            string[] strArray2 = aDataToDecode.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            if (strArray2.Length == 3)
            {
                string[] decoded = new string[strArray2.Length];
                for (int j = 0; j < 3; j++)
                {
                    listechar = (string)Cles[j];
                    // Grows the key the same way Encode does, so position i gets the same key
                    // character it was shifted by.
                    if (strArray2[j].Length > listechar.Length)
                    {
                        for (; strArray2[j].Length > listechar.Length; listechar += listechar)
                        {
                        }
                    }
                    listechar.ToUpper();
                    char[] characters = strArray2[j].ToCharArray();
                    char[] charactersCle = listechar.ToCharArray();
                    if (j == 1)
                    {
                        var charsActuels = new char[characters.Length];
                        for (int i = 0; i < characters.Length; i++)
                        {
                            // Subtracting the key code undoes the addition; for example, 131 minus
                            // 66 gives back 65, 'A'. The reversal comes after this step so that
                            // each character meets the key position it was encoded with.
                            var ii = Convert.ToInt32(characters[i]) - Convert.ToInt32(charactersCle[i]);
                            charsActuels[i] = Convert.ToChar(ii);
                        }

                        charsActuels = ((IEnumerable<char>)charsActuels).Reverse<char>().ToArray<char>();
                        for (int k = 0; k < charsActuels.Length; k++)
                        {
                            decoded[j] += charsActuels[k].ToString();
                        }
                    }
                    else
                    {
                        for (int m = 0; m < characters.Length; m++)
                        {
                            var mm = Convert.ToInt32(characters[m]) - Convert.ToInt32(charactersCle[m]);
                            decoded[j] += Convert.ToChar(mm).ToString();
                        }
                    }
                }

                // Requiring all three decoded copies to match makes a string with any altered
                // segment fail.
                if ((decoded[0] == decoded[1]) && (decoded[0] == decoded[2]))
                {
                    aStringDecoded = decoded[0];
                    return true;
                }

                aStringDecoded = string.Empty;
                return false;  
            }

            aStringDecoded = string.Empty;
            return false;
        }

        public static string EncodeKey(string aDataToEncode)
        {
            string[] Cles = new string[]
            {
                EncryptionActivationTELVALIX.cleKey1,
                EncryptionActivationTELVALIX.cleKey2,
                EncryptionActivationTELVALIX.cleKey3
            };

            return EncryptionActivationTELVALIX.Encode(aDataToEncode, Cles);
        }

        public static bool DecodeKey(string aDataToDecode, out string aStringDecoded)
        {
            string[] Cles = new string[]
            {
                EncryptionActivationTELVALIX.cleKey1,
                EncryptionActivationTELVALIX.cleKey2,
                EncryptionActivationTELVALIX.cleKey3
            };

            return EncryptionActivationTELVALIX.Decode(aDataToDecode, out aStringDecoded, Cles);
        }
    }
}

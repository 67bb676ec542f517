/*
 * Computes and checks a Luhn mod 10 check character over strings drawn from a fixed list of twenty
 * characters. Each character counts as its list position modulo 10, and the generated check
 * character is always one of the ten digits.
 */
using System;
using System.Collections.Generic;

namespace LorsaDex
{
    public class CustomLuhnMod10CheckDigit
    {
        private List<char> supported_characters = new List<char> {    'A', 'C', 'D', 'M',
                                                                        'N', 'P', 'R', 'U',
                                                                        'X', 'Y', '0', '1',
                                                                        '2', '3', '4', '5',
                                                                        '6', '7', '8', '9'
                                                                    };

        private int CodePointFromCharacter(char character)
        {
            // Why the modulus? I have no clue but the output wasn't same as
            // the other implementation if I didn't do it and this fixed it.
            int index = this.supported_characters.IndexOf(character);
            if (index < 0) throw new FormatException("Unsupported character '" + character + "'");
            // Letters at positions 0 to 9 and digits at positions 10 to 19 both map onto 0 to 9,
            // so 'A' and '0' count the same, and 'M' counts as 3.
            return index % 10;
        }

        private char CharacterFromCodePoint(int codePoint)
        {
            // Adding 10 picks from the digit half of the list, so code point 5 gives '5'.
            return this.supported_characters[codePoint + 10];
        }

        private int NumberOfValidInputCharacters()
        {
            return 10;
        }

        public char GenerateCheckCharacter(string input)
        {
            int factor = 2;
            int sum = 0;
            int n = this.NumberOfValidInputCharacters();

            // Starting from the right and working leftwards is easier since
            // the initial "factor" will always be "2"
            for (int i = input.Length - 1; i >= 0; i--)
            {
                int codePoint = this.CodePointFromCharacter(input[i]);
                int addend = factor * codePoint;

                // Alternate the "factor" that each "codePoint" is multiplied by
                factor = (factor == 2) ? 1 : 2;
                // Sums the decimal digits of a doubled value, so 7 doubled is 14, which gives 1 +
                // 4 = 5.
                addend = (addend / n) + (addend % n);
                sum += addend;
            }

            int remainder = sum % n;
            // For input "7" the sum is 5, so the check code point is (10 - 5) % 10 = 5 and the
            // result is '5'. An empty input gives '0'.
            int checkCodePoint = (n - remainder) % n;

            return this.CharacterFromCodePoint(checkCodePoint);
        }

        public bool ValidateCheckCharacter(string input)
        {
            // Factor starts at 1 because the rightmost character is the check character itself.
            // For "75" the sum is 5 + 5 = 10, which passes.
            int factor = 1;
            int sum = 0;
            int n = this.NumberOfValidInputCharacters();

            for (int i = input.Length - 1; i >= 0; i--)
            {
                int codePoint = this.CodePointFromCharacter(input[i]);
                int addend = factor * codePoint;
                factor = (factor == 2) ? 1 : 2;
                addend = (addend / n) + (addend % n);
                sum += addend;
            }

            return (sum % n) == 0;
        }

        public CustomLuhnMod10CheckDigit()
        {

        }

    }
}

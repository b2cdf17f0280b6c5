using System;

namespace bac2
{
    /// <summary>
    /// Bulls and cows core class.
    /// </summary>
    class BullsAndCows
    {
        /* Attributes. */
        private int nlength;
        private int[] digits;
        private int attempt;
        private string cow;
        private string cows;
        private string bull;
        private string bulls;
        private string r_bulls;
        private string r_cows;

        /// <summary>
        /// nlength must be 1 to 9. Zero makes digits[0] throw, and above nine there is no set of
        /// distinct non-zero digits, so GenerateNumber never ends.
        /// </summary>
        public BullsAndCows(int nlength)
        {
            this.nlength = nlength;
            digits = new int[nlength];

            GenerateNumber();
        }

        /// <summary>
        /// Generate random number.
        /// </summary>
        public void GenerateNumber() 
        {
            int m = 0;
            bool hasUniqueDigits = false;
            Random r = new Random();

            // The secret uses only 1 to 9, matching what IsValidNumber accepts, so zero never
            // appears.
            digits[0] = r.Next(1, 10);

            m = r.Next(1, 10);

            while (hasUniqueDigits == false)
            {
                // A pass only keeps each digit different from the one before it. Repeats further
                // apart are caught by the check below, which restarts the whole fill. m is redrawn
                // after every stored digit.
                for (int i = 1; i < nlength; m = r.Next(1, 10))
                {
                    while (digits[i - 1] == m)
                    {
                        m = r.Next(1, 10);
                    }
                    digits[i] = m;
                    i++;
                }
                if (RepetitiveDigitCheck()) 
                {
                    hasUniqueDigits = false;
                }
                else 
                {
                    hasUniqueDigits = true;
                }
            }
        }

        /// <summary>
        /// Check if random number contains repetitive digits.
        /// </summary>
        /// <returns>True if it contains repetitive digits.</returns>
        private bool RepetitiveDigitCheck() 
        {
            bool hasRepetitiveDigits = false;

            // The break leaves only the inner loop. The outer loop keeps going, but the result is
            // unchanged.
            for (int i = 0; i < nlength; i++)
            {
                for(int j = 0; j < nlength; j++)
                {
                    if(digits[i] == digits[j] && i != j)
                    {
                        hasRepetitiveDigits = true;
                        break;
                    }
                }
            }

            return hasRepetitiveDigits;
        }

        /// <summary>
        /// Check if user guess contains repetitive digits.
        /// </summary>
        /// <param name="number">User guess.</param>
        /// <returns>True if it contains repetitive digits.</returns>
        private bool RepetitiveDigitCheck(string number)
        {
            bool hasRepetitiveDigits = false;

            // This reads number[0] to number[nlength - 1], so callers must first confirm the
            // length with IsValidNumber, as Guess does.
            for (int i = 0; i < nlength; i++)
            {
                for (int j = 0; j < nlength; j++)
                {
                    if (number[i].ToString() == number[j].ToString() && i != j)
                    {
                        hasRepetitiveDigits = true;
                        break;
                    }
                }
            }

            return hasRepetitiveDigits;
        }

        public string Number
        {
            get 
            {
                string number = string.Empty;

                // Digits {5, 1, 8, 2} give "5182".
                for (int i = 0; i < nlength; i++) {
                    number += (digits[i]).ToString();
                }
                return number;
            }
        }

        /// <summary>
        /// Guess a number.
        /// </summary>
        /// <param name="number">User input.</param>
        /// <returns>If the guess is valid invokes another func, otherwise send an error.</returns>
        public string Guess(string number) 
        {
            string result = string.Empty;

            // The repeat check relies on the length confirmed here. An invalid or repeating guess
            // returns before the attempt count moves.
            if (IsValidNumber(number))
            {
                if (!RepetitiveDigitCheck(number))
                {
                    // The Attempt setter ignores the value and adds one, so this raises the count
                    // by exactly one.
                    Attempt += 1;
                    // This must run before the result is built, because it sets r_bulls and r_cows
                    // for this guess. With no language set, the word fields are null and
                    // concatenate as empty text.
                    FormatOutput(number);
                    // Secret 1234, guess 1342, English: "1. 1342 - 1 bull and 3 cows".
                    result = attempt + ". " + number + " - " + GetBulls(number) + r_bulls + GetCows(number) + r_cows;
                }
                else
                {
                    result = "You can't repeat digits :)";
                }
            }
            else
            {
                result = "Error - invalid number";
            }

            return result;
        }

        /// <summary>
        /// Formatting depending of the number of bulls and cows.
        /// </summary>
        /// <param name="number">Guessed number.</param>
        private void FormatOutput(string number) 
        {
            // The singular is used only for exactly one, so zero takes the plural: "0 bulls".
            if (GetBulls(number) != 1)
            {
                r_bulls = bulls;

            }
            else
            {
                r_bulls = bull;
            }

            if (GetCows(number) != 1)
            {
                r_cows = cows;
            }
            else
            {
                r_cows = cow;
            }
        }

        /// <summary>
        /// Get number of cows.
        /// </summary>
        /// <param name="number">User guess.</param>
        /// <returns>Number of cows.</returns>
        private int GetCows(string number)
        {
            int cowCount = 0;

            // A cow is the same digit at a different position. Both sides hold distinct digits, so
            // each digit counts at most once and bulls plus cows never exceeds nlength.
            for (int i = 0; i < nlength; i++)
            {
                for (int j = 0; j < nlength; j++)
                {
                    if (digits[i].ToString() == number[j].ToString() && i != j)
                    {
                        cowCount += 1;
                    }
                }
            }

            return cowCount;
        }

        /// <summary>
        /// Get number of bulls.
        /// </summary>
        /// <returns>Number of bulls.</returns>
        private int GetBulls(string number)
        {
            int bullCount = 0;

            for (int i = 0; i < nlength; i++)
            {
                for (int j = 0; j < nlength; j++)
                {
                    if (digits[i].ToString() == number[j].ToString() && i == j)
                    {
                        bullCount += 1;
                    }
                }
            }

            return bullCount;
        }

        /// <summary>
        /// Check if user guess is valid or not.
        /// </summary>
        /// <param name="number">User guess.</param>
        /// <returns>True if it is valid.</returns>
        private bool IsValidNumber(string number) 
        {
            bool isValid = true;

            // Only 1 to 9 pass, so zero and signs fail. $ also matches before a trailing newline,
            // and the length check is what rejects "1234\n".
            if(System.Text.RegularExpressions.Regex.IsMatch(number, @"^([1-9]+)$")== false || number.Length != nlength)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Check if the bulls and cows game is solved.
        /// </summary>
        /// <param name="number">User guess.</param>
        /// <returns>True if it is solved.</returns>
        public bool IsSolved(string number) 
        {
            // Validation comes first because GetBulls indexes number up to nlength and would throw
            // on shorter text. Solving counts no attempt; only Guess does.
            if (IsValidNumber(number))
            {
                if (GetBulls(number) == nlength)
                {
                    return true;
                }
                return false;
            }
            else 
            {
                return false;
            }
        }

        public int Attempt
        {
            get
            {
                return attempt;
            }
            set
            {
                attempt = attempt + 1;
            }
        
        }

        /// <summary>
        /// Setting a new value to variables cow, cows, bull and bulls depending of the language.
        /// </summary>
        /// <param name="lang">Language to be used.</param>
        public void SetLanguage(string lang) 
        {
            // Any other code leaves the previous words in place. The bull words end with the
            // joiner, so both counts read as one phrase.
            switch (lang)
            {
                case "en":
                    cows = " cows";
                    cow = " cow";
                    bulls = " bulls and ";
                    bull = " bull and ";
                    break;
                case "bg":
                    cows = " крави";
                    cow = " крава";
                    bull = " бик и ";
                    bulls = " бика и ";
                    break;
            }
        }
    }
}

using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelvinixDataLib
{
    public static class General
    {
        /// <summary>Puts a space before each word that starts with a capital: "NotOrdered" gives "Not Ordered", "BODate" gives "BO Date".</summary>
        public static string SplitStringAtCaps(string Text)
        {
            return Regex.Replace(Text, "(?<=[a-z])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }

        /// <summary>Whole months between two dates, whichever comes first: 10 Jan to 9 Apr is 2, to 10 Apr is 3.</summary>
        public static int MonthDiff(DateTime Date1, DateTime Date2)
        {
            if (Date1 < Date2) { DateTime T = Date1; Date1 = Date2; Date2 = T; }
            int Months = (Date1.Year - Date2.Year) * 12 + Date1.Month - Date2.Month;
            return Date1.Day < Date2.Day ? Months - 1 : Months;
        }

        /// <summary>A cell number as the SMS gateway takes it: digits only, a leading 0 replaced by the country code 27.</summary>
        public static string FormatMobileNumber(string Number)
        {
            string Digits = new string(Number.Where(char.IsDigit).ToArray());
            return Digits.StartsWith("0") ? "27" + Digits.Substring(1) : Digits;
        }
    }
}

/*
 * Spells an amount in Spanish words. Every public conversion method ends in GetNumericLetters and
 * hands it a number plus a set of flags. Instances keep those flags in fields that the property
 * setters derive from one another: FormatPattern sets fraction mode, the decimal count and the
 * output format; DecimalWord sets HasDecimalPoint; SpellDecimals sets PreferWords and may swap the
 * pattern. The static methods pass fixed settings instead. The integer part is built three digits
 * at a time, and the decimals follow the decimal word, either as digits or spelled by a recursive
 * call.
 */
using System;
using System.Text;
using System.Globalization;

/*
 numero to letras.
 */
public sealed class NumberWords
{
    /// <summary>
    /// Row 0 holds the units 1–9. Row 1 holds 10–19, indexed by the last digit. Row 2 holds the
    /// tens from 30, indexed by the tens digit. Row 3 holds only the hundreds for 5, 7 and 9, which
    /// cannot be built as unit word plus "cientos". Each non-empty word carries a leading space, so
    /// joined words come out spaced.
    /// </summary>
    private static string[,] digitWords = {
			{ "", " uno", " dos", " tres", " cuatro", " cinco", " seis", " siete", " ocho", " nueve" }, //0
            { " diez", " once", " doce", " trece", " catorce", " quince", " dieciséis", " diecisiete", " dieciocho", " diecinueve" },//1
            { "", "", "", " treinta", " cuarenta", " cincuenta", " sesenta", " setenta", " ochenta", " noventa" }, //2
            { "", "", "", "", "", " quinientos", "", " setecientos", "", " novecientos" }
	};
    private int i_DecimalDigits = 2;
    private string sInFormat;
    /// <summary>
    /// True when the pattern starts with '0' or '#'. The decimals are then printed with sOutFormat
    /// as a numeric format string; when false, sOutFormat is plain text placed after the decimals.
    /// </summary>
    private bool blnFraction = true;
    private bool blnCapFirst;
    private bool blnSpellDecimals;
    private string sDecimalWord = "menos";
    private int i_IntegerDigits = 2;
    private CultureInfo oCultureInfo = CultureInfo.CurrentCulture;
    private string sOutFormat = "0.00";
    private bool blnHasDecimalPoint;
    private bool blnPreferWords;

    public NumberWords()
    {
        // This also sets DecimalPlaces to 2, the digits after the leading digit run in "0.00".
        FormatPattern = "0.00";
        DecimalWord = "menos";
        CapitalizeFirst = false;
        SpellDecimals = blnSpellDecimals;
    }

    /// <summary>
    /// Assigns fields directly, bypassing the DecimalWord and SpellDecimals setters, so
    /// HasDecimalPoint and PreferWords stay false. A null or empty pattern keeps fraction mode with
    /// output format "0.00", so 37 cents print as 37.00 in the culture's notation rather than as
    /// 37.
    /// </summary>
    public NumberWords(bool spellDecimals, string formatPattern, string decimalWord, bool capitalizeFirst)
    {
        if (!string.IsNullOrEmpty(formatPattern))
        {
            FormatPattern = formatPattern;
        }
        if (!string.IsNullOrEmpty(decimalWord))
        {
            sDecimalWord = decimalWord;
        }
        blnCapFirst = capitalizeFirst;
        blnSpellDecimals = spellDecimals;
    }

    /*
        cantidad de decimales.
     */
    public int DecimalPlaces
    {
        get
        {
            return i_DecimalDigits;
        }
        set
        {
            // Only the upper bound is checked. A value of zero or below drops the decimal part,
            // since GetNumericLetters rounds and appends decimals only when the count is positive.
            if (value > 10)
            {
                throw (new System.ArgumentException(value.ToString() + " is larger than the maximum allowed value of 10"));
            }
            else
            {
                i_DecimalDigits = value;
            }
        }
    }
	public CultureInfo Culture
	{
		get
		{
            return this.oCultureInfo;
		}
		set
		{
            this.oCultureInfo = value;
		}
	}

    public string DecimalWord
    {
        get
        {
            return sDecimalWord;
        }
        set
        {
            sDecimalWord = value;
            // Trim then IndexOf > 0 means the word has an inner space. A null value throws here,
            // after sDecimalWord is already stored.
            if (value.Trim().IndexOf(" ") > 0)
            {
                blnHasDecimalPoint = true;
            }
            else
            {
                blnHasDecimalPoint = false;
            }
        }
    }

    public string FormatPattern
    {
        get
        {
            if (!String.IsNullOrEmpty(sInFormat))
            {
                return sInFormat;
            }
            else
            {
                return string.Empty;
            }
        }
        set
        {
            int i = 0;
            // Counts the leading run of '0' and '#'; a null value throws here. For "0.00" the run
            // is one character and 2 decimals follow; for "centavos" the run is empty, fraction
            // mode turns off and DecimalPlaces keeps its previous value.
            while (i < value.Length && value[i] == '0' | value[i] == '#')
                i += 1;
            i_IntegerDigits = i;
            if (i > 0)
            {
                // Setting a pattern overwrites DecimalPlaces with the count of '0' and '#' after
                // that run, so set DecimalPlaces after FormatPattern.
                i_DecimalDigits = value.Substring(i).Split('0', '#').Length - 1;
                blnFraction = true;
            }
            else
            {
                blnFraction = false;
            }
            sInFormat = value;
            if (blnFraction)
            {
                // Adds a '#' after the run, drops the later '#', turns the later '0' into '#'
                // through a placeholder character so the two replacements don't mix, and ends with
                // one more '#'.
                sOutFormat = value.Substring(0, i_IntegerDigits) + "#" + value.Substring(i_IntegerDigits).Replace("0", Convert.ToChar(26).ToString()).Replace("#", string.Empty).Replace(Convert.ToChar(26).ToString(), "#") + "#";
            }
            else
            {
                // A pattern with no '0' or '#', such as "centavos", passes through unchanged as
                // the text that follows the decimals.
                sOutFormat = value.Replace("0", Convert.ToChar(26).ToString()).Replace("#", string.Empty).Replace(Convert.ToChar(26).ToString(), "#");
            }
        }
    }

    public bool CapitalizeFirst
    {
        get
        {
            return blnCapFirst;
        }
        set
        {
            blnCapFirst = value;
        }
    }

    public bool SpellDecimals
    {
        get
        {
            return blnSpellDecimals;
        }
        set
        {
            blnSpellDecimals = value;
            // PreferWords follows this flag, so set PreferWords after SpellDecimals to give it
            // another value.
            blnPreferWords = value;
            // Turning spelling on replaces only the default "0.00" with an empty pattern: fraction
            // mode goes off, nothing trails the words, and DecimalPlaces stays 2. Turning it off
            // restores "0.00" only when the pattern is empty.
            if (value)
            {
                if (sInFormat == "0.00")
                {
                    FormatPattern = string.Empty;
                }
            }
            else if (string.IsNullOrEmpty(sInFormat))
            {
                FormatPattern = "0.00";
            }
        }
    }

    public bool HasDecimalPoint
    {
        get
        {
            return blnHasDecimalPoint;
        }
        set
        {
            blnHasDecimalPoint = value;
        }
    }

    /// <summary>
    /// Read only when decimals are spelled outside fraction mode, where it gives the spelled
    /// decimals the short forms, e.g. 21 as "veintiún".
    /// </summary>
    public bool PreferWords
    {
        get
        {
            return blnPreferWords;
        }
        set
        {
            blnPreferWords = value;
        }
    }

    public string ToWords(double Number)
    {
		return ToWords((decimal)Number);
	}

    /// <summary>
    /// NumberStyles.Float takes a sign, the Culture's decimal separator and an exponent but no
    /// group separators, so "1,234.5" under en-US ends in the ArgumentException.
    /// </summary>
    public string ParseTextToWords(string Number)
    {
        double d;
		if (double.TryParse(Number, System.Globalization.NumberStyles.Float, this.oCultureInfo, out d))
		{
			return this.ToWords(d);
		}
		else
		{	
			throw new System.ArgumentException("#" + Number + " no es un dato número válido");
		}
	}

    public string ToWords(decimal Number)
    {
        return GetNumericLetters(Number, i_DecimalDigits, sDecimalWord, sOutFormat, blnFraction, blnCapFirst, blnSpellDecimals, blnHasDecimalPoint, blnPreferWords);
    }

    /// <summary>
    /// With zero places the decimal block is skipped, so only CapitalizeFirst and HasDecimalPoint
    /// affect the result.
    /// </summary>
    public string ToWordsInteger(int Number)
    {
        return GetNumericLetters(Number, 0, this.sDecimalWord, this.sOutFormat, this.blnFraction, this.blnCapFirst, this.blnSpellDecimals, this.blnHasDecimalPoint, false);
    }
    ///<summary>
    /// metodo estaticos
    ///</summary>
    public static string IntegerToWords(int number)
    {
        // The null word and format are never read with zero places. The units group keeps full
        // forms: 21 gives "veintiuno", 21000 gives "veintiún mil".
        return GetNumericLetters(number, 0, null, null, true, false, false, false, false);
    }

    public static string DoubleToWords(double Number)
    {
        return DecimalToWords((decimal)Number);
    }

    public static string ParseToWords(string Number, CultureInfo Language)
    {
        double d;
        if (double.TryParse(Number, System.Globalization.NumberStyles.Float, Language, out d))
        {
            return NumberWords.DoubleToWords(d);
        }
        else
        {
            throw new System.ArgumentException("#" + Number + " no es un dato número válido");
        }
    }

    public static string ParseToWords(string Number)
    {
        return NumberWords.ParseToWords(Number, CultureInfo.CurrentCulture);
    }

    public static string DecimalToWords(decimal Number)
    {
        // Fixed settings: 2 decimals, "menos" between the parts, and the cents as digits in
        // fraction mode with the format that pattern "0.00" derives, "0#.###".
        return GetNumericLetters(Number, 2, "menos", "0#.###", true, false, false, false, false);
    }

    /// <summary>
    /// The sign is never spelled. With default instance settings 12.37 gives "doce menos 37".
    /// </summary>
    private static string GetNumericLetters(decimal p_decNumber, int p_intDecimalNumbers, string p_strDecimalWord, string p_strFormat, bool p_blnFraction, bool p_blnCapFirst, bool p_blnSpellDecimals, bool p_blnHasDecimalPoint, bool p_blnPreferWords)
    {
        StringBuilder m_Builder = new StringBuilder();
        long ulInt;
        string m_strHundreds;
        int m_intUnits;
        int m_intGroup;
        int m_intHundreds;
        int m_intCentenas;
        int m_intDecenas;
        int m_intCents;

        // Rounds to the decimal places, so that cents that round to 100 carry into the integer,
        // then truncates toward zero and drops the sign. Magnitudes of 10^12 or more throw
        // ArgumentException.
        if (p_intDecimalNumbers > 0)
        {
            p_decNumber = Math.Round(p_decNumber, p_intDecimalNumbers);
        }
        ulInt = (long)Math.Abs(p_decNumber);
        //limit to 999 billions
		if (ulInt >= 1000000000000L || ulInt < 0)
        {
            throw new System.ArgumentException(p_decNumber.ToString() + " is outside the range allowed");
        }
        // With default settings 0.5 reads "cero menos 50".
        if (ulInt == 0)
        {
            m_Builder.Append(" cero");
        }
        else
        {
            m_intGroup = 0;
            // Works on groups of three digits from the right and prepends each one. m_intGroup
            // numbers the group: 1 units, 2 thousands, 3 millions, 4 thousands of millions.
            // 1234567 gives groups 567, 234, 1.
            while (ulInt > 0)
            {
                m_intGroup += 1;
                m_strHundreds = "";
                m_intHundreds = Convert.ToInt32(ulInt % 1000L);
                // For 567 the hundreds digit is 5, m_intDecenas holds the last two digits, 67, and
                // the units digit is 7.
                m_intCentenas = Convert.ToInt32(Math.Floor((double)m_intHundreds / 100));
                m_intDecenas = m_intHundreds % 100;
                m_intUnits = m_intHundreds % 10;

                if (m_intDecenas > 0 & m_intDecenas < 10)
                {
                    m_strHundreds = digitWords[0, m_intUnits] + m_strHundreds;
                }
                else if (m_intDecenas >= 10 & m_intDecenas < 20)
                {
                    m_strHundreds = m_strHundreds + digitWords[1, m_intUnits];
                }
                else if (m_intDecenas == 20)
                {
                    m_strHundreds = m_strHundreds + " veinte";
                }
                else if (m_intDecenas > 20 & m_intDecenas < 30)
                {
                    // 21 to 29 join "veinti" to the unit word without its space: 24 gives
                    // "veinticuatro".
                    m_strHundreds = " veinti" + digitWords[0, m_intUnits].Substring(1);
                }
                else if (m_intDecenas >= 30 & m_intDecenas < 100)
                {
                    if (m_intUnits != 0)
                    {
                        m_strHundreds = digitWords[2, m_intDecenas / 10] + " y" + digitWords[0, m_intUnits] + m_strHundreds;
                    }
                    else
                    {
                        m_strHundreds = m_strHundreds + digitWords[2, m_intDecenas / 10];
                    }
                }

                // 100 alone is "cien" but becomes "ciento" before more digits (101 gives "ciento
                // uno"). 5, 7 and 9 come from row 3. Other digits above 1 are the unit word plus
                // "cientos", e.g. 300 gives "trescientos".
                switch (m_intCentenas)
                {
                    case 1:
                        if ((m_intDecenas > 0))
                        {
                            m_strHundreds = " ciento" + m_strHundreds;
                        }
                        else
                        {
                            m_strHundreds = " cien" + m_strHundreds;
                        }
                        break;
                    case 5:
                    case 7:
                    case 9:
                        m_strHundreds = digitWords[3, m_intHundreds / 100] + m_strHundreds;
                        break;
                    default:
                        if (m_intHundreds / 100 > 1)
                        {
                            m_strHundreds = digitWords[0, m_intHundreds / 100] + "cientos" + m_strHundreds;
                        }
                        break;
                }

                // '|' binds tighter than '&&', so each test reads (group above 1 or
                // HasDecimalPoint) and a digit condition. Then 21 becomes "veintiún" and a final
                // "uno" loses its "o", as in "un mil" or "treinta y un", while 11 stays "once".
                if (m_intGroup > 1 | p_blnHasDecimalPoint && m_intDecenas == 21)
                {
                    m_strHundreds = m_strHundreds.Replace("veintiuno", "veintiún");
                }
                else if (m_intGroup > 1 | p_blnHasDecimalPoint && m_intUnits == 1 && m_intDecenas != 11)
                {
                    m_strHundreds = m_strHundreds.Substring(0, m_strHundreds.Length - 1);
                }
                else if (m_intDecenas == 22)
                {
                    m_strHundreds = m_strHundreds.Replace("veintidos", "veintidós");
                }
                else if (m_intDecenas == 23)
                {
                    m_strHundreds = m_strHundreds.Replace("veintitres", "veintitrés");
                }
                else if (m_intDecenas == 26)
                {
                    m_strHundreds = m_strHundreds.Replace("veintiseis", "veintiséis");
                }

                switch (m_intGroup)
                {
                    case 3: //millions
                        // Compares the whole amount's size, not the millions group: 1,500,000
                        // takes the singular, 2,000,000 and -2,000,000 the plural.
                        if (Math.Abs(p_decNumber) < 2000000m)
                        {
                            m_strHundreds = m_strHundreds + " millón";
                        }
                        else
                        {
                            m_strHundreds = m_strHundreds + " millones";
                        }
                        break;
                    // "mil" is added only for a group that isn't 000, so 1,000,500 reads "un
                    // millón quinientos". Group 3 always adds its word, even for 000, so
                    // 1,000,000,000 reads "un mil millones".
                    case 2: //thousands
                    case 4: //billions
                        if ((m_intHundreds > 0))
                        {
                            m_strHundreds = m_strHundreds + " mil";
                        }
                        break;
                }
                m_Builder.Insert(0, m_strHundreds);
                ulInt = (ulInt / 1000);
            }
        }

        if ((p_intDecimalNumbers > 0))
        {
            m_Builder.Append(" " + p_strDecimalWord + " ");

            // The fraction times 10^n, rounded to an integer and without its sign: 12.37 and
            // -12.37 with 2 places give 37. Math.Round rounds halves to even.
            m_intCents = (int)Math.Round(Convert.ToDouble(Math.Abs(p_decNumber - (decimal)(long)p_decNumber)) * Math.Pow(10, p_intDecimalNumbers), 0);
            if (p_blnSpellDecimals)
            {
                // The recursive call with zero places drops its own leading space; short forms
                // apply only outside fraction mode with PreferWords. With pattern "centavos", 37
                // gives "treinta y siete centavos".
                m_Builder.Append(GetNumericLetters(m_intCents, 0, null, null, p_blnFraction, false, false, p_blnPreferWords && !p_blnFraction, false) + " " + (p_blnFraction ? string.Empty : p_strFormat));
            }
            else if (p_blnFraction)
            {
                // The derived format "0#.###" prints 37 as "37" and 5 as "05".
                m_Builder.Append(m_intCents.ToString(p_strFormat));
            }
            else
            {
                m_Builder.Append(m_intCents.ToString() + " " + p_strFormat);
            }
        }
        // Index 0 is always the leading space of the first word: " doce menos 37" gives "Doce
        // menos 37".
        if ((p_blnCapFirst))
        {
            return m_Builder[1].ToString().ToUpper() + m_Builder.ToString(2, m_Builder.Length - 2);
        }
        else
        {
            return m_Builder.ToString().Substring(1);
        }
    }
}

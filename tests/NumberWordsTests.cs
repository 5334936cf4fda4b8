/*
 * These tests check NumberWords, which spells amounts in Spanish. Static IntegerToWords covers
 * units, the teens and twenties, hundreds, thousands and millions. The instance options add
 * capitalisation and the shortened "un"/"veintiún" forms. A decimal amount is read as its whole
 * part in words followed by "menos" and the two decimal digits as figures.
 */
using System.Collections.Generic;
using NUnit.Framework;

public class NumberWordsTests
{
    [Test]
    public void WholeNumbers_ReadAsSpanishWords()
    {
        Dictionary<int, string> words = new Dictionary<int, string>
        {
            { 0, "cero" }, { 1, "uno" }, { 16, "dieciséis" }, { 20, "veinte" }, { 21, "veintiuno" },
            { 22, "veintidós" }, { 23, "veintitrés" }, { 26, "veintiséis" }, { 35, "treinta y cinco" },
            { 100, "cien" }, { 101, "ciento uno" }, { 125, "ciento veinticinco" }, { 200, "doscientos" },
            { 550, "quinientos cincuenta" }, { 721, "setecientos veintiuno" }, { 999, "novecientos noventa y nueve" },
            { 1000, "un mil" }, { 1001, "un mil uno" }, { 1234, "un mil doscientos treinta y cuatro" },
            { 21000, "veintiún mil" }, { 100000, "cien mil" }, { 1000000, "un millón" }, { 2000000, "dos millones" },
            { 1234567, "un millón doscientos treinta y cuatro mil quinientos sesenta y siete" },
        };
        // With HasDecimalPoint set, 1 and 21 come out as "un" and "veintiún" instead of the "uno"
        // and "veintiuno" listed above.
        NumberWords apocope = new NumberWords { HasDecimalPoint = true };
        // Assert.Multiple collects every mismatch instead of stopping at the first one.
        Assert.Multiple(() =>
        {
            foreach (KeyValuePair<int, string> pair in words)
            {
                Assert.That(NumberWords.IntegerToWords(pair.Key), Is.EqualTo(pair.Value));
            }
            Assert.That(NumberWords.DecimalToWords(12.37m), Is.EqualTo("doce menos 37"));
            // The double overload gives the same text as the decimal one.
            Assert.That(new NumberWords().ToWords(12.37), Is.EqualTo("doce menos 37"));
            Assert.That(new NumberWords { CapitalizeFirst = true }.ToWords(12.37m), Is.EqualTo("Doce menos 37"));
            Assert.That(new NumberWords { CapitalizeFirst = true }.ToWordsInteger(12), Is.EqualTo("Doce"));
            Assert.That(apocope.ToWordsInteger(1), Is.EqualTo("un"));
            Assert.That(apocope.ToWordsInteger(21), Is.EqualTo("veintiún"));
        });
    }
}

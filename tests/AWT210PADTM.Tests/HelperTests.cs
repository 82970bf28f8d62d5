/*
 * Checks the library's static helpers with fixed inputs and expected results. These cover integer
 * parsing with 0x and 0b prefixes, double to uint and BCD conversions, HART date text,
 * backslash-escaped text, XML lookups and sorting, and the status and enumeration lookups that
 * read XML files. Each test stands alone. The two that need a file write it under the temporary
 * folder with a new GUID in its name and delete it at the end.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace AWT210PADTM.Tests
{
    /// <summary>The library's static helpers.</summary>
    public class HelperTests
    {
        [Fact]
        public void StringToLongReadsDecimalHexAndBinaryAndRefusesTheRest()
        {
            int value = 0;
            // 0x1A reads as hex 26. 0xFFFFFFFF fills all 32 bits and comes back as -1, its two's
            // complement reading in an int.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToLong("0x1A", ref value));
            Assert.Equal(26, value);
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToLong("0xFFFFFFFF", ref value));
            Assert.Equal(-1, value);
            // 0b101 is binary 5.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToLong("0b101", ref value));
            Assert.Equal(5, value);
            // The overload with a culture reads plain decimal text, here -42 with the invariant
            // culture.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToLong("-42", CultureInfo.InvariantCulture, ref value));
            Assert.Equal(-42, value);
            // A digit other than 0 or 1 after 0b, a non-hex digit after 0x, or letters with no
            // prefix give InvalidPar.
            Assert.Equal(GeneralCodes.InvalidPar, DTGHelper.ConvertStringToLong("0b102", ref value));
            Assert.Equal(GeneralCodes.InvalidPar, DTGHelper.ConvertStringToLong("0xZZ", ref value));
            Assert.Equal(GeneralCodes.InvalidPar, DTGHelper.ConvertStringToLong("ab", ref value));
            uint unsignedValue = 0;
            // The uint variant reads the same 0xFFFFFFFF as uint.MaxValue, 4294967295, not as -1.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToUint("0xFFFFFFFF", CultureInfo.InvariantCulture, ref unsignedValue));
            Assert.Equal(uint.MaxValue, unsignedValue);
            // FncLongToBinString writes 10 as 1010, without a 0b prefix.
            Assert.Equal("1010", DTGHelper.FncLongToBinString(10));
        }

        [Fact]
        public void DoubleToUIntKeepsTheBitPatternAndRefusesOutOfRange()
        {
            uint value;
            // 3000000000 is above int.MaxValue but fits a uint, so it converts exactly.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertDoubleToUInt(3000000000, out value));
            Assert.Equal(3000000000u, value);
            // The fraction is dropped: 2.5 gives 2.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertDoubleToUInt(2.5, out value));
            Assert.Equal(2u, value);
            // Negative input is refused, and so is 4294967296, one above uint.MaxValue; after that
            // refusal the out value is 0.
            Assert.Equal(GeneralCodes.InvalidPar, DTGHelper.ConvertDoubleToUInt(-1, out value));
            Assert.Equal(GeneralCodes.InvalidPar, DTGHelper.ConvertDoubleToUInt(4294967296, out value));
            Assert.Equal(0u, value);
        }

        [Fact]
        public void BcdConversionsMapDigitsToNibblesAndRefuseBadInput()
        {
            double dbl;
            // Each nibble holds one decimal digit, so 0x1234 reads as 1234. 0x98765432 is negative
            // once cast to int, yet reads as 98765432, so the top nibble counts as a digit and not
            // as a sign.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertBcdToDouble(0x1234, out dbl));
            Assert.Equal(1234, dbl);
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertBcdToDouble(unchecked((int)0x98765432), out dbl));
            Assert.Equal(98765432, dbl);
            // 0x1A has the nibble A, above 9, and is refused.
            Assert.Equal(GeneralCodes.InvalidPar, DTGHelper.ConvertBcdToDouble(0x1A, out dbl));
            int bcd;
            // The reverse packs 1234 into 0x1234. 100000000 needs nine digits, one more than the
            // eight nibbles of 32 bits, and -1 has no BCD form, so both give ValueOutOfRange
            // rather than InvalidPar.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertDoubleToBcd(1234, out bcd));
            Assert.Equal(0x1234, bcd);
            Assert.Equal(GeneralCodes.ValueOutOfRange, DTGHelper.ConvertDoubleToBcd(100000000, out bcd));
            Assert.Equal(GeneralCodes.ValueOutOfRange, DTGHelper.ConvertDoubleToBcd(-1, out bcd));
            uint digits;
            // The uint pair works the same way: 0x9876 and 9876 convert both ways, 0x1F is refused
            // for its F nibble, and the nine-digit 100000000 is out of range.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertBcdToUInt(0x9876, out digits));
            Assert.Equal(9876u, digits);
            Assert.Equal(GeneralCodes.InvalidPar, DTGHelper.ConvertBcdToUInt(0x1F, out digits));
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertUIntToBcd(9876, out digits));
            Assert.Equal(0x9876u, digits);
            Assert.Equal(GeneralCodes.ValueOutOfRange, DTGHelper.ConvertUIntToBcd(100000000, out digits));
        }

        [Fact]
        public void HartDateReadsYearOffsetAndFallsBack()
        {
            // The bytes are year, month and day, with the year counted from 1900, so 124 gives
            // 2024. With true and the invariant culture the month is spelled as Mar; with false
            // the text is 2024-03-05 even under de-DE.
            Assert.Equal("2024 Mar 5", DTGHelper.HartDateToBasicDate(new byte[] { 124, 3, 5 }, true, CultureInfo.InvariantCulture));
            Assert.Equal("2024-03-05", DTGHelper.HartDateToBasicDate(new byte[] { 124, 3, 5 }, false, new CultureInfo("de-DE")));
            // Month 13 and day 40 are no date, so the text falls back to 1900 01 01; a two-byte
            // array gives an empty string.
            Assert.Equal("1900 01 01", DTGHelper.HartDateToBasicDate(new byte[] { 124, 13, 40 }, true, null));
            Assert.Equal(string.Empty, DTGHelper.HartDateToBasicDate(new byte[] { 1, 2 }, true, null));
        }

        [Fact]
        public void XmlHelperLookupsTellNullEmptyAndMissingApart()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<root><item><name>b</name></item><item><name>a</name></item><other/></root>");
            // A null node has the value "", not null.
            Assert.Equal("", XMLHelper.GetNodeValue(null));
            Assert.Null(XMLHelper.GetSpecificNode((XmlNode)null, "item"));
            // An empty child name under an existing root gives an empty array. A missing parent
            // (nothere) or a missing child (missing) gives null, so null and empty mean different
            // things here.
            Assert.Empty(XMLHelper.GetSpecificNode(doc, "root", ""));
            Assert.Null(XMLHelper.GetSpecificNode(doc, "nothere", "item"));
            Assert.Null(XMLHelper.GetSpecificNode(doc, "root", "missing"));
            // Both item elements, in document order: b first, then a.
            XmlNode[] items = XMLHelper.GetSpecificNode(doc, "root", "item");
            Assert.Equal(2, items.Length);
            // A null node list gives an empty result, but a list with no matching child gives
            // null.
            Assert.Empty(XMLHelper.GetChildNodes(null, "item"));
            Assert.Null(XMLHelper.GetChildNodes(doc.DocumentElement.ChildNodes, "missing"));
            // Returns the node on the path whose text is a, and null for c, which no name holds.
            Assert.Equal("a", XMLHelper.GetSpecificNodeFromXPath(doc.DocumentElement, "item/name", "a").InnerText);
            Assert.Null(XMLHelper.GetSpecificNodeFromXPath(doc.DocumentElement, "item/name", "c"));
            // SortNodes reorders the array in place by the text of each node's name child. Mode 1
            // puts a first and mode 2 puts b first.
            XMLHelper.SortNodes(items, "name", 1);
            Assert.Equal("a", XMLHelper.GetNodeValue(items[0]));
            XMLHelper.SortNodes(items, "name", 2);
            Assert.Equal("b", XMLHelper.GetNodeValue(items[0]));
            // A blank key gives null instead of a sorted array.
            Assert.Null(XMLHelper.SortNodes(items, " ", 1));
            // A missing attribute gives "", not null.
            Assert.Equal("", XMLHelper.GetAttributeValue(doc.DocumentElement, "missing"));
        }

        [Fact]
        public void StatusHelperFindsTheDescriptionOfTheStatusMode()
        {
            // The root ends in a directory separator. Errorcodes.xml goes under XML/SVD-Xml below
            // it, where the helper looks for it from the given root.
            string root = Path.Combine(Path.GetTempPath(), "statushelper" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(root, "XML", "SVD-Xml"));
            File.WriteAllText(Path.Combine(root, "XML", "SVD-Xml", "Errorcodes.xml"),
                "<codes><statusmode value='EXPANDED'><status value='128' desc='Good'/></statusmode>" +
                "<statusmode value='CONDENSED'><status value='128' desc='Good (condensed)'/></statusmode></codes>");
            // The same status value 128 has a different description in each statusmode, and a
            // value with no entry, 7, gives an empty string.
            Assert.Equal("Good", StatusHelper.GetInstance.DisplayDescription("128", root, "EXPANDED"));
            Assert.Equal("Good (condensed)", StatusHelper.GetInstance.DisplayDescription("128", root, "CONDENSED"));
            Assert.Equal(string.Empty, StatusHelper.GetInstance.DisplayDescription("7", root, "EXPANDED"));
            Directory.Delete(root, true);
        }

        /// <summary>
        /// StringToLong follows the same prefix rules. A 32-digit binary with the top bit set turns
        /// negative: 1, then 29 zeros, then 11 is 2^31 + 3, read as int.MinValue + 3, and 32 ones
        /// give -1.
        /// </summary>
        [Theory]
        [InlineData("0x1A", GeneralCodes.OK, 26)]
        [InlineData("0xFFFFFFFF", GeneralCodes.OK, -1)]
        [InlineData("0xZZ", GeneralCodes.InvalidPar, null)]
        [InlineData("0b101", GeneralCodes.OK, 5)]
        [InlineData("0b10000000000000000000000000000011", GeneralCodes.OK, int.MinValue + 3)]
        [InlineData("0b11111111111111111111111111111111", GeneralCodes.OK, -1)]
        [InlineData("0b12", GeneralCodes.InvalidPar, null)]
        [InlineData("0b1a", GeneralCodes.InvalidPar, null)]
        public void StringToLongReadsHexAndBinaryPrefixes(string text, GeneralCodes code, int? expected)
        {
            // The value is compared only for accepted inputs; refused ones carry null as expected
            // and only their code is checked.
            int value = 7;
            Assert.Equal(code, DTGHelper.StringToLong(text, ref value));
            if (expected.HasValue)
                Assert.Equal(expected.Value, value);
        }

        [Fact]
        public void StringParsersCutAtTheNulAndKeepTheLastDigit()
        {
            int value = 0;
            // A NUL ends the text without losing the digit before it, so 0x1A followed by NULs
            // still reads as 26, and 0b101 as 5, in the signed, unsigned and culture overloads
            // alike.
            Assert.Equal(GeneralCodes.OK, DTGHelper.StringToLong("0x1A\0\0", ref value));
            Assert.Equal(26, value);
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToLong("0x1A\0\0", ref value));
            Assert.Equal(26, value);
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToLong("0b101\0", CultureInfo.InvariantCulture, ref value));
            Assert.Equal(5, value);
            uint unsignedValue = 0;
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertStringToUint("0x1A\0", CultureInfo.InvariantCulture, ref unsignedValue));
            Assert.Equal(26u, unsignedValue);
        }

        [Fact]
        public void EscapedTextDecodesHexEscapesAnywhereAndRoundTrips()
        {
            // Each row is escaped text and its decoded string. A backslash with four hex digits is
            // one UTF-16 unit: \000a is a line feed, \0041 is A, \20ac is U+20AC and \0009 a tab.
            // A doubled backslash is one literal backslash.
            string[,] cases = { { "a\\000ab", "a\nb" }, { "x\\0041", "xA" }, { "\\\\ab", "\\ab" }, { "\\20ac\\0009", "\u20ac\t" } };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                string decoded = null;
                Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertAsciiToStringIntern(cases[i, 0], ref decoded));
                Assert.Equal(cases[i, 1], decoded);
                string encoded = null;
                // Each decoded string is encoded again and decoded back to the same string; only
                // the round trip is compared, not the exact escaped form.
                DTGHelper.ConvertStringToAsciiIntern(cases[i, 1], ref encoded);
                Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertAsciiToStringIntern(encoded, ref decoded));
                Assert.Equal(cases[i, 1], decoded);
            }
            byte[] octets = null;
            // For octets the escape takes two hex digits: \0a is byte 10, and the plain A after it
            // is 65.
            Assert.Equal(GeneralCodes.OK, DTGHelper.ConvertAsciiToOctetsIntern("\\0aA", ref octets));
            Assert.Equal(new byte[] { 10, 65 }, octets);
        }

        [Fact]
        public void EnumPositionIsMinusOneForAMissingValueOrEnumeration()
        {
            string file = Path.Combine(Path.GetTempPath(), "enumpos" + Guid.NewGuid().ToString("N") + ".xml");
            // Enumeration E holds the values 3 and 7. The position is zero-based, so 7 is at 1; a
            // value not in E (5) and an enumeration name the file lacks both give -1.
            File.WriteAllText(file, "<DD><Enumeration Name='E'><Entry Value='3'>a</Entry><Entry Value='7'>b</Entry></Enumeration></DD>");
            DDManager ddm = new DDManager(file);
            Assert.Equal(1, DTGHelper.FncEnumPosFromVal("E", ddm, 7));
            Assert.Equal(-1, DTGHelper.FncEnumPosFromVal("E", ddm, 5));
            Assert.Equal(-1, DTGHelper.FncEnumPosFromVal("missing", ddm, 0));
            File.Delete(file);
        }
    }
}

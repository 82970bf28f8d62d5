using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using System.Security.Principal;
#region Namespace
namespace DRAVEVIO.DTM500.Library
#endregion Namespace
{
    /// <summary>
    /// class containing set of helper functions
    /// </summary>
    public sealed class DTGHelper
    {
        #region Constants

        internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        /// <summary>
		/// string constant
		/// </summary>
		private const string ENG3MONTH = "Jan Feb Mar Apr May Jun Jul Aug Sep Oct Nov Dec";
		 
		/// <summary>
		/// integer constant
		/// </summary>
		private const int MAX_INT32 = 2147483647;
		 
		/// <summary>
		/// long constant
		/// </summary>
		private const long TWO_POWER32 = 4294967296;
		 
        /// <summary>
        /// defined the string for hexadecimal pattern
        /// </summary>
		internal const string HEXPREFIX = "0x";
		
        /// <summary>
        /// defined the string for binary pattern
        /// </summary>
		internal const string BINPREFIX = "0b";

        /// <summary>
        /// BIT size of a float
        /// twenth sixth paramameter is the Bit size of a float
        /// used for various conversions
        /// </summary>
        private const int FLOAT_BIT_SIZE = 32;

        /// <summary>
        /// BIT size of a Double
        /// twenth seventh paramameter is the Bit size of a double
        /// used for various conversions
        /// </summary>
        private const int DOUBLE_BIT_SIZE = 32;

        /// <summary>
        /// BIT size of a Hart Date
        /// thirtieth paramameter is the Bit size of a Hart Date
        /// used for various conversions
        /// </summary>
        private const int HART_DATE_BIT_SIZE = 24;

        #endregion Properties
		
		#region Methods
        /// <summary>
        /// contructor for the class
        /// </summary>
        private DTGHelper()
        {
        }
        
        /// <summary>
        /// convert from byte array to Int array
        /// </summary>
        /// <param name="arrBytes"></param>
        /// <returns>Int Array</returns>
        public static int[] ByteArrToIntArr(byte[] arrBytes)
        {
            int[] iArr = new int[] {};
            if (arrBytes != null)
            {
                iArr = new int[(arrBytes.Length)];
                for (int i = 0; i < arrBytes.Length; ++i)
                {
                    iArr[(i)] = arrBytes[(i)];
                }
            }
            return (iArr);
        }       

		/// <summary>
		/// convert int array to byte array
		/// </summary>
		/// <param name="arrIArray"></param>
		/// <returns>Byte Array</returns>
		public static byte[] IntArrToByteArr(int[] arrIArray)
		{
			byte[] arrBytes = new byte[]{};
			if (arrIArray != null)
			{
				arrBytes = new byte[(arrIArray.Length)];
				for (int i = 0; i < arrIArray.Length; ++i)
				{
					arrBytes[(i)] = (byte)arrIArray[(i)];
				}
			}
			return (arrBytes);
		}
        /// <summary>
        /// convert from ByteArray to DoubleToString
        /// </summary>
        /// <param name="value"></param>
        /// <returns>String value</returns>
		public static string ByteToDouble(ref int[] value)
		{
			if (value == null || value.Length < 8)
				return string.Empty;
            
			int[] Size_value = value;

			byte[] byte_Value = DTGHelper.IntArrToByteArr(Size_value);
			// The bytes are reversed so that a most-significant-first buffer reads correctly
			// through the machine-order BitConverter. With more than eight entries, only the last
			// eight input values end up in the first eight reversed positions and are used.
			Array.Reverse(byte_Value);
			return  BitConverter.ToDouble(byte_Value, 0).ToString();
		}
        /// <summary>
        /// convert UINT to Double
        /// </summary>
        /// <param name="iInputValue"></param>
        /// <returns>Double Value</returns>
        /// <remarks></remarks>
		public static double ConvertUIntToDouble(uint iInputValue)
		{
			double dblOutVal = 0;
			if (0 > iInputValue)
				dblOutVal = TWO_POWER32 + iInputValue;
			else
				dblOutVal = iInputValue;
			return (dblOutVal);
		}

        /// <summary>
        /// convert double to UINT
		/// input                iOutputVal value
		/// 0.0001 - 4294967295  i.e. 0
		/// 2147483648 - 4294967295 i.e.Bit 31 == true
		/// -2147483647 - -0.0001   is not possible
		/// less than -2147483647   is not possible
        /// </summary>
        /// <param name="dblInputVal"></param>
        /// <param name="iOutputVal"></param>
        /// <returns>GeneralCodes</returns>
        /// <remarks></remarks>
        public static GeneralCodes ConvertDoubleToUInt(double dblInputVal, out uint iOutputVal)
        {
            iOutputVal = 0;
            // Only 0 <= value < 4294967296 is accepted. Anything else, including NaN, returns
            // InvalidPar with the output left at 0.
            if ((dblInputVal < TWO_POWER32) && (0 <= dblInputVal))
            {
                if (dblInputVal > MAX_INT32)
                {
                    // For inputs from 2147483648 upward, 2^32 is subtracted and the result is cast
                    // unchecked. This keeps the same 32-bit pattern. For example, 3000000000
                    // becomes -1294967296 and reads back as 3000000000 as a uint.
                    iOutputVal = unchecked((uint)Convert.ToInt64(dblInputVal - TWO_POWER32));
                }
                else
                {
                    // Convert.ToUInt32 rounds to the nearest integer, and exact halves go to the
                    // even one, so 2.5 gives 2.
                    iOutputVal = Convert.ToUInt32(dblInputVal);
                }
                return (0);
            }
            return (GeneralCodes.InvalidPar);
        }

        /// <summary>
        /// Convert Bcd to Double
        /// </summary>
        /// <param name="intInputValue"></param>
        /// <param name="dblOutputValue"></param>
        /// <returns>GeneralCodes</returns>
        /// <remarks></remarks>
        public static GeneralCodes ConvertBcdToDouble(int intInputValue, out double dblOutputValue)
        {
            dblOutputValue = 0;
            try
            {
                GeneralCodes eRetVal = GeneralCodes.FormatError;
                int iMultiplier = 1;
                byte btNibbleValue;
                // Each nibble is one decimal digit, with the lowest nibble being the units. For
                // example, 0x1234 (4660) yields 1234. A nibble of 10 or more stops the loop with
                // InvalidPar.
                while (0 != intInputValue)
                {
                    btNibbleValue = System.Convert.ToByte(intInputValue & 15);
                    if (10 > btNibbleValue)
                    {
                        if (0 > intInputValue)
                        {
                            intInputValue = (int)(((long)intInputValue & MAX_INT32) / 16);
                            intInputValue = intInputValue | 134217728;
                        }
                        else
                        {
                            intInputValue = intInputValue / 16;
                        }
                        // The multiplier grows only while nibbles remain. The status becomes OK
                        // only after the last nibble has been consumed.
                        dblOutputValue = dblOutputValue + (btNibbleValue * iMultiplier);
                        if (0 < intInputValue)
                        {
                            iMultiplier = iMultiplier * 10;
                        }
                        else
                        {
                            eRetVal = GeneralCodes.OK;
                        }
                    }
                    else
                    {
                        intInputValue = 0;
                        eRetVal = GeneralCodes.InvalidPar;
                    }

                }
                return (eRetVal);
            }

            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (OverflowException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
        }

        /// <summary>
        /// convert Bcd to Uint 
        /// Range from 0 - 99999999
        /// </summary>
        /// <param name="iInputValue"></param>
        /// <param name="iOutputValue"></param>
        /// <returns>General codes</returns>
        /// <remarks></remarks>
        public static GeneralCodes ConvertBcdToUInt(uint iInputValue, out uint iOutputValue)
        {
            iOutputValue = 0;
            if ((iInputValue < 0) || (2576980377 < iInputValue))
            {
                return GeneralCodes.ValueOutOfRange;
            }
            uint iMultiplier = 1;
            uint iValueDec = 0;
            while (0 != iInputValue)
            {
                // Each nibble is read as one decimal digit, so 0x99 yields 99. A nibble of 10 or
                // more returns InvalidPar with the partial result left in the output. An input of
                // 0 returns 0 and the output 0.
                iValueDec = iInputValue & 15;
                if (10 > iValueDec)
                {
                    iInputValue = (iInputValue / 16);
                    iOutputValue = (iOutputValue + (iMultiplier * iValueDec));
                    if (0 != iInputValue)
                    {
                        iMultiplier = (iMultiplier * 10);
                        continue;
                    }
                    break;
                }
                else
                {
                    return GeneralCodes.InvalidPar;
                }
            }
            return (0);
        }

        /// <summary>
        /// convert Double to Bcd 
        /// </summary>
        /// <param name="dblInputValue"></param>
        /// <param name="iOutoutValue"></param>
        /// <returns>General code</returns>
        /// <remarks></remarks>
        public static GeneralCodes ConvertDoubleToBcd(double dblInputValue, out int iOutoutValue)
        {
            int iMultiplier = 1;
            iOutoutValue = 0;
            try
            {
                // Convert.ToInt32 rounds halves to even before the digits are taken, so 12.5 is
                // encoded as 12.
                int iValue = System.Convert.ToInt32(dblInputValue);
                GeneralCodes eRetVal = GeneralCodes.FormatError;
                if ((0 > dblInputValue) || (99999999 < dblInputValue))
                {
                    eRetVal = GeneralCodes.ValueOutOfRange;
                }
                else
                {
                    // Each decimal digit becomes one nibble, units lowest. For example, 1234
                    // yields 0x1234, which is 4660. The input range is 0 to 99999999, which is
                    // eight digits and fits in 32 bits.
                    while (0 < iValue)
                    {
                        double dblValueDec = (System.Convert.ToDouble(iValue % 10) * iMultiplier);
                        iValue = iValue / 10;
                        if (MAX_INT32 < dblValueDec)
                        {
                            iMultiplier = (int)(dblValueDec - Math.Pow(2, DOUBLE_BIT_SIZE));
                            iOutoutValue = (iOutoutValue | iMultiplier);
                        }
                        else
                        {
                            iOutoutValue = (int)(iOutoutValue + dblValueDec);
                            iMultiplier = (iMultiplier * 16);
                        }
                    }
                    eRetVal = GeneralCodes.OK;
                }
                return (eRetVal);
            }


            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (OverflowException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
        }

        /// <summary>
        /// convert Uint to Bcd 
        /// Range from 0 - 99999999
        /// </summary>
        /// <param name="iInputValue"></param>
        /// <param name="iOutputValue"></param>
        /// <returns>General Codes</returns>
        /// <remarks></remarks>
        public static GeneralCodes ConvertUIntToBcd(uint iInputValue, out uint iOutputValue)
        {
            iOutputValue = 0;
            if ((iInputValue < 0) || (99999999 < iInputValue))
            {
                return GeneralCodes.ValueOutOfRange;
            }
            uint iMultiplier = 1;
            while (0 != iInputValue)
            {
                uint iValueDec = (iInputValue % 10) * iMultiplier;
                iInputValue = iInputValue / 10;
                iOutputValue = (iOutputValue + iValueDec);
                iMultiplier = (iMultiplier * 16);
            }
            return (0);
        }
		
        /// <summary>
        /// convert string to long
        /// </summary>
        /// <param name="sInputValue"></param>
        /// <param name="iOutputValue"></param>
        /// <returns>General Code</returns>
        public static GeneralCodes ConvertStringToLong(String sInputValue, ref int iOutputValue)
        {
            GeneralCodes eRetVal = GeneralCodes.InvalidPar;
            int iPos;

            try
            {
                int iValue;
                // The culture-aware parse with NumberStyles.Any is tried first. The prefixed forms
                // are only tried when it fails.
                if (Int32.TryParse(sInputValue, NumberStyles.Any, System.Threading.Thread.CurrentThread.CurrentCulture, out iValue))
                {
                    iOutputValue = iValue;
                    eRetVal = GeneralCodes.OK;
                }
                else
                {
                    sInputValue = sInputValue.Trim();
                    // The text is cut at the first NUL, but only when the NUL is not the first
                    // character.
                    iPos = sInputValue.IndexOf('\0');
                    if (0 < iPos)
                        sInputValue = sInputValue.Substring(0, iPos);
                    // Anything of two characters or less cannot carry a prefix and a digit, so it
                    // stays InvalidPar.
                    if (2 < sInputValue.Length) // simple test
                    {
                        iPos = sInputValue.IndexOf(HEXPREFIX);
                        if (0 == iPos)
                        {
                            sInputValue = sInputValue.Remove(0, 2);
                            // HexNumber allows no prefix or sign, so the "0x" is removed first.
                            // Eight hex digits wrap into the sign bit, so 0xFFFFFFFF gives -1.
                            if (Int32.TryParse(sInputValue, NumberStyles.HexNumber, System.Threading.Thread.CurrentThread.CurrentCulture, out iValue))
                            {
                                iOutputValue = iValue;
                                eRetVal = GeneralCodes.OK;
                            }
                        }
                        else
                        {
                            iPos = sInputValue.IndexOf(BINPREFIX);
                            if (0 == iPos)
                            {
                                // A length of at most 33 means at most 31 binary digits after the
                                // "0b" prefix. Any conversion failure inside is reported as
                                // InvalidPar instead of being thrown.
                                if (34 > sInputValue.Length)
                                {
                                    try
                                    {
                                        sInputValue = sInputValue.Remove(0, 2);
                                        iOutputValue = Convert.ToInt32(sInputValue, 2);
                                        eRetVal = GeneralCodes.OK;
                                    }
                                    catch (Exception)
                                    {
                                        eRetVal = GeneralCodes.InvalidPar;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (OverflowException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            return eRetVal;
        }

        /// <summary>
        /// convert string to long
        /// </summary>
        /// <param name="sInputValue"></param>
        /// <param name="objCulture"></param>
        /// <param name="iOutputValue"></param>
        /// <returns>General Code</returns>
        public static GeneralCodes ConvertStringToLong(String sInputValue, CultureInfo objCulture, ref int iOutputValue)
        {
            GeneralCodes eRetVal = GeneralCodes.InvalidPar;
            int iPos;

            try
            {
                int iValue;
                if (Int32.TryParse(sInputValue, NumberStyles.Any, objCulture.NumberFormat, out iValue))
                {
                    iOutputValue = iValue;
                    eRetVal = GeneralCodes.OK;
                }
                else
                {
                    sInputValue = sInputValue.Trim();
                    iPos = sInputValue.IndexOf('\0');
                    if (0 < iPos)
                        sInputValue = sInputValue.Substring(0, iPos);
                    if (2 < sInputValue.Length) // simple test
                    {
                        iPos = sInputValue.IndexOf(HEXPREFIX);
                        if (0 == iPos)
                        {
                            sInputValue = sInputValue.Remove(0, 2);
                            if (Int32.TryParse(sInputValue, NumberStyles.HexNumber, objCulture.NumberFormat, out iValue))
                            {
                                iOutputValue = iValue;
                                eRetVal = GeneralCodes.OK;
                            }
                        }
                        else
                        {
                            iPos = sInputValue.IndexOf(BINPREFIX);
                            if (0 == iPos)
                            {
                                if (34 > sInputValue.Length)
                                {
                                    try
                                    {
                                        sInputValue = sInputValue.Remove(0, 2);
                                        iOutputValue = Convert.ToInt32(sInputValue, 2);
                                        eRetVal = GeneralCodes.OK;
                                    }
                                    catch (Exception)
                                    {
                                        eRetVal = GeneralCodes.InvalidPar;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (OverflowException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            return eRetVal;
        }

        /// <summary>
        /// convert string to long
        /// </summary>
        /// <param name="sInputValue"></param>
        /// <param name="objCulture"></param>
        /// <param name="iOutputValue"></param>
        /// <returns>General Code</returns>
        public static GeneralCodes ConvertStringToUint(String sInputValue, CultureInfo objCulture, ref uint iOutputValue)
        {
            GeneralCodes eRetVal = GeneralCodes.InvalidPar;
            int iPos;

            try
            {
                uint iValue;
                // This is the unsigned variant of the same parse sequence. Eight hex digits cover
                // the full range, so 0xFFFFFFFF gives 4294967295.
                if (UInt32.TryParse(sInputValue, NumberStyles.Any, objCulture.NumberFormat, out iValue))
                {
                    iOutputValue = iValue;
                    eRetVal = GeneralCodes.OK;
                }
                else
                {
                    sInputValue = sInputValue.Trim();
                    iPos = sInputValue.IndexOf('\0');
                    if (0 < iPos)
                        sInputValue = sInputValue.Substring(0, iPos);
                    if (2 < sInputValue.Length) // simple test
                    {
                        iPos = sInputValue.IndexOf(HEXPREFIX);
                        if (0 == iPos)
                        {
                            sInputValue = sInputValue.Remove(0, 2);
                            uint iValueHex;
                            if (UInt32.TryParse(sInputValue, NumberStyles.HexNumber, objCulture.NumberFormat, out iValueHex))
                            {
                                iOutputValue = iValueHex;
                                eRetVal = GeneralCodes.OK;
                            }
                        }
                        else
                        {
                            iPos = sInputValue.IndexOf(BINPREFIX);
                            if (0 == iPos)
                            {
                                if (34 > sInputValue.Length)
                                {
                                    try
                                    {
                                        sInputValue = sInputValue.Remove(0, 2);
                                        iOutputValue = Convert.ToUInt32(sInputValue, 2);
                                        eRetVal = GeneralCodes.OK;
                                    }
                                    catch (Exception)
                                    {
                                        eRetVal = GeneralCodes.InvalidPar;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (OverflowException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            return eRetVal;
        }
        
        /// <summary>
        /// convert ASCII string into string
        /// </summary>
        /// <param name="sInput"></param>
        /// <param name="sOutput"></param>
        /// <returns>Coderrors</returns>
        public static GeneralCodes ConvertAsciiToStringIntern(string sInput, ref string sOutput)
        {
            try
            {
                int iNextPos = 0;
                GeneralCodes eRetVal = GeneralCodes.OK;
                string rstr = string.Empty;

                do
                {
                    // Escapes have two forms: a doubled backslash for a backslash itself, and a
                    // backslash followed by four hex digits for any other character.
                    // ConvertStringToAsciiIntern produces both forms.
                    int escPos = sInput.IndexOf('\\', iNextPos); // search for Esc character

                    if (0 <= escPos) // found Esc
                    {
                        rstr = rstr + sInput.Substring(iNextPos, escPos - iNextPos); // copy substring
                        if (0 == string.Compare("\\", sInput.Substring(escPos + 1, 1))) // test + 
                        {                                                               // copy Esc
                            iNextPos = escPos + 2;
                            rstr = rstr + "\\";
                        }
                        else // search UTF16 value
                        {
                            // Putting "1" in front of the four hex digits gives a value of at
                            // least 0x10000 whenever the digits are valid hex, so bit 16 serves as
                            // a success marker, and masking with 65535 gives the character. Invalid
                            // hex throws FormatException, which is caught below and returned as
                            // FormatError.
                            int iCharCode = Convert.ToInt32("1" + sInput.Substring(escPos + 1, 4), 16);
                            if (0 < (iCharCode & 65536)) // D800..DBFF so far,other constrollled later
                            {
                                iCharCode = (iCharCode & 65535);
                                rstr = rstr + char.ConvertFromUtf32(iCharCode);
                                iNextPos = escPos + 5;
                            }
                            else // Esc parse failure
                            {
                                iNextPos = 1 + sInput.Length; // Stop
                                eRetVal = GeneralCodes.FormatError;
                            }
                        }
                    }
                    else // no more Esc,copy book.....
                    {
                        rstr = rstr + sInput.Substring(iNextPos);
                        iNextPos = 1 + sInput.Length; // Stop
                    }
                } while (iNextPos <= sInput.Length);

                // sOutput is assigned only on success, so after a failure the caller keeps its
                // previous text.
                if (eRetVal == GeneralCodes.OK)
                    sOutput = rstr;
                return eRetVal;
            }
            catch (ArgumentNullException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (OverflowException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
        }

        /// <summary>
        /// convert ASCII into bytes
        /// </summary>
        /// <param name="sInput"></param>
        /// <param name="bytAr"></param>
        /// <returns>Coderrors</returns>
        public static GeneralCodes ConvertAsciiToOctetsIntern(string sInput, ref byte[] bytAr)
        {
            try
            {
                int iNextPos = 0;
                GeneralCodes eRetVal = GeneralCodes.OK;
                string rstr = string.Empty;
                do
                {
                    int escPos = sInput.IndexOf('\\', iNextPos);
                    if (0 <= escPos)
                    {
                        rstr = rstr + sInput.Substring(iNextPos, escPos - iNextPos);
                        if (0 == string.Compare("\\", sInput.Substring(escPos + 1, 1)))
                        {
                            iNextPos = escPos + 2;
                            rstr = rstr + "\\";
                        }
                        else
                        {
                            // The octet form uses two hex digits per escape, not four. The leading
                            // "1" sets bit 8 for any valid pair, and masking with 255 gives the
                            // byte. For example, the escape 0a yields 10.
                            int iCharCode = Convert.ToInt32("1" + sInput.Substring(escPos + 1, 2), 16);
                            if (0 < (iCharCode & 256))
                            {
                                iCharCode = (iCharCode & 255);
                                rstr = rstr + char.ConvertFromUtf32(iCharCode);
                                iNextPos = escPos + 3;
                            }
                            else
                            {
                                iNextPos = 1 + sInput.Length;
                                eRetVal = GeneralCodes.FormatError;
                            }
                        }
                    }
                    else
                    {
                        rstr = rstr + sInput.Substring(iNextPos);
                        iNextPos = 1 + sInput.Length;
                    }
                } while (iNextPos <= sInput.Length);
                if (eRetVal == GeneralCodes.OK)
                {
                    bytAr = new byte[rstr.Length];
                    int bytArCnt = 0;
                    // One byte is written per decoded character. Characters above 255 do not fit
                    // in a byte and are truncated by the cast.
                    foreach (char act in rstr)
                        bytAr[bytArCnt++] = (byte)(char.ConvertToUtf32(act.ToString(), 0));
                    return eRetVal;
                }
                return eRetVal;
            }
            catch (ArgumentNullException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (OverflowException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
        }

        /// <summary>
        /// convert from string to ASCII
        /// </summary>
        /// <param name="sInput"></param>
        /// <param name="sOutput"></param>
        /// <returns>GeneralCode</returns>
        public static GeneralCodes ConvertStringToAsciiIntern(string sInput, ref string sOutput)
        {
            // A null input returns OK and leaves sOutput unchanged.
            if (sInput == null)
                return GeneralCodes.OK;

            sOutput = string.Empty;

            int iNextPos = char.ConvertToUtf32("\\", 0);
            char[] charArray = sInput.ToCharArray();
            foreach (char act in charArray)
            {
                int iChar = char.ConvertToUtf32(act.ToString(), 0);
                // A character outside the printable range 32 to 126 becomes a backslash and four
                // lowercase hex digits. For example, char 10 becomes 000a after the backslash, and
                // char 0x20AC becomes 20ac.
                if (32 > iChar || 126 < iChar)
                {
                    // Character class A -> \xx with hex number xx
                    string temp;
                    temp = "000" + iChar.ToString("x");
                    sOutput = sOutput + "\\" + temp.Substring(temp.Length - 4);
                }
                else if (iChar == iNextPos)
                    // Character class B -> \\ is escaping for \
                    sOutput = sOutput + "\\\\";
                else
                    // Character class C = all others remain
                    sOutput = sOutput + act.ToString();
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// convert Octets to Ascii
        /// </summary>
        /// <param name="bytArrValue"></param>
        /// <param name="sOutput"></param>
        /// <returns>general Code</returns>
        public static GeneralCodes ConvertOctetsToAsciiIntern(byte[] bytArrValue, ref string sOutput)
        {
            try
            {
                sOutput = string.Empty;
                int iNextPos = char.ConvertToUtf32("\\", 0);
                foreach (Byte act in bytArrValue)
                {
                    // A byte outside 32 to 126 becomes a backslash and two lowercase hex digits,
                    // with a zero added below 16. For example, 10 becomes 0a and 200 becomes c8.
                    // ConvertAsciiToOctetsIntern reads this two-digit form.
                    if (32 > act || 126 < act)
                        // Character class A -> \xx with hex number xx
                        sOutput = sOutput + "\\" + ((16 > act) ? "0" : string.Empty ) + act.ToString("x");
                    else if (act == iNextPos)
                        // Character class B -> \\ is escaping for \
                        sOutput = sOutput + "\\\\";
                    else
                        // Character class C = all others remain
                        sOutput = sOutput + char.ConvertFromUtf32(act);
                }
            }
            catch (ArgumentNullException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            catch (ArgumentException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.InvalidPar;
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Bits the copy.
        /// </summary>
        /// <param name="iArrSource">The i arr source.</param>
        /// <param name="iBitLen">Length of the i bit.</param>
        /// <param name="iArrDestination">The i arr destination.</param>
        /// <param name="iSourceBitOffset">The i source bit offset.</param>
        /// <param name="idestinationBitOffset">The idestination bit offset.</param>
        /// <returns>General Code</returns>
        public static GeneralCodes BitsCopy(int[] iArrSource, int iBitLen, ref int[] iArrDestination, int iSourceBitOffset, int idestinationBitOffset)
        {
            if (iArrSource == null)
                return GeneralCodes.FormatError;

            try
            {
                // Examples for source:
                //  case offset  bit strukture     bin    hex   dez
                //  0      -     xxxxxxxx:ddddddd1 00000001 0x000  1
                //  1      -     xxxxxxxd:ddddddx1 00000010 0x001  2
                //  2      -     xxxxxxdd:ddddxxx1 00000100 0x002  4
                //  7      -     xdddddd1:xxxxxxx1 10000000 0x003 -1

                int isb = iSourceBitOffset / 8 + iArrSource.GetLowerBound(0);                            // start offset
                int idb = idestinationBitOffset / 8 + iArrDestination.GetLowerBound(0);
                // factor shifts the source byte so that its first wanted bit lands on the
                // destination bit offset, one byte above the low byte of lData. For source offset
                // 0 and destination offset 3 it is 2^(8+3-0) = 2048, an eleven-bit left shift.
                int factor = (int)Math.Pow(2, (8 + (idestinationBitOffset & 7) - (iSourceBitOffset & 7)));  // factor
                // These two lines build a mask that clears the source bits below the source bit
                // offset. For offset 3 the mask is 0xff - 7 = 0xf8.
                int bitmask = (iSourceBitOffset & 7);                  // calculate bit mask source
                bitmask = 0xff - ((int)Math.Pow(2, bitmask) - 1);                           // init source
                int lData = (iArrSource[isb] & bitmask) * factor;    
                // This mask keeps the destination bits below the destination offset. Those bits
                // are not part of the copy and must survive it. For offset 3 the mask is 7.
                bitmask = (idestinationBitOffset & 7);                  // calculate bit mask destination
                bitmask = (int)Math.Pow(2, bitmask) - 1;                           // init source
                lData = lData | (iArrDestination[idb] & bitmask) * 0x100;
                isb = isb + 1;

                // This branch runs only when the copy fills at least one whole destination byte
                // starting from the destination bit offset. Shorter copies skip it and are
                // finished by the masked write below.
                if (iBitLen + (idestinationBitOffset & 7) > 7)   // destination cache full
                {
                    int iCnt = iBitLen + (iSourceBitOffset & 7) - 9;       // copy bitwise
                    if (-1 < iCnt)                       // more bits to copy
                    {
                        // Each pass writes one full destination byte. Every destination and source
                        // index touched must lie inside the arrays. An index past the end raises
                        // IndexOutOfRangeException, which is turned into FormatError.
                        for (int i = 0; i <= iCnt; i = i + 8)
                        {
                            lData = (lData / 0x100) | (iArrSource[isb] * factor);
                            iArrDestination[idb] = lData & 0xff;
                            isb = isb + 1;
                            idb = idb + 1;
                        }
                    }
                    else // no more bits to copy
                    {
                        lData = (lData / 0x100);
                        iArrDestination[idb] = lData & 0xff;
                        idb = idb + 1;
                        isb = isb + 1;
                    }
                }
                // This writes a trailing partial byte when the copy does not end on a byte
                // boundary. Only the low iBitPos bits of the last destination byte are replaced,
                // and the bits above them are kept.
                if (idb * 8 < iBitLen + idestinationBitOffset)          // put data to destination
                {
                    lData = lData / 256;
                    // Subtraction binds tighter than &, so this is (offset + length) & 7, the bit
                    // where the copy ends inside the last byte.
                    int iBitPos = idestinationBitOffset + iBitLen & 7;    // bit position
                    bitmask = (iBitPos > 0 ? (int)Math.Pow(2, iBitPos) - 1 : 255);    // calculate bit mask
                    if (isb * 8 < iBitLen + iSourceBitOffset)
                        lData = lData | (iArrSource[isb] * factor);
                    iArrDestination[idb] = iArrDestination[idb] & ~bitmask;
                    iArrDestination[idb] = iArrDestination[idb] | (lData & bitmask);
                }
                return GeneralCodes.OK;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (IndexOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return GeneralCodes.FormatError;
            }
        }

        /// <summary>
        /// Uses to convert string to PCA
        /// </summary>
        /// <param name="sData"></param>
        /// <returns>byte array</returns>
        public static byte[] ConvertStringToPCA(String sData)
        {
            try
            {
                // Three extra bytes are allocated so that a full group of four 6-bit characters
                // always exists when the loop reads position i2 + 3.
                byte[] bData = new byte[sData.Length + 3];                  // double value + pad to 4n

                // inital filling with destination
                String sTemp = sData + " " + " " + " ";                     // hack string 1n+3

                for (int i = 0; i < sTemp.Length; i++)                         // init destination
                {
                    char chrValue = Convert.ToChar(sTemp[i]); // get 6bit destination value
                    // Only characters from ' ' to '_' can be packed, because only their low six
                    // bits are kept. Any other character makes the whole result an empty array.
                    if ('_' < chrValue || ' ' > chrValue)
                        return new byte[] { };
                    bData[i] = Convert.ToByte(chrValue);
                }

                int i1 = 0;                                   // source position
                int i2 = 0, i3, i4;
                // Every four 6-bit values are packed into three bytes, written in place over the
                // front of the same buffer. This is safe because the write position i1 never
                // passes the read position i2. Example: the 24 bits of "ABCD" are the six-bit
                // groups 1, 2, 3, 4 written one after another.
                while (i2 + 3 < bData.Length)                  // convert 4n 6bit to 3n 8bit values
                {
                    i4 = (bData[i2 + 1] & 48) / 16;            // 4'th parameter of source value
                    bData[i1] = Convert.ToByte(((bData[i2] & 63) * 4) + i4);
                    i4 = (bData[i2 + 2] & 60) / 4;            // 4'th parameter of source value
                    bData[i1 + 1] = Convert.ToByte(((bData[i2 + 1] & 15) * 16) + i4);
                    bData[i1 + 2] = Convert.ToByte(((bData[i2 + 2] & 3) * 64) + (bData[i2 + 3] & 63));
                    i1 = i1 + 3;                               // increment destination position
                    i2 = i2 + 4;                               // increment source position
                }

                i1 = 0;
                // This is the number of packed bytes needed for the characters, rounded up. Four
                // characters give (24 + 7) / 8 = 3 bytes and five characters give (30 + 7) / 8 = 4
                // bytes.
                i4 = (sData.Length * 6 + 7) / 8 - 1;                   // bytes = bits / 8 - 1

                byte[] bOctets = new byte[i4 + 1];

                for (i4 = 0; i4 < bOctets.Length; i4++) bOctets[i4] = bData[i4];

                return (bOctets);
            }
            catch (ArgumentException AE)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, AE.Message + "\n" + AE.Source);
                return new byte[] { };
            }
            catch (FormatException FE)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, FE.Message + "\n" + FE.Source);
                return new byte[] { };
            }
            catch (OverflowException OE)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, OE.Message + "\n" + OE.Source);
                return new byte[] { };
            }
        }

       
		/// <summary>
		/// Gets the double variable value from the buffer.
		/// </summary>
		/// <param name="doubleValue">value of the double variable.</param>
		/// <param name="bLH">bytes in high to low order.</param>
		/// <param name="iArrTel">telegram buffer.</param>
        /// <param name="iTelBitPos">telegram bit position.</param>
        /// <returns>Function returns GeneralCodes.</returns>
        public static GeneralCodes DoubleFromTel(ref double doubleValue, bool bLH, ref int[] iArrTel, int iTelBitPos)
        {
            long lVal = 0;
            // Only the byte index is taken from the bit position, so the bit remainder and bLH are
            // not used. Exactly eight bytes from that index must exist, otherwise FormatError is
            // returned. BitConverter interprets them in machine byte order.
            int i2 = iTelBitPos / 8;
            int[] dptrVal = { 0, 0, 0, 0, 0, 0, 0, 0 };
            int cnt = 0;
            for (int i = i2; i < i2 + 8; i++)
            {
                if (!(i > iArrTel.Length - 1 || cnt > dptrVal.Length - 1))
                {
                    dptrVal[cnt] = iArrTel[i];
                }
                else
                    return GeneralCodes.FormatError;
                cnt++;
            }
            byte[] arrDouble = IntArrToByteArr(dptrVal);
            doubleValue = BitConverter.ToDouble(arrDouble, 0);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Gets the value from the response string.
        /// </summary>
        /// <param name="strResponse">response string.</param>
        /// <returns>value as string.</returns>
        private string GetValueFromResponse(string strResponse)
        {
            try
            {
                byte[] arrResponse = StringToByteArray(strResponse);
                if (arrResponse.Length > 8)
                    return Encoding.ASCII.GetString(arrResponse);
                if (arrResponse.Length <= 4)
                    return BitConverter.ToInt32(arrResponse, 0).ToString();
                if (arrResponse.Length <= 8)
                    return BitConverter.ToDouble(arrResponse, 0).ToString();
                return string.Empty;
            }
            catch (Exception ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Converts the string to an ASCII byte array.
        /// </summary>
        /// <param name="str">string value.</param>
        /// <returns>byte array</returns>
        public static byte[] StringToByteArray(string str)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Gets the string from the telegram.
        /// </summary>
        /// <param name="sValue">string value.</param>
        /// <param name="iBitLenChars">maximum number of characters.</param>
        /// <param name="iArrTel">source integer array.</param>
        /// <param name="iTelBitOffset">bit offset in the source array.</param>
        /// <returns>Returns error codes.</returns>
        public static GeneralCodes StringFromTel(ref String sValue, int iBitLenChars, ref int[] iArrTel, int iTelBitOffset)
        {
            // One character is produced per byte, and the byte count is rounded up. For example,
            // 64 bits give 8 characters and 12 bits give 2. The result is assigned only when the
            // copy succeeds.
            int[] asciiChar = new int[(iBitLenChars + 7) / 8];
            GeneralCodes eRetVal = GeneralCodes.FormatError;
            eRetVal = DTGHelper.BitsCopy(iArrTel, iBitLenChars, ref asciiChar, iTelBitOffset, 0);
            if (eRetVal == GeneralCodes.OK)
            {
                StringBuilder data = new StringBuilder();

                foreach (int value in asciiChar)
                    data.Append((Char)value);
                sValue = data.ToString();
            }
            return eRetVal;
        }

        /// <summary>
        /// Stores the string value into the telegram.
        /// </summary>
        /// <param name="sValue">string value.</param>
        /// <param name="iArrTel">telegram buffer.</param>
        /// <param name="iTelBitOffset">bit posistion of the telegram.</param>
        /// <returns>Returns error codes.</returns>
        public static GeneralCodes StringToTel(string sValue, ref int[] iArrTel, int iTelBitOffset)
        {
            GeneralCodes eRetVal = GeneralCodes.FormatError;
            try
            {

                // Each character is copied as its full code value. BitsCopy does not mask it to
                // eight bits, so only characters up to 255 are copied as single bytes.
                int[] iValCode = new int[sValue.Length];
                int iCnt = 0;
                foreach (var cval in sValue)
                {
                    iValCode[iCnt++] = (int)cval;
                }

                // The telegram is given eight bits per character, starting at iTelBitOffset.
                eRetVal = DTGHelper.BitsCopy(iValCode, sValue.Length * 8, ref iArrTel, 0, iTelBitOffset);
            }
            catch (IndexOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.StackTrace);
                return GeneralCodes.FormatError;
            }
            catch (InvalidCastException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.StackTrace);
                return GeneralCodes.FormatError;
            }   
            return eRetVal;
        }

       /// <summary>
        /// Uses to convertASCII string to Long
        /// </summary>
        /// <param name="sVal">value which need to be converted</param>
        /// <param name="lRet">to return converted long</param>
        /// <returns>containg the error code</returns>
        public static GeneralCodes StringToLong(String sVal, ref int lRet)
        {
            GeneralCodes retval;
            int i = 0;
            byte bytOne = 0;
            bool bUppBitSet = false;

            if (string.IsNullOrEmpty(sVal))
                return GeneralCodes.FormatError;

            try
            {
                retval = GeneralCodes.InvalidPar;  // set return to error
                // A plain decimal parse in the current culture is tried first. The hex and binary
                // forms are only tried when it fails.
                if (int.TryParse(sVal, out lRet))
                {
                    retval = GeneralCodes.OK;
                    return retval;
                }
                else
                {
                    sVal = sVal.Trim();             // remove white spaces at left / right
                    i = sVal.IndexOf('\0', 0);        // search for null character
                    if (0 < i)
                    {
                        sVal = sVal.Substring(0, i);
                    }
                    if (2 < sVal.Length)            // simple test
                    {
                        i = sVal.IndexOf(HEXPREFIX, 0);
                        if (0 == i)                     // try parse hex value
                        {
                            sVal = sVal.Remove(0, 2);    // try parse hex value
                            if (int.TryParse(sVal, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out lRet))
                                retval = GeneralCodes.OK;
                            return retval;
                        }
                        else                             // try parse bin value
                        {
                            i = sVal.IndexOf(BINPREFIX, 0);
                            if (0 == i)
                            {
                                // A length of at most 34 means "0b" plus at most 32 binary digits.
                                // Only "0" and "1" are accepted; any other digit throws
                                // ArithmeticException or FormatException, returned as InvalidPar.
                                if (35 > sVal.Length) // test 34 chars without prefix
                                {
                                    if (byte.TryParse(sVal.Substring(2, 1), out bytOne))
                                    {
                                        if (bytOne > 1)
                                        {
                                            throw new ArithmeticException("Error byt is greater than 1");
                                        }
                                        // A leading 1 in a full 32-digit value is treated as the
                                        // sign bit. The remaining 31 digits are shifted in from
                                        // index 4, and bit 31 is ORed back in at the end. This
                                        // avoids overflow in lRet * 2.
                                        bUppBitSet = ((1 == bytOne) && (33 < sVal.Length));     // signed only
                                        i = (bUppBitSet ? 4 : 3);      // start value
                                        lRet = 0;
                                        while (i <= sVal.Length)
                                        {
                                            bytOne = Convert.ToByte(sVal.Substring(i - 1, 1), CultureInfo.CurrentCulture);
                                            if (bytOne > 1)
                                            {
                                                throw new ArithmeticException("Error byt is greater than 1");
                                            }
                                            lRet = (lRet * 2) | bytOne;
                                            i++;
                                        }
                                        if (bUppBitSet)
                                        {
                                            lRet = lRet | unchecked((int)0x80000000);
                                        }
                                        retval = GeneralCodes.OK;
                                        return retval;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Warning, ex.Message + "\t" + ex.Source);
                retval = GeneralCodes.InvalidPar;
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Warning, ex.Message + "\t" + ex.Source);
                retval = GeneralCodes.InvalidPar;
            }
            catch (IndexOutOfRangeException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Warning, ex.Message + "\t" + ex.Source);
                retval = GeneralCodes.InvalidPar;
            }
            catch (ArithmeticException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Warning, ex.Message + "\t" + ex.Source);
                retval = GeneralCodes.InvalidPar;
            }
            catch (FormatException ex)
            {
                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Warning, ex.Message + "\t" + ex.Source);
                retval = GeneralCodes.InvalidPar;
            }

            return retval;
        }

        /// <summary>
        /// Uses to convert long to Binary String
        /// </summary>
        /// <param name="iVal"> value which need to convert</param>
        /// <returns>converted binary string value</returns>
        public static string FncLongToBinString(int iVal)
        {
            return Convert.ToString(iVal, 2);
        }

        /// <summary>
        /// Uses to convert octets to float
        /// </summary>
        /// <param name="sng">value of float</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="octets"> bytes array </param>
        /// <param name="bytPos">byte position</param>
        /// <returns>GeneralCodes</returns>
        public static GeneralCodes FncFloatFromOctets(ref float sng, bool bLH, byte[] octets, int bytPos)
        {
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Uses to convert float to Octets
        /// </summary>
        /// <param name="sng">value of float</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="octets">set to value for octets</param>
        /// <param name="bytPos"> Byte Position</param>
        /// <returns>GeneralCodes</returns>
        public static GeneralCodes FncFloatToOctets(Single sng, bool bLH, byte[] octets, int bytPos)
        {
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Uses to convert octets to Long
        /// </summary>
        /// <param name="lVal">value of Long</param>
        /// <param name="lBitLen"> number bits</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="octets">bytes array</param>
        /// <param name="telBitOffset"> bit position</param>
        /// <returns>GeneralCodes</returns>
        public static GeneralCodes LongFromOctets(ref int lVal, byte lBitLen, bool bLH, byte[] octets, int telBitOffset)
        {
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Uses to get float from telegram
        /// </summary>
        /// <param name="fltValue">value of float</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="iArrTel">bytes array</param>
        /// <param name="iTelBitPos">bit position</param>
        /// <returns>byte array</returns>
        public static GeneralCodes FloatFromTel(ref float fltValue, bool bLH, ref int[] iArrTel, int iTelBitPos)
        {
            // getting float value from telegram;
            long iTlong = 0;
            GeneralCodes iOk = LongFromTel(ref iTlong, DTGHelper.FLOAT_BIT_SIZE, bLH, ref iArrTel, iTelBitPos);
			if (iOk == GeneralCodes.OK)
			{
                // iTlong holds the 32-bit pattern in its low four bytes. BitConverter.GetBytes on
                // a long gives machine-order bytes, so on a little-endian machine the first four
                // bytes are exactly the float bits.
                fltValue = BitConverter.ToSingle(BitConverter.GetBytes(iTlong), 0);
            }
            return iOk;
        }

        /// <summary>
        /// Uses to get long from telegram
        /// </summary>
        /// <param name="lVal">value of long</param>
        /// <param name="iBitLen">bit length</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="iArrTel">bytes array</param>
        /// <param name="iTelBitPos">bit position</param>
        /// <returns>byte array</returns>
        public static GeneralCodes LongFromTel(ref long lVal, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
        {
            // getting long value from telegram
            int[] iStr = new int[4];
            GeneralCodes eRetVal = GeneralCodes.OK;
            if (bLH)
            {
                eRetVal = DTGHelper.BitsCopy(iArrTel, iBitLen, ref iStr, iTelBitOffset, 0);
                // With bLH the buffer is read least significant byte first. Bit 31 is ORed in as
                // 0x80000000 on a long, so the result is the unsigned 32-bit pattern from 0 to
                // 4294967295 and is never negative.
                lVal = iStr[0] | (iStr[1] * 0x100) | (iStr[2] * 0x10000) | ((iStr[3] & 0x7f) * 0x1000000);
                if ((iStr[3] & 0x80) > 0) lVal = lVal | 0x80000000;			// set with msb
            }
            else                                                     // from msb to lsb
            {
                // Subtraction binds tighter than &, so this is (32 - iBitLen) rounded down to a
                // multiple of 8. It is the bit offset in the big-endian 4-byte buffer where the
                // value starts, which right-aligns it. For iBitLen 12 the offset is 20 & -8 = 16.
                lVal = 32 - iBitLen & -8;                            // offset to destination pointer
                int iLow = iBitLen & 7;
                // When the length is not a whole number of bytes and exceeds one partial byte, the
                // whole bytes are copied first from one byte further into the telegram. Only the
                // residual bits are then copied from the start. For iBitLen 12 the residual is 4:
                // eight bits go from tel offset + 8 to buffer bit 24, then four bits go from tel
                // offset to buffer bit 16.
                if ((iLow > 0) && (iLow < iBitLen))
                {
                    eRetVal = DTGHelper.BitsCopy(iArrTel, iBitLen - iLow, ref iStr, iTelBitOffset + 8, (int)(lVal + 8));      // write upper 24 bits
                    iBitLen = iLow;                              // remaining bits
                }
                eRetVal = DTGHelper.BitsCopy(iArrTel, iBitLen, ref iStr, iTelBitOffset, (int)lVal);
                // The four buffer bytes are combined most significant first. The result is the
                // same unsigned 32-bit pattern as in the bLH branch.
                lVal = iStr[3] | (iStr[2] * 0x100) | (iStr[1] * 0x10000) | ((iStr[0] & 0x7f) * 0x1000000);
                if ((iStr[0] & 0x80) > 0) lVal = lVal | 0x80000000;			// set with msb
            }
            return eRetVal;
        }

        /// <summary>
        /// Uses to set long in telegram
        /// </summary>
        /// <param name="iValue">value of long</param>
        /// <param name="iBitLen">bit length</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="iArrTel">bytes array</param>
        /// <param name="iTelBitPos">bit position</param>
        /// <returns>byte array</returns>
        public static GeneralCodes LongToTel(int iValue, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
        {
            int[] iStr = new int[4];
            GeneralCodes eRetVal = GeneralCodes.OK;

            // set long value in telegram;
            if (bLH)
            {
                // A negative value is split into a separate top bit plus a masked value. Dividing
                // a negative int would not give the right byte values. For -1 this gives byte 3 =
                // 128 | 0x7f = 0xff and the other bytes 0xff.
                if (iValue < 0) { iStr[3] = 128; iValue &= MAX_INT32; }          // msb on
                iStr[3] = iStr[3] | (iValue / 0x1000000);
                iStr[2] = (iValue / 0x10000) & 0xff;
                iStr[1] = (iValue / 0x100) & 0xff;
                iStr[0] = iValue & 0xff;
                eRetVal = DTGHelper.BitsCopy(iStr, iBitLen, ref iArrTel, 0, iTelBitOffset); // write to destination with offset
            }
            else                                                     // from msb to lsb
            {
                if (iValue < 0) { iStr[0] = 128; iValue &= MAX_INT32; }          // msb on
                iStr[0] = iStr[0] | (iValue / 0x1000000);
                iStr[1] = (iValue / 0x10000) & 0xff;
                iStr[2] = (iValue / 0x100) & 0xff;
                iStr[3] = iValue & 0xff;
                // The residual and offset steps mirror LongFromTel, so a value written here with
                // the same iBitLen, bLH and offset reads back the same there.
                int iPos = iBitLen & 7;       // residual bits 0 - 7
                // This is (32 - iBitLen) & -8 because of operator precedence. From here on iValue
                // holds a bit offset into iStr, no longer the value.
                iValue = 32 - iBitLen & -8;  // top bit position  0 - 31
                if ((0 < iPos) && (iPos < iBitLen))
                {
                    eRetVal = DTGHelper.BitsCopy(iStr, iBitLen - iPos, ref iArrTel, iValue + 8, iTelBitOffset + 8);      // write upper 24 bits
                    iBitLen = iPos;                                    // remaining bits
                }
                eRetVal = DTGHelper.BitsCopy(iStr, iBitLen, ref iArrTel, iValue, iTelBitOffset);
            }
            return eRetVal;
        }



        /// <summary>
        /// Uses to set double in telegram 
        /// </summary>
        /// <param name="lValue">value of double</param>
        /// <param name="iBitLen">bit length</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="iArrTel">bytes array</param>
        /// <param name="iTelBitPos">bit position</param>
        /// <returns>byte array</returns>
        public static GeneralCodes DoubleToTel(long lValue, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
        {
            int[] iStr = new int[8];
            long lData = Convert.ToInt64(lValue);
            GeneralCodes eRetVal = GeneralCodes.OK;
            // set double value in telegram;
            if (bLH)
            {
                // This is the same negative split as in LongToTel, applied to eight bytes.
                // long.MaxValue clears the sign bit so that the divisions below stay non-negative.
                if (lData < 0) { iStr[7] = 128; lData &= long.MaxValue; }        // msb on

                iStr[7] = iStr[7] | (int)(lData / 0x100000000000000);
                iStr[6] = ((int)(lData / 0x1000000000000) & 0xff);
                iStr[5] = ((int)(lData / 0x10000000000) & 0xff);
                iStr[4] = ((int)(lData / 0x100000000) & 0xff);
                iStr[3] = ((int)(lData / 0x1000000) & 0xff);
                iStr[2] = ((int)(lData / 0x10000) & 0xff);
                iStr[1] = ((int)(lData / 0x100) & 0xff);
                iStr[0] = (int)(lData & 0xff);

                eRetVal = DTGHelper.BitsCopy(iStr, iBitLen, ref iArrTel, 0, iTelBitOffset); // write to destination with offset
            }
            else                                                     // from msb to lsb
            {
                if (lData < 0) { iStr[0] = 128; lData &= long.MaxValue; }          // msb on

                iStr[0] = iStr[0] | (int)(lData / 0x100000000000000);
                iStr[1] = ((int)(lData / 0x1000000000000) & 0xff);
                iStr[2] = ((int)(lData / 0x10000000000) & 0xff);
                iStr[3] = ((int)(lData / 0x100000000) & 0xff);
                iStr[4] = ((int)(lData / 0x1000000) & 0xff);
                iStr[5] = ((int)(lData / 0x10000) & 0xff);
                iStr[6] = ((int)(lData / 0x100) & 0xff);
                iStr[7] = ((int)(lData & 0xff));
                // The big-endian branch works in 16-bit units: the residual is iBitLen & 15 and
                // the start offset is rounded down to a multiple of 16.
                int iPos = iBitLen & 15;       // residual bits 
                // This is (64 - iBitLen) & -16 because of precedence, and lData now holds a bit
                // offset.
                lData = 64 - iBitLen & -16;      // top bit position  0 - 31
                if ((0 < iPos) && (iPos < iBitLen))
                {
                    eRetVal = DTGHelper.BitsCopy(iStr, iBitLen - iPos, ref iArrTel, (int)(lData + 8), iTelBitOffset + 8);      // write upper 24 bits
                    iBitLen = iPos;                                    // remaining bits
                }
                eRetVal = DTGHelper.BitsCopy(iStr, iBitLen, ref iArrTel, (int)lData, iTelBitOffset);
            }
            return eRetVal;
        }

        /// <summary>
        /// Uses to set double in telegram 
        /// </summary>
        /// <param name="lValue">value of double</param>
        /// <param name="iBitLen">bit length</param>
        /// <param name="bLH">Last Significant bit</param>
        /// <param name="iArrTel">bytes array</param>
        /// <param name="iTelBitPos">bit position</param>
        /// <returns>byte array</returns>
        public static GeneralCodes DoubleToTel2(long dblValue, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
        {
            // BitConverter.GetBytes gives the eight bytes of the long in machine order. They are
            // stored at byte index iTelBitOffset / 8. The bit remainder, iBitLen and bLH do not
            // affect the result.
            byte[] btArrDouble = BitConverter.GetBytes(dblValue);
            int[] btArrIntDouble = ByteArrToIntArr(btArrDouble);

            // set double value in telegram;
            long lData = 0;
            int i2 = iTelBitOffset / 8;
            int cnt = 0;
            for (int i = i2; i < i2 + 8; i++)
            {
                // Convert telData into var iArrTel at position iTelBitPos
                if (!(cnt > btArrIntDouble.Length - 1 || i > iArrTel.Length - 1))
                {
                    iArrTel[i] = btArrIntDouble[cnt];
                }
                else
                    return GeneralCodes.FormatError;
                cnt++;
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Convert Hart Date to BasicDate
        /// </summary>
        /// <param name="bytArrValue"></param>
        /// <param name="bDataBase"></param>
        /// <param name="objCulture"></param>
        /// <returns></returns>
        public static string HartDateToBasicDate(byte[] bytArrValue, bool bDataBase, CultureInfo objCulture)
        {
            // convert data from Hart date to basic date format
            // sDataBase = true -> data base  format otherwise date format
            string sRetVal = string.Empty;
            DateTime dtVal = new DateTime();
            string dtFormat = string.Empty;
            bool boolFlag = false;
            try
            {
                // Only a 3-byte value is converted. Any other length gives an empty string.
                if (3 == bytArrValue.Length)
                {
                    // The first byte is read as the year offset from 1900 and the other two as
                    // month and day. For example, bytes 124, 3, 5 give 2024/3/5. The parse uses
                    // objTempUsCulture so that the order is not taken from the user's culture.
                    sRetVal = Convert.ToString(bytArrValue[(0)] + 1900) + "/" + bytArrValue[1].ToString() + "/" + bytArrValue[2].ToString();
                    if (DateTime.TryParse(sRetVal, objTempUsCulture, DateTimeStyles.None, out dtVal))
                        boolFlag = true;
                    else
                    {
                        // If that parse fails, the order is tried again with the year in the last
                        // byte and the month and day in the first two.
                        sRetVal = Convert.ToString(bytArrValue[(2)] + 1900) + "/" + bytArrValue[0].ToString() + "/" + bytArrValue[1].ToString();
                        if (DateTime.TryParse(sRetVal, objTempUsCulture, DateTimeStyles.None, out dtVal))
                            boolFlag = true;
                    }

                    if (boolFlag)
                    {
                        if (bDataBase)
                        {
                            // The database form uses English month names whatever the culture, for
                            // example "2024 Mar 5".
                            dtFormat = dtVal.Year + " " + arrMonths[dtVal.Month - 1] + " " + dtVal.Day;
                        }
                        else
                        {
                            if (objCulture != null && (Thread.CurrentThread.CurrentCulture != objCulture))
                            {
                                // The thread culture is switched only for this format call and
                                // restored afterwards. An exception between the switch and the
                                // restore would leave the thread on objCulture.
                                CultureInfo OldInfo = Thread.CurrentThread.CurrentCulture;
                                Thread.CurrentThread.CurrentCulture = objCulture;
                                dtFormat = dtVal.ToString("yyyy'-'MM'-'dd");
                                Thread.CurrentThread.CurrentCulture = OldInfo;
                            }
                            else
                            {
                                dtFormat = dtVal.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
                            }
                            
                        }
                    }
                    else
                    {
                        // A value that cannot be parsed in either order gives this fixed fallback
                        // text.
                        dtFormat = "1900 01 01";
                    }
                }
            }
            catch (ArgumentException ex)
            {

                objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Error, ex.Message + "\n" + ex.Source);
                return dtFormat;
            }

            return dtFormat;
        }

        /// <summary>
        /// Converts PCA string to string
        /// </summary>
        /// <param name="bytAr"></param>
        /// <returns>converted data</returns>
        public static string ConvertPCAToString(byte[] bytAr)
        {
            String stream = string.Empty;
            string retval = string.Empty;        // set return value to success

            int i = 0;
            int i1 = 0, i2 = 0;

            byte[] octets1 = new byte[4];
            int iLen = bytAr.Length;
            // Two extra zero bytes let the last group read i + 1 and i + 2 even when the input
            // length is not a multiple of three.
            byte[] iArr = new byte[iLen + 2];       // set some blanks at end
            try
            {
                i = bytAr.GetLowerBound(0);
                i2 = bytAr.GetUpperBound(0) - i + 1;    // set return length to double
                bytAr.CopyTo(iArr, 0);             // copy array
                // start conversion 
                while (i + 2 <= iArr.GetUpperBound(0))
                {
                    // Every three bytes are unpacked into four 6-bit values. This is the inverse
                    // of the packing in ConvertStringToPCA.
                    octets1[0] = Convert.ToByte(iArr[i] / 4);
                    octets1[1] = Convert.ToByte(((iArr[i] & 3) * 16) + (iArr[i + 1] / 16));
                    octets1[2] = Convert.ToByte(((iArr[i + 1] & 15) * 4) + (iArr[i + 2] / 64));
                    octets1[3] = Convert.ToByte(iArr[i + 2] & 63);

                    for (i1 = 0; i1 <= 3; i1++)
                    {
                        // Six-bit values 0 to 31 are raised into the range 64 to 95, and values 32
                        // to 63 stay as they are. Every output character therefore falls between '
                        // ' and '_', the same range ConvertStringToPCA accepts.
                        if (octets1[i1] < 32)                       // HARD conversion for <32 to >32
                        {                                       // usually done by sendPARAM
                            octets1[i1] = Convert.ToByte(octets1[i1] | 64);
                        }
                    }
                    StringBuilder data = new StringBuilder(stream);

                    foreach (Byte value in octets1)
                        data.Append((Char)value);
                    stream = data.ToString();
                    i += 3;
                }
                // The text is cut to length * 8 / 6 characters so that padding groups are dropped.
                // Three bytes give 4 characters and four bytes give 5. Any exception makes the
                // method return null rather than an empty string.
                retval = stream.Substring(0, (i2 * 8 / 6));
                return retval; 
            }
            catch (Exception )
            {                    
                return null;
            }
        }

       		
		/// <summary>
		/// Gets the float variable value from the buffer.
		/// </summary>
		/// <param name="fltValue">value of the float variable.</param>
		/// <param name="bLH">bytes in high to low order.</param>
		/// <param name="iArrTel">telegram buffer.</param>
        /// <param name="iTelBitPos">telegram bit position.</param>
        /// <returns>Function returns error value.</returns>
        public static GeneralCodes FloatToTel(float fltValue, bool bLH, ref int[] iArrTel, int iTelBitPos)
        {
            int lVal = (BitConverter.ToInt32(BitConverter.GetBytes(fltValue), 0));
            return DTGHelper.LongToTel(lVal, FLOAT_BIT_SIZE, bLH, ref iArrTel, iTelBitPos);
        }



        /// <summary>
        /// converts the VB STRING  to C# string.
        /// </summary>
        /// <param name="cstring"> C# String</param>
        /// <returns>VB String</returns>
        public static string ConvertCStringToVBString(String cstring)
        {
            if (string.IsNullOrEmpty(cstring))
                return string.Empty;

            // NUL padding is removed from both ends only, so a NUL in the middle is kept.
            cstring = cstring.Trim('\0');

            return cstring;
        }

        /// <summary>
        /// Returns the given file name as it is.
        /// </summary>
        /// <param name="fname"></param>
        /// <returns></returns>
        public static string FncConvertFName(string fname)
        {
            return fname;
        }

        /// <summary>
        /// used to get the position in the enumeration from the enumeration value.
        /// </summary>
        /// <param name="sEnm"></param>
        /// <param name="ddm"></param>
        /// <param name="iVal"></param>
        /// <returns></returns>
        public static int FncEnumPosFromVal(string sEnm, IDDManager ddm, int iVal)
        {
            int iRet = 0;
            int iCVal = 0;

            bool bExit = false;

            while (bExit == false)
            {
                iCVal = FncEnumValFromPos(sEnm, ddm, iRet);

                // The scan stops at the first position whose value equals iVal, or when
                // FncEnumValFromPos returns -1. Positions follow the key order of the dictionary
                // returned by GetEnumerationData.
                if (iCVal == -1 || iCVal == iVal)
                {
                    bExit = true;
                }
                else
                {
                    iRet = iRet + 1;
                }
            }

            if (iCVal == -1)
            {
                return -1;
            }
            else
            {
                return iRet;
            }
        }

        /// <summary>
        /// Uses to get the  value from an enumeration string with position
        /// </summary>
        /// <param name="sEnm"></param>
        /// <param name="ddm"></param>
        /// <param name="iPos"></param>
        /// <returns></returns>
        public static int FncEnumValFromPos(string sEnm, IDDManager ddm, int iPos)
        {
            string sEnmString = string.Empty;
            Dictionary<int, string> enm_def = null;
            GeneralCodes eRetVal = ddm.GetEnumerationData(sEnm, out sEnmString, out enm_def);
            if (eRetVal == GeneralCodes.OK)
            {
                // Positions index the keys in dictionary enumeration order. A position past
                // Count - 1 returns -1, as does a failed lookup; FncEnumPosFromVal stops at -1.
                int[] enmStrVal = new int[enm_def.Keys.Count];
                enm_def.Keys.CopyTo(enmStrVal, 0);

                return (iPos < enmStrVal.Length ? enmStrVal[iPos] : -1);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Uses to get the String value from an enumeration string with position
        /// </summary>
        /// <param name="sEnm"></param>
        /// <param name="ddm"></param>
        /// <param name="iPos"></param>
        /// <returns></returns>
        public static string FncEnumValStringFromPos(string sEnm, IDDManager ddm, int iPos)
        {
            string sEnmString = string.Empty;
            Dictionary<int, string> enm_def = null;

            GeneralCodes eRetVal = ddm.GetEnumerationData(sEnm, out sEnmString, out enm_def);

            if (eRetVal == GeneralCodes.OK)
            {
                // Positions here index the values in the same enumeration order as in
                // FncEnumValFromPos, so the same position gives the matching key and text.
                string[] enmStrVal = new string[enm_def.Keys.Count];
                enm_def.Values.CopyTo(enmStrVal, 0);

                return (enmStrVal[iPos]);
            }
            else
            {
                return string.Empty;
            }
        }

        public static string FncStringValFromEnmString(ref string sEnm, long lSearch)
        {
            if (string.IsNullOrEmpty(sEnm)) return string.Empty;

            int k = 0;
            // Each entry is stored as "<key in lowercase hex>\n<text>\0", the layout that
            // FncEnumFromDdm2String produces. For example, key 26 is searched as "1a\n". The text
            // runs up to the next NUL. If no entry is found, the result is null.
            string sSearch = Convert.ToString(lSearch, 16) + "\n";
            int i = sEnm.IndexOf(sSearch, 0);
            if (i >= 0)
            {
                i = i + sSearch.Length;
                k = sEnm.IndexOf("\0", i);
            }

            if (k > 0)
            {
                return sEnm.Substring(i, k - i);
            }
            else
            {
                return null;
            }

        }

        public static string FncEnumFromDdm2String(string enumName, IDDManager ddm)
        {
            Dictionary<int, string> enmDefn = null;
            string sEnmString = string.Empty;

            if (ddm.GetEnumerationData(enumName, out sEnmString, out enmDefn) == GeneralCodes.OK)
            {

                StringBuilder data = new StringBuilder();

                Dictionary<int, string>.Enumerator enmDefnEnumerator = enmDefn.GetEnumerator();
                while (enmDefnEnumerator.MoveNext())
                {
                    // Each entry is written as the key in hex, a newline, the text and a NUL. The
                    // whole string starts with a NUL, so an empty enumeration gives an empty
                    // string.
                    data.Append(Convert.ToString(enmDefnEnumerator.Current.Key, 16) + "\n" + enmDefnEnumerator.Current.Value + '\0');
                }

                sEnmString = data.ToString();
                if (sEnmString.Length > 0)
                {
                    return '\0' + sEnmString;
                }
            }

            return string.Empty;
        }

        public static string GetHelpFileName(IDDManager ddm)
        {
            string FileName = string.Empty;
            ddm.GetGeneralFilename("HelpFile", out FileName);
            return FileName;
        }
        /// <summary>
        /// Convert a string value to the culture specific numberic value
        /// </summary>
        /// <param name="requiredCulture">Specify the culture to convert</param>
        /// <param name="sValue">String value to convert</param>
        /// <param name="precision">For double datatype, give the number of digits required after the decimal point.
        /// Pass 0 for Int32 datatype or if you don't require a precision to be applied</param> 
        /// <returns>Converted string in culture specific numeric value</returns> 
        public static string ConvertToCultureSpecificNumericValue(CultureInfo requiredCulture, string sValue, int precision)
        {
            if (requiredCulture == null) return null;
            if (string.IsNullOrEmpty(sValue)) return null;

            NumberFormatInfo numFormatInfo = requiredCulture.NumberFormat;

            try
            {
                double dValue;

                // A parse failure returns the input unchanged rather than null. Null is returned
                // only for a null culture or an empty input.
                if (double.TryParse(sValue, NumberStyles.Any, numFormatInfo, out dValue))
                {
                    if (double.IsNaN(dValue))
                        return "-/-";
                    else
                        if (precision > 0)
                        {
                            // The format follows the input. Without an exponent, precision is the
                            // number of decimals, so "3.14159" with 2 gives "3.14". With an
                            // exponent, precision + 1 significant digits are used, so "1.2345E3"
                            // with 2 gives G3.
                            int exp = sValue.ToUpper(CultureInfo.CurrentCulture).IndexOf('E');
                            string checkstr = "";
                            if (exp < 0)
                            {//This is F format
                                checkstr = "F" + precision;
                                checkstr = dValue.ToString(checkstr, numFormatInfo);
                            }
                            else
                            {//This is E format
                                exp = precision + 1;
                                checkstr = "G" + exp;
                                checkstr = dValue.ToString(checkstr, numFormatInfo);
                            }
                            sValue = checkstr;
                        }
                        else
                        {
                            string checkstr = dValue.ToString(numFormatInfo);
                            sValue = checkstr;
                        }
                }
            }
            catch (NullReferenceException)
            {/*Used to catch a null reference error gracefully*/ }
            catch (IndexOutOfRangeException)
            {/*Used to catch a Index out of range exception error gracefully*/ }
            catch (InvalidCastException)
            {/*This function is used to catch an Invalid cast exception error gracefully*/ }
            return sValue;
        }

        /// <summary>
        /// Gets the culture info of the operating system.
        /// </summary>
        /// <remarks> To get the list of culture in system
        /// "CultureInfo.GetCultures(CultureTypes.AllCultures)"
        /// </remarks>
        /// <returns>Culture information of the system</returns>
        /// <exception cref="InvalidOperationException">A registry operation failed.</exception>
        /// <exception cref="Win32Exception">A registry operation failed.</exception>
		public static CultureInfo FetchOSCultureInfo()
		{
			string locVal = (Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\International", "Locale", string.Empty ).ToString());
            // The registry Locale value is parsed as a hexadecimal culture identifier. A missing
            // value makes the text empty, and int.Parse then throws FormatException.
            int cIso = int.Parse(locVal, NumberStyles.HexNumber, CultureInfo.CurrentCulture);
            CultureInfo ciString = new CultureInfo(cIso);

            return ciString;
        }

        /// <summary>
        /// Convert a string value to the culture specific numberic value
        /// </summary>
        /// <param name="strValue">String value to convert</param>
        /// <param name="ciRequiredCulture">Specify the culture to convert</param>
        /// <param name="IsOutputvariable">True- Output variable, False- Local variable</param>
        /// <returns>Converted string in culture specific numeric value</returns> 
        /// <remarks>This method parses the input if the input string is not null/emptyString
        /// else appends a hypen and return the same to the caller.
        /// As the cast on a NULL value will throw an exception.
        /// </remarks>
        /// <exception cref="System.NullReferenceException">Input string is set to null</exception>
		public static string FormatCyclicValue(String strValue, CultureInfo ciRequiredCulture, bool IsOutputvariable)
		{
			double dblVal;
			// A null culture throws NullReferenceException here, before any parse.
			NumberFormatInfo numFormatInfo = ciRequiredCulture.NumberFormat;

			if (double.TryParse(strValue, NumberStyles.Any, ciRequiredCulture.NumberFormat, out dblVal))
			{
				double dblAbsValue = Math.Abs(dblVal);
                
				if (IsOutputvariable)	//Check whether the value is output or local variable
				{
					// Output variables always use two integer digits and three decimals, whatever
					// their size. For example, 5.5 becomes "05.500".
					strValue = dblVal.ToString("00.000", ciRequiredCulture.NumberFormat);
					return strValue;
				}

				// The ranges aim at about five significant digits. For example, 123.456 becomes
				// "123.46" and 12.3456 becomes "12.346". The exponent test comes first, so 0.0001
				// and 10000 exactly are both shown as "1.00E-04" and "1.00E+04".
				if (dblAbsValue == 0)
					strValue = dblVal.ToString("0.0000", numFormatInfo);
				else if (dblAbsValue >= 10000 || dblAbsValue <= 0.0001)
					strValue = dblVal.ToString("0.00E+00", numFormatInfo);
				else if (dblAbsValue < 10)
					strValue = dblVal.ToString("0.0000", numFormatInfo);
				else if (dblAbsValue < 100)
					strValue = dblVal.ToString("00.000", numFormatInfo);
				else if (dblAbsValue < 1000)
					strValue = dblVal.ToString("000.00", numFormatInfo);
				else if (dblAbsValue < 10000)
					strValue = dblVal.ToString("0000.0", numFormatInfo);
				return strValue;
			}
			else
				return "-/-";
		}

        /// <summary>
        /// Convert a string value to the culture specific numeric value
        /// </summary>
        /// <param name="requiredCulture">Specify the culture to convert</param>
        /// <param name="sValue">String value to convert</param>
        /// <param name="precision">For double datatype, give the number of digits required after the decimal point.
        /// Pass 0 for Int32 datatype or if you don't require a precision to be applied</param> 
        /// <returns>Converted string in culture specific numeric value</returns> 
        public static string ConvertToCultureSpecificNumericValue_Internal(CultureInfo requiredCulture, string sValue, int precision)
        {
            if (requiredCulture == null) return string.Empty;
            if (string.IsNullOrEmpty(sValue)) return string.Empty;

            System.Globalization.NumberFormatInfo numFormatInfo = requiredCulture.NumberFormat;

            try
            {
                double dValue = -1;
                CultureInfo requiresCultFormat = requiredCulture;   //assume that client passes valid info

                // Convert.ToString on a string returns it as it is, and the culture argument has
                // no effect. The parse and format below still use the required culture.
                sValue = Convert.ToString(sValue, requiresCultFormat.NumberFormat);
                if (double.TryParse(sValue, NumberStyles.Any, requiresCultFormat.NumberFormat, out dValue))   //possible to convert to double value...
                {
                    if (precision > 0)
                    {
                        int exp = sValue.ToUpper(requiresCultFormat).IndexOf('E');
                        string checkstr = "";
                        if (exp < 0)
                        {//This is F format
                            checkstr = "F" + precision;
                            checkstr = dValue.ToString(checkstr, numFormatInfo);
                        }
                        else
                        {//This is E format
                            exp = precision + 1;
                            checkstr = "G" + exp;
                            checkstr = dValue.ToString(checkstr, numFormatInfo);
                        }
                        sValue = checkstr;
                    }
                    else
                    {
                        string checkstr = dValue.ToString(numFormatInfo);
                        sValue = checkstr;
                    }
                }
            }
            catch (NullReferenceException)
            {/*Used to catch a null reference error gracefully*/ }
            catch (IndexOutOfRangeException)
            {/*Used to catch a Index out of range exception error gracefully*/ }
            catch (InvalidCastException)
            {/*This function is used to catch an Invalid cast exception error gracefully*/ }
            return sValue;
        }
		#endregion Methods

		#region Members
		/// <summary>
        /// string variable to hold the string component name
		/// </summary>
        private static string strComponentName = "DTGHelper";
		 
		/// <summary>
		/// CultureInfo variable
		/// </summary>
		private static CultureInfo objTempUsCulture = new CultureInfo(ushort.Parse("1033", CultureInfo.CurrentCulture.NumberFormat));
		 
		/// <summary>
		/// string array variable to hold 
		/// array of days in a month
		/// </summary>
		private static string[] arrMonths = ENG3MONTH.Split(' ');

        #endregion Members
    }
}

/*
 * Extension methods that convert between plain strings and SecureString in both directions.
 * ToSecureString appends the characters one at a time. ToInsecureString copies the secure contents
 * into an unmanaged BSTR, reads it back as a managed string, then zeroes and frees the BSTR. Both
 * methods pass any failure and their locals to SmartTemplate and rethrow.
 */
using System;
using System.Management.Automation;
using System.Runtime.InteropServices;
using System.Security;

namespace DallaRex.PowerShell
{
    internal static class PSCredentialExtensions
    {
        public static SecureString ToSecureString(this string val)
        {
            SecureString secureString = default;
            char[] array = default;
            int num = default;
            char character = default;

            try
            {
                // A null input throws rather than yielding an empty SecureString, unlike
                // ToInsecureString, which maps null to an empty string. An empty string gives an
                // empty SecureString.
                if (val == null)
                {
                    throw new ArgumentNullException("val");
                }

                // The returned SecureString is left writable, and the caller owns it and its
                // disposal.
                secureString = new SecureString();
                array = val.ToCharArray();
                for (num = 0; num < array.Length; num += 1)
                {
                    character = array[num];
                    secureString.AppendChar(character);
                }

                return secureString;
            }
            catch (Exception x)
            {
                SmartTemplate.ThrowException(x, val, secureString, array, num, character);
                throw;
            }
        }

        public static string ToInsecureString(this SecureString s)
        {
            IntPtr intPtr = default;
            string result = default;
            try
            {
                if (s == null)
                {
                    // A null input becomes an empty string, so a round trip starting from null
                    // does not give null back.
                    return string.Empty;
                }

                // The pointer is set to zero before the inner try so the finally always has a
                // defined value to free.
                intPtr = IntPtr.Zero;
                try
                {
                    intPtr = Marshal.SecureStringToBSTR(s);
                    result = Marshal.PtrToStringBSTR(intPtr);
                }
                finally
                {
                    // Zeroing in finally clears the unmanaged plaintext copy even if reading it
                    // fails; the managed result string still holds the text.
                    Marshal.ZeroFreeBSTR(intPtr);
                }

                return result;
            }
            catch (Exception x)
            {
                SmartTemplate.ThrowException(x, s, intPtr, result);
                throw;
            }
        }
    }
}

/*
 * Converts a string to the member of enum type T with that name, passing any failure and the input
 * to SmartTemplate before rethrowing it.
 */
using System;

namespace DallaRex.PowerShell
{
    public class Enums
    {

        public static T ParseEnum<T>(string value)
        {
            try
            {
                return (T) Enum.Parse(typeof (T), value);
            }
            catch (Exception x) {
                SmartTemplate.ThrowException(x, value);
                throw;
            }

        }
    }
}

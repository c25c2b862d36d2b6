using System;

namespace Automaty.MainModule
{
    public static class ExtEnum
    {
        /// <summary>
        /// Gives the enum value whose name is the given text.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}

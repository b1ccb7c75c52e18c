using System;
using System.ComponentModel;

namespace SelvaRa.Localize
{
    /// <summary>Marks a type whose static Register() the Initializator calls.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NeedRegisterAttribute : Attribute
    {
    }

    public static class TypeUtils
    {
        /// <summary>Converts a value read from the strings file to the property's type.</summary>
        public static object CastType(string value, Type targetType)
        {
            return TypeDescriptor.GetConverter(targetType).ConvertFromInvariantString(value);
        }
    }
}

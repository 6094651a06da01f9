/*
 * Reads a custom license attribute, returning an empty string instead of null when the license,
 * its attribute set or the key is missing.
 */
namespace FenleLio
{
    using System;

    using Portable.Licensing;

    public static class LicenseExtensions
    {
        public static string GetAttribute(this License license, string attributeKey)
        {
            return license?.AdditionalAttributes?.Contains(attributeKey) == true ? license.AdditionalAttributes.Get(attributeKey) : string.Empty;
        }
    }
}

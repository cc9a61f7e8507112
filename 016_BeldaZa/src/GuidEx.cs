/*
 * Returns a new GUID from System.Guid.NewGuid.
 */
using System;

internal static class GuidEx
{
    public static Guid NewGuid()
    {
		return System.Guid.NewGuid();
    }
}

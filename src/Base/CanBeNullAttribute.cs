using System;

namespace GallaTor.Annotations;

/// <summary>
/// Marks a parameter that may be null
/// </summary>
[AttributeUsage(AttributeTargets.Parameter)]
public sealed class CanBeNullAttribute : Attribute
{
}

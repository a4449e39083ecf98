/*
 * Declares an internal attribute with two boolean fields, AllMembers and Conditional. It can be
 * placed at most once on a class, struct, enum, constructor, method, property, field, event,
 * interface or delegate, and it is hidden from editors and coverage.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace ZenmeLin.ApiClientRefitInternalGenerated;

[ExcludeFromCodeCoverage]
[EditorBrowsable(EditorBrowsableState.Never)]
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false)]
internal sealed class PreserveAttribute : Attribute
{
    public bool AllMembers;
    public bool Conditional;
}

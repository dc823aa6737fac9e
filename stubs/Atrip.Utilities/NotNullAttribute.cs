/*
 * Stand-in for the Atrip.Utilities code analysis attribute, written from the program's calls:
 * marks a parameter that must not be null.
 */
namespace Atrip.Utilities
{
	using System;

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.ReturnValue)]
	public sealed class NotNullAttribute : Attribute
	{
	}
}

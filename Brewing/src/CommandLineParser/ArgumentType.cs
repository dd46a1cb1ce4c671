/*
 * Flag values saying whether a command-line argument is required, repeatable or unique.
 */
using System;

namespace Brewing.CommandLineParser
{
	[Flags]
	public enum ArgumentType
	{
		Required = 1,
		Unique = 2,
		Multiple = 4,
		AtMostOnce = 0,
		LastOccurenceWins = 4,
		MultipleUnique = Multiple | Unique,
	}
}

/*
 * Callback signature that takes one error message string and returns nothing.
 */
namespace Brewing.CommandLineParser
{
	public delegate void ErrorReporter(string message);
}

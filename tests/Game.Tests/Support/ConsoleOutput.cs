using System;
using System.IO;

static class ConsoleOutput
{
	/// <summary>
	/// What the action writes to the console, which then writes where it did before.
	/// </summary>
	public static string Of(Action action)
	{
		var before = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(before);
		}
		return output.ToString();
	}
}

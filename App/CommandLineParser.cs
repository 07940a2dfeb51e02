/*
 * Splits a semicolon-separated line into fields with a table-driven state machine. SplitArguments
 * classes each character with GetCharClass and steps through the table, and ApplyTransition then
 * appends, emits or clears. Malformed quoting leaves an empty list.
 */
using System.Collections;
using System.Text;

internal static class CommandLineParser
{
	public static ArrayList SplitArguments(string commandLine)
	{
		if (commandLine == null)
		{
			return new ArrayList();
		}

		// Rows are states and columns are the character classes, with 3 for end of input; state 6
		// is the error state and never left. Example: a;"b""c" yields a and b"c, since a doubled
		// quote keeps one quote.
		int[][] transitions = new int[][]
		{
	new int[]
	{
		2,
		0,
		1,
		5
	},
	new int[]
	{
		6,
		0,
		1,
		5
	},
	new int[]
	{
		4,
		3,
		3,
		6
	},
	new int[]
	{
		4,
		3,
		3,
		6
	},
	new int[]
	{
		2,
		8,
		6,
		7
	},
	new int[]
	{
		5,
		5,
		5,
		5
	},
	new int[]
	{
		6,
		6,
		6,
		6
	},
	new int[]
	{
		5,
		5,
		5,
		5
	},
	new int[4]
		};

		int length = commandLine.Length;

		int state = 0;

		StringBuilder current = new StringBuilder();
		ArrayList arguments = new ArrayList();

		for (int i = 0; i < length; i++)
		{
			// Blanks are skipped only at the start of a field or after a quote inside a quoted
			// field; elsewhere they are kept.
			if (state != 4 && state != 0 || (commandLine[i] != ' ' && commandLine[i] != '\t'))
			{

				state = transitions[state][GetCharClass(commandLine[i])];

				ApplyTransition(ref state, commandLine[i], ref current, arguments);
			}
		}

		// With this step, empty input gives one empty field, and a trailing semicolon adds one
		// more.
		state = transitions[state][3];

		ApplyTransition(ref state, '\0', ref current, arguments);

		return arguments;
	}

	private static int GetCharClass(char c)
	{
		if (c == '"')
		{
			return 0;
		}

		if (c == ';')
		{
			return 1;
		}

		return 2;
	}

	private static void ApplyTransition(ref int state, char c, ref StringBuilder current, ArrayList arguments)
	{
		switch (state)
		{
			case 0:
				arguments.Add(current.ToString());
				current = new StringBuilder();
				break;

			case 1:
			case 3:
			case 4:
				current.Append(c);
				break;

			case 5:
				arguments.Add(current.ToString());
				break;

			case 6:
				arguments.Clear();
				break;

			case 7:
				current.Remove(current.Length - 1, 1);

				arguments.Add(current.ToString());
				current = new StringBuilder();

				state = 5;
				break;

			case 8:
				current.Remove(current.Length - 1, 1);

				arguments.Add(current.ToString());
				current = new StringBuilder();

				state = 0;
				break;

			case 2:
				break;

		}
	}
}

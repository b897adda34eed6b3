/*
 * Runs the example for each hand side, captures what it prints, and checks bone positions by name,
 * so each test covers the engine setup and the script together.
 */
using System;
using System.IO;
using Xunit;

public class HandMoveTests
{
	// Runs the example, which does the engine's part, and returns the lines it prints.
	static string[] Run(string side, string coordinates)
	{
		var output = new StringWriter();
		// Output stays redirected after the call.
		Console.SetOut(output);
		Program.Main(new[] { side, coordinates });
		return output.ToString().Split(Environment.NewLine);
	}

	[Theory]
	[InlineData("left", "_l")]
	[InlineData("right", "_r")]
	public void UpdateMovesEachBoneToItsSlot(string side, string suffix)
	{
		var coordinates = "";
		for (int k = 0; k < 20; k++)
		{
			// Triple k reads "k k+100 k+200", so a printed position names its triple: k=4 prints
			// (4, 104, 204).
			coordinates += " " + k + " " + (k + 100) + " " + (k + 200);
		}
		var lines = Run(side, coordinates.Trim());
		Assert.Contains("lowerarm1" + suffix + " (1, 101, 201)", lines);
		Assert.Contains("hand" + suffix + " (4, 104, 204)", lines);
		Assert.Contains("index2" + suffix + " (10, 110, 210)", lines);
		Assert.Contains("thumb3" + suffix + " (19, 119, 219)", lines);
	}

	[Theory]
	[InlineData("left", "_l")]
	[InlineData("right", "_r")]
	public void SetCoordinatesLeavesOutATrailingIncompleteTriple(string side, string suffix)
	{
		// Eight numbers give two whole triples plus two spare values.
		var lines = Run(side, "9 9 9 1 2 3 4 5");
		Assert.Contains("lowerarm1" + suffix + " (1, 2, 3)", lines);
		Assert.Contains("lowerarm2" + suffix + " (0, 0, 0)", lines);
	}
}

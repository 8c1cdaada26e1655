/*
 * Runs the program's entry point with console output captured in a StringWriter, then checks the
 * exit code and the printed lines. With no arguments it describes a default graph where two inputs
 * feed an add node. With an unknown type name it prints one error line, still describes the
 * remaining name, and returns 1.
 */
using System;
using System.IO;
using Xunit;

namespace ProtoFluxBindings.Tests
{
	public class ExampleTests
	{
		[Fact]
		public void DefaultGraphLinksTwoInputsIntoAdd()
		{
			StringWriter output = new StringWriter();
			TextWriter original = Console.Out;
			// Console.Out is swapped before Main runs and restored in finally, so a failing
			// assertion inside try does not leave later tests writing into this buffer.
			Console.SetOut(output);
			try { Assert.Equal(0, Program.Main(new string[0])); }
			finally { Console.SetOut(original); }
			string text = output.ToString();
			Assert.Contains("binding  FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<Single> on slot Add", text);
			Assert.Contains("input[0] A -> A (ValueInput<Single>)", text);
			Assert.Contains("input[1] B -> B (ValueInput<Single>)", text);
			Assert.Contains("instance ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<Single>", text);
		}

		[Fact]
		public void UnknownNameGivesOneErrorLineAndTheRestGoOn()
		{
			StringWriter output = new StringWriter();
			TextWriter original = Console.Out;
			Console.SetOut(output);
			try { Assert.Equal(1, Program.Main(new[] { "No.Such.Type", "FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueInput<int>" })); }
			finally { Console.SetOut(original); }
			string text = output.ToString();
			Assert.Contains("error: not a binding type: No.Such.Type", text);
			Assert.Contains("binding  FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueInput<Int32>", text);
		}
	}
}

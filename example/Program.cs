// The example host: does the engine's part for each binding type named on the command line. It
// attaches the binding to a slot of a stand-in world, links its inputs, calls Instantiate and
// prints what the engine walks by index.
using System;
using System.Collections.Generic;
using System.Linq;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;

public static class Program
{
	/// <summary>
	/// Maps C# keywords to their types, because Assembly.GetType only knows names such as
	/// System.Single; ResolveType checks it for the whole name and again for each type argument.
	/// </summary>
	private static readonly Dictionary<string, Type> Aliases = new Dictionary<string, Type>
	{
		["bool"] = typeof(bool), ["byte"] = typeof(byte), ["sbyte"] = typeof(sbyte), ["short"] = typeof(short),
		["ushort"] = typeof(ushort), ["int"] = typeof(int), ["uint"] = typeof(uint), ["long"] = typeof(long),
		["ulong"] = typeof(ulong), ["float"] = typeof(float), ["double"] = typeof(double), ["decimal"] = typeof(decimal),
		["char"] = typeof(char), ["string"] = typeof(string), ["object"] = typeof(object)
	};

	/// <summary>
	/// With no names it prints the sample graph; otherwise it returns 0 only if every name was
	/// bound and printed, and 1 if any failed.
	/// </summary>
	public static int Main(string[] args)
	{
		// All names share this one world, and each gets a slot of its own, named after the text
		// given.
		World world = new World();
		if (args.Length == 0)
		{
			PrintDefaultGraph(world);
			return 0;
		}
		int failures = 0;
		foreach (string name in args)
		{
			try
			{
				Type type = ResolveType(name);
				// AttachComponent can only be closed over a concrete, closed node type, so
				// unresolved, abstract and open generic types are turned away here; the throw
				// lands in the catch below, counts as a failure and the loop goes on.
				if (type == null || !typeof(ProtoFluxNode).IsAssignableFrom(type) || type.IsAbstract || type.ContainsGenericParameters)
					throw new ArgumentException("not a binding type: " + name);
				ProtoFluxNode node = Attach(world.AddSlot(name), type);
				// The returned node is discarded; Print reads the instance back through the
				// binding's NodeInstance.
				node.Instantiate<INode>();
				world.RunUpdates();
				Print(node);
			}
			catch (Exception e)
			{
				failures++;
				// MethodInfo.Invoke wraps errors from AttachComponent in a
				// TargetInvocationException, so the inner message is printed when there is one.
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
		}
		return failures == 0 ? 0 : 1;
	}

	private static void PrintDefaultGraph(World world)
	{
		// The links are set before any Instantiate call; A holds 2 and B holds 3.
		var a = world.AddSlot("A").AttachComponent<FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueInput<float>>();
		var b = world.AddSlot("B").AttachComponent<FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueInput<float>>();
		a.Value.Value = 2f;
		b.Value.Value = 3f;
		var add = world.AddSlot("Add").AttachComponent<FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<float>>();
		add.A.Target = a;
		add.B.Target = b;
		foreach (ProtoFluxNode node in new ProtoFluxNode[] { a, b, add }) node.Instantiate<INode>();
		world.RunUpdates();
		foreach (ProtoFluxNode node in new ProtoFluxNode[] { a, b, add }) Print(node);
	}

	private static ProtoFluxNode Attach(Slot slot, Type type)
	{
		// Closes the generic AttachComponent over the runtime type and calls it on the slot with
		// no arguments.
		return (ProtoFluxNode)typeof(Slot).GetMethod(nameof(Slot.AttachComponent)).MakeGenericMethod(type).Invoke(slot, null);
	}

	/// <summary>Finds a type by its full name, with C#-style type arguments such as Name&lt;float&gt;.</summary>
	public static Type ResolveType(string name)
	{
		name = name.Trim();
		if (Aliases.TryGetValue(name, out Type alias)) return alias;
		// For example, a name ending in ValueAdd<float> splits at the first '<' into the
		// definition name and the argument text float.
		int open = name.IndexOf('<');
		if (open < 0) return FindType(name);
		// A '<' without a closing '>' at the very end gives null, which Main reports as not a
		// binding type.
		if (!name.EndsWith(">")) return null;
		List<string> parts = SplitArguments(name.Substring(open + 1, name.Length - open - 2));
		// Reflection names generic definitions with a backtick and the argument count, so one
		// argument looks up Name`1.
		Type definition = FindType(name.Substring(0, open) + "`" + parts.Count);
		// Each argument is resolved recursively, so nesting such as A<B<int>> works and the spaces
		// after commas are trimmed.
		Type[] arguments = parts.Select(ResolveType).ToArray();
		if (definition == null || arguments.Any(t => t == null)) return null;
		return definition.MakeGenericType(arguments);
	}

	private static Type FindType(string fullName)
	{
		// The two node assemblies are added explicitly; a duplicate is harmless, because the first
		// assembly that knows the name wins.
		foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()
			.Concat(new[] { typeof(ProtoFluxNode).Assembly, typeof(FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueInput<>).Assembly }))
		{
			Type type = assembly.GetType(fullName);
			if (type != null) return type;
		}
		return null;
	}

	private static List<string> SplitArguments(string text)
	{
		List<string> parts = new List<string>();
		// depth counts the open '<' signs, so only commas outside any nested argument list split
		// the text; for example, "A<B,C>,D" gives "A<B,C>" and "D".
		int depth = 0, start = 0;
		for (int i = 0; i < text.Length; i++)
		{
			if (text[i] == '<') depth++;
			else if (text[i] == '>') depth--;
			else if (text[i] == ',' && depth == 0)
			{
				parts.Add(text.Substring(start, i - start));
				start = i + 1;
			}
		}
		// The last part is always added, so empty text still yields one empty part and "X<>" is
		// looked up as X`1.
		parts.Add(text.Substring(start));
		return parts;
	}

	private static string FullName(Type type) => type.Namespace + "." + type.GetNiceName();

	private static string Describe(object element)
	{
		if (element == null) return "(none)";
		// Components are shown by their slot name, sync members by their member name, and anything
		// else by its full type name.
		if (element is Component component) return component.Slot.Name + " (" + component.GetType().GetNiceName() + ")";
		if (element is ISyncMember member) return member.Name + " (" + member.GetType().GetNiceName() + ")";
		return FullName(element.GetType());
	}

	private static void Print(ProtoFluxNode node)
	{
		Console.WriteLine("binding  " + FullName(node.GetType()) + " on slot " + node.Slot.Name);
		Console.WriteLine("  NodeType " + FullName(node.NodeType));
		Console.WriteLine("  instance " + Describe(node.NodeInstance));
		// Only bindings that implement IInput carry a value to print.
		if (node is IInput input) Console.WriteLine("  value " + input.BoxedValue);
		// Each kind of element is walked by index from 0 to its count minus one, which is the same
		// numbering GetInputInternal and its relatives resolve.
		for (int i = 0; i < node.NodeInputCount; i++)
		{
			ISyncRef link = node.GetInput(i);
			Console.WriteLine($"  input[{i}] {link.Name} -> {Describe(link.Target)}");
		}
		for (int i = 0; i < node.NodeOutputCount; i++)
			Console.WriteLine($"  output[{i}] {Describe(node.GetOutput(i))}");
		for (int i = 0; i < node.NodeImpulseCount; i++)
			Console.WriteLine($"  impulse[{i}] {node.GetImpulse(i).Name} -> {Describe(node.GetImpulse(i).Target)}");
		for (int i = 0; i < node.NodeOperationCount; i++)
			Console.WriteLine($"  operation[{i}] {Describe(node.GetOperation(i))}");
		for (int i = 0; i < node.NodeReferenceCount; i++)
			Console.WriteLine($"  reference[{i}] {node.GetReference(i).Name} -> {Describe(node.GetReference(i).Target)}");
		for (int i = 0; i < node.NodeGlobalRefCount; i++)
			Console.WriteLine($"  globalref[{i}] {node.GetGlobalRef(i).Name} -> {Describe(node.GetGlobalRef(i).Target)}");
		for (int i = 0; i < node.NodeInputListCount; i++)
			Console.WriteLine($"  inputlist[{i}] {node.GetInputList(i).Name} ({node.GetInputList(i).Count} entries)");
	}
}

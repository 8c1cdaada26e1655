/*
 * Finds every concrete ProtoFluxNode in the bindings assembly, closes the generic ones with type
 * arguments their constraints accept, attaches each to a new slot of one shared World and checks
 * the node contract on it. Close fills parameters from fixed candidates, then collection types
 * built to fit a generic constraint, then public types of the Slot assembly. Parameters whose
 * constraints name other parameters are filled second. Check yields one message per broken rule,
 * and the single fact gathers every message and fails once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using Xunit;

namespace ProtoFluxBindings.Tests
{
	/// <summary>Does the engine's part for every concrete binding in the built assembly.</summary>
	public class AllBindingsTests
	{
		/// <summary>
		/// An INode that no binding uses as its NodeType; Check passes it to AssociateInstance,
		/// which must reject it.
		/// </summary>
		private class ForeignNode : INode { }

		/// <summary>
		/// Order matters: the first candidate a parameter accepts wins, so an unconstrained
		/// parameter always gets float, while a class-constrained one skips float and int.
		/// </summary>
		private static readonly Type[] Candidates =
		{
			typeof(float), typeof(int), typeof(FrooxEngineContext), typeof(Slot), typeof(string), typeof(object),
			typeof(User), typeof(Texture2D), typeof(Mesh), typeof(AudioClip), typeof(DayOfWeek), typeof(List<float>), typeof(ForeignNode)
		};

		/// <summary>
		/// Each pair names a count property and the non-public indexed getter that Walk calls; the
		/// two must agree.
		/// </summary>
		private static readonly (string count, string walk)[] Walks =
		{
			("NodeInputCount", "GetInputInternal"), ("NodeOutputCount", "GetOutputInternal"),
			("NodeImpulseCount", "GetImpulseInternal"), ("NodeOperationCount", "GetOperationInternal"),
			("NodeReferenceCount", "GetReferenceInternal"), ("NodeGlobalRefCount", "GetGlobalRefInternal"),
			("NodeInputListCount", "GetInputListInternal"), ("NodeOutputListCount", "GetOutputListInternal"),
			("NodeImpulseListCount", "GetImpulseListInternal"), ("NodeOperationListCount", "GetOperationListInternal")
		};

		/// <summary>
		/// Open generic definitions are included here; Close gives them type arguments before they
		/// are checked.
		/// </summary>
		public static IEnumerable<Type> BindingTypes() => typeof(FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueInput<>).Assembly
			.GetTypes().Where(t => typeof(ProtoFluxNode).IsAssignableFrom(t) && !t.IsAbstract);

		private static readonly Type[] StubTypes = typeof(Slot).Assembly.GetTypes().Where(t => t.IsPublic && !t.IsAbstract && !t.IsInterface).ToArray();

		/// <summary>Puts the chosen arguments in place of the binding's type parameters; null while one is open.</summary>
		private static Type Substitute(Type type, Type[] arguments)
		{
			// The argument may still be null when that parameter has not been chosen yet.
			if (type.IsGenericParameter) return arguments[type.GenericParameterPosition];
			if (!type.ContainsGenericParameters) return type;
			Type[] inner = type.GetGenericArguments().Select(a => Substitute(a, arguments)).ToArray();
			// A null result means the constraint cannot be judged yet, and Satisfies counts it as
			// met.
			if (inner.Any(a => a == null)) return null;
			// MakeGenericType throws when the inner arguments break the definition's own
			// constraints; typeof(void) makes IsAssignableFrom fail, so the candidate is rejected.
			try { return type.GetGenericTypeDefinition().MakeGenericType(inner); }
			catch (ArgumentException) { return typeof(void); }
		}

		private static bool Satisfies(Type parameter, Type candidate, Type[] arguments)
		{
			GenericParameterAttributes flags = parameter.GenericParameterAttributes;
			// The class, struct and new() constraints are not in GetGenericParameterConstraints,
			// so they are checked from the flags.
			if (flags.HasFlag(GenericParameterAttributes.ReferenceTypeConstraint) && candidate.IsValueType) return false;
			// The struct constraint also rules out Nullable<T>.
			if (flags.HasFlag(GenericParameterAttributes.NotNullableValueTypeConstraint) && (!candidate.IsValueType || Nullable.GetUnderlyingType(candidate) != null)) return false;
			if (flags.HasFlag(GenericParameterAttributes.DefaultConstructorConstraint) && !candidate.IsValueType && candidate.GetConstructor(Type.EmptyTypes) == null) return false;
			// A copy is used, so a rejected trial never leaks into the caller's arguments.
			Type[] withCandidate = (Type[])arguments.Clone();
			withCandidate[parameter.GenericParameterPosition] = candidate;
			return parameter.GetGenericParameterConstraints().All(c =>
			{
				Type closed = Substitute(c, withCandidate);
				return closed == null || closed.IsAssignableFrom(candidate);
			});
		}

		/// <summary>The fixed candidates, collections that fit a collection constraint, then the stand-in types.</summary>
		private static IEnumerable<Type> CandidatesFor(Type parameter, Type[] arguments)
		{
			foreach (Type candidate in Candidates) yield return candidate;
			foreach (Type constraint in parameter.GetGenericParameterConstraints())
			{
				Type closed = Substitute(constraint, arguments);
				// For a constraint closed to, say, ICollection<float>, List<float> is tried, while
				// Dictionary<,> is skipped because its arity is two.
				if (closed == null || !closed.IsGenericType) continue;
				Type[] args = closed.GetGenericArguments();
				foreach (Type generic in new[] { typeof(List<>), typeof(Dictionary<,>), typeof(HashSet<>) }.Concat(StubTypes.Where(t => t.IsGenericTypeDefinition)))
					if (generic.GetGenericArguments().Length == args.Length)
					{
						Type made = null;
						// A generic whose own constraints refuse these arguments is skipped.
						try { made = generic.MakeGenericType(args); } catch (ArgumentException) { }
						if (made != null) yield return made;
					}
			}
			foreach (Type candidate in StubTypes.Where(t => !t.ContainsGenericParameters)) yield return candidate;
		}

		/// <summary>
		/// True when the type is or contains another generic parameter; for T1 constrained to
		/// IList&lt;T0&gt;, it is true.
		/// </summary>
		private static bool NamesOther(Type type, Type parameter)
			=> type.IsGenericParameter ? type != parameter : type.IsGenericType && type.GetGenericArguments().Any(a => NamesOther(a, parameter));

		/// <summary>
		/// Closes a generic binding: each parameter gets the first candidate that its constraints
		/// accept, those whose constraints name other parameters after the others.
		/// </summary>
		public static Type Close(Type type)
		{
			if (!type.ContainsGenericParameters) return type;
			Type[] parameters = type.GetGenericArguments();
			Type[] arguments = new Type[parameters.Length];
			// The pass with false fills independent parameters first, so the dependent ones are
			// judged against real arguments.
			foreach (bool dependent in new[] { false, true })
				foreach (Type parameter in parameters.Where(p => p.GetGenericParameterConstraints().Any(c => NamesOther(c, p)) == dependent))
					arguments[parameter.GenericParameterPosition] = CandidatesFor(parameter, arguments).FirstOrDefault(c => Satisfies(parameter, c, arguments));
			if (arguments.Any(a => a == null)) return null;
			try { return type.MakeGenericType(arguments); }
			catch (ArgumentException) { return null; }
		}

		private static int Walk(ProtoFluxNode node, string method)
		{
			MethodInfo walk = typeof(ProtoFluxNode).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
			int found = 0;
			// Calls the getter with 0, 1, 2 and so on until it returns null; the cap of 1000 stops
			// a getter that never does.
			for (int i = 0; i < 1000; i++)
			{
				object[] args = { i };
				if (walk.Invoke(node, args) == null) break;
				found++;
			}
			return found;
		}

		private static IEnumerable<string> Check(Type type, World world)
		{
			// Reflection is used because the binding type is known only at run time; each binding
			// gets its own slot.
			ProtoFluxNode node = (ProtoFluxNode)typeof(Slot).GetMethod(nameof(Slot.AttachComponent)).MakeGenericMethod(type).Invoke(world.AddSlot(type.Name), null);
			INode instance = node.Instantiate<INode>();
			if (instance == null || !node.NodeType.IsInstanceOfType(instance) || node.NodeInstance != instance)
				yield return "Instantiate did not give an instance of NodeType " + node.NodeType;
			MethodInfo factory = type.GetMethod("__New", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
			if (factory != null && !type.IsInstanceOfType(factory.Invoke(null, null))) yield return "__New did not create the binding";
			bool threw = false;
			// A second Instantiate while an instance is held must throw InvalidOperationException.
			try { node.Instantiate<INode>(); } catch (InvalidOperationException) { threw = true; }
			if (!threw) yield return "a second Instantiate did not throw";
			node.ClearInstance();
			if (node.NodeInstance != null) yield return "ClearInstance kept the instance";
			INode again = node.Instantiate<INode>();
			// After ClearInstance, a fresh object is required, not the old one.
			if (again == null || ReferenceEquals(again, instance)) yield return "no new instance after ClearInstance";
			threw = false;
			try { node.AssociateInstance(new ForeignNode()); } catch (ArgumentException) { threw = true; }
			if (!threw) yield return "AssociateInstance took a node of another type";
			foreach ((string count, string walk) in Walks)
			{
				int expected = (int)typeof(ProtoFluxNode).GetProperty(count).GetValue(node);
				int found = Walk(node, walk);
				if (found != expected) yield return $"{count} is {expected} but {walk} gives {found}";
			}
			List<ISyncMember> members = new List<ISyncMember>();
			// Indices run until ArgumentOutOfRangeException; a null or repeated member ends the
			// loop so it cannot run forever.
			for (int i = 0; ; i++)
			{
				ISyncMember member;
				try { member = node.GetSyncMember(i); }
				catch (ArgumentOutOfRangeException) { break; }
				if (member == null || members.Contains(member)) { yield return "GetSyncMember(" + i + ") is empty or repeated"; break; }
				members.Add(member);
			}
			// DeclaredOnly over the type and its base types visits each field once; every
			// SyncElement field must appear among the gathered members.
			for (Type t = type; t != null; t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (field.GetValue(node) is SyncElement element && !members.Contains(element))
						yield return "GetSyncMember leaves out " + field.Name;
		}

		[Fact]
		public void EveryBindingCreatesWiresAndSaves()
		{
			World world = new World();
			List<string> failures = new List<string>();
			List<Type> types = BindingTypes().ToList();
			Assert.NotEmpty(types);
			foreach (Type open in types)
			{
				Type type = Close(open);
				if (type == null) { failures.Add(open.FullName + ": no type arguments fit its constraints"); continue; }
				// Check is lazy, so its exceptions surface inside AddRange; reflection wraps them,
				// so the inner exception is reported when there is one.
				try { failures.AddRange(Check(type, world).Select(f => type.GetNiceName() + ": " + f)); }
				catch (Exception e) { failures.Add(type.GetNiceName() + ": " + (e.InnerException ?? e).GetType().Name + " " + (e.InnerException ?? e).Message); }
			}
			// Only the first 200 failures are listed, which keeps the message bounded.
			Assert.True(failures.Count == 0, failures.Count + " of " + types.Count + " bindings fail:\n" + string.Join("\n", failures.Take(200)));
		}
	}
}

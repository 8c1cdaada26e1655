/*
 * Exposes a ProtoFlux function-proxy node to the data model in four generic shapes, one per
 * argument list. Each wrapper keeps one synced input reference per argument and one synced result
 * output, and pairs them with a single node instance, either created by Instantiate or attached by
 * AssociateInstanceInternal and dropped by ClearInstance. Inputs, outputs and sync members are
 * numbered with the base class's entries first and this class's entries after them. Arguments
 * whose type parameter is constrained to unmanaged link to value outputs, the rest link to object
 * outputs. The three _0039 classes share one name and are told apart by how many type parameters
 * they take.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
#pragma warning disable CS0108
#pragma warning disable CS0162
#nullable enable
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps a function proxy taking eight arguments: the unmanaged T0–T2, T6 and T7 come through value
/// outputs, and the unconstrained T3–T5 come through object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
		// Reference to the output that feeds the first argument; it stays null until
		// InitializeSyncMembers runs.
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		// The first object-typed argument, since T3 has no unmanaged constraint.
		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		// Output that carries the function's return value; it is the only output this class adds.
		public NodeValueOutput<TResult> Result;

		// Names the node type that the inner instance must have, matching the class that
		// Instantiate creates and AssociateInstanceInternal accepts.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Holds the one node instance this wrapper drives; only Instantiate,
		// AssociateInstanceInternal and ClearInstance change it.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the inner node only if none is held yet, so a second call throws until
		// ClearInstance resets it; the as cast returns null when N is not a type the node can be
		// cast to.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
		}

		// Attaches an existing node only when it has exactly this generic shape; a mismatch throws
		// and leaves any previously held instance untouched.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// Drops the link to the node so that Instantiate may be called again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds the eight argument inputs to whatever inputs the base class counts.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Lets the base class try index first; once it returns no reference, index is read
		// relative to this class's own inputs, 0 to 7 mapping to Arg0 to Arg7.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				// An index past the eight arguments is reduced by 8 and null is returned. For
				// example, a local index of 9 leaves 1 behind, telling the caller how far past the
				// last input it asked.
				default:
					index -= 8;
					return null;
			}
		}

		// Works like GetInputInternal: after the base has no match, local index 0 is Result, and
		// anything higher is decremented by one before null is returned.
		protected override INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput result)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0038()
		{
		}

		// The base members are set up first, then one new reference per argument and the result
		// output, with each reference type following the value or object split of the fields.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Fixed positions: 0 to 4 are the base members persistent, updateOrder, EnabledField, Next
		// and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result. Inserting a member here
		// renumbers every later one, and any index outside 0 to 13 throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Arg7, 
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory that calls the empty constructor with the same type arguments.
		public static SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
}
/// <summary>
/// Six-argument form with a unmanaged result: only T1 and T2 are unmanaged and linked through value
/// outputs, while T0, T3, T4 and T5 link through object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
		// The first argument here is object-typed, unlike the eight-argument _0038 shape, because
		// T0 has no unmanaged constraint.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>()) as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Same scheme as the other shapes but with six local inputs, so local indices 0 to 5
		// resolve to arguments.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				// Past Arg5 the index is reduced by 6; a local index of 6 becomes 0 and null is
				// returned.
				default:
					index -= 6;
					return null;
			}
		}

		protected override INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput result)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0039()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Positions 5 to 10 are Arg0 to Arg5 and 11 is Result, so 12 or more throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>();
		}
}
/// <summary>
/// Seven-argument form; it adds the unmanaged T6, reached through a value output, to the
/// six-argument layout.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// The added seventh argument, linked to a value output because T6 is unmanaged.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Local indices 0 to 6 map to Arg0 to Arg6; higher ones are reduced by 7 before null is
		// returned, so local index 8 leaves 1.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				default:
					index -= 7;
					return null;
			}
		}

		protected override INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput result)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0039()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Result sits at 12 here because Arg6 takes position 11.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
}
/// <summary>
/// Eight-argument form with an object-typed T0. It differs from _0038 only in that first argument,
/// which takes an object output instead of a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
		// Object-typed first argument, since T0 has no unmanaged constraint in this shape.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Local indices 0 to 7 map to the eight arguments; higher ones are reduced by 8 before
		// null is returned.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default:
					index -= 8;
					return null;
			}
		}

		protected override INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput result)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0039()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The first reference is built over INodeObjectOutput to match the declared field;
			// using the value-output form would not compile without the unmanaged constraint on
			// T0.
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Same numbering as the eight-argument _0038 shape: Arg0 to Arg7 at 5 to 12 and Result
			// at 13.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Arg7, 
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory for this eight-argument shape; it calls the empty constructor.
		public static SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
}

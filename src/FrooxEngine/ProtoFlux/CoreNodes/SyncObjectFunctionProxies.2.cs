/*
 * Exposes, as data-model proxies, ProtoFlux function-proxy nodes for delegate signatures of five
 * to eight arguments: three _0015 shapes with six, seven and eight arguments and two _0016 shapes
 * with five and six. Each proxy holds one synced reference per argument, pointing at a value
 * output when the parameter is unmanaged and at an object output otherwise, plus one object output
 * for the return value. A runtime node is either created by Instantiate or bound by
 * AssociateInstanceInternal, and ClearInstance must run before Instantiate can succeed again.
 * Input, output and sync-member lookups are flat index spaces in which the inherited entries come
 * first and this class's own entries follow.
 */
using System;

using Elements.Core;

using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

using ProtoFlux.Core;

// ReSharper disable RedundantNameQualifier
// ReSharper disable SuggestVarOrType_DeconstructionDeclarations
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Six-argument proxy whose parameters alternate between object-typed (T0, T2, T4) and unmanaged
/// (T1, T3, T5), and that alternation decides the output kind each ArgN field references.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
{
	// Each ArgN is a synced reference to the output that feeds parameter N; unmanaged parameters
	// take an INodeValueOutput and the others take an INodeObjectOutput.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	// TResult carries no constraint, and the return value is exposed through an object output.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// The global:: prefix is required because, inside this proxy's own
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace, an unqualified FrooxEngine would
	// resolve to the nested namespace, and the bare class name would resolve to this proxy rather
	// than to the runtime node.
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and set back to null by
	// ClearInstance; NodeInstance exposes the same object through the untyped interface.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node only once per binding. The node is recorded before the cast, so if
	// N is not a type the node converts to, the caller receives null while the proxy still holds
	// the node.
	public override N Instantiate<N>()
	{
		// Guards against replacing a live node; call ClearInstance first to create a new one.
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Binds an existing node instead of creating one. The type test demands the same generic
	// arguments, so a node with this simple name but other type arguments is rejected. Unlike
	// Instantiate, it overwrites any node that is already bound rather than throwing.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>));
	}

	// After this, Instantiate may be called again.
	public override void ClearInstance() => TypedNodeInstance = null;

	// Six argument inputs follow whatever inputs the base class exposes.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base gets the first chance at the index. When it returns null, this method relies on
	// index having already been reduced by the base's own inputs, the same convention its default
	// branch applies. For example, an index two past the base inputs arrives here as 2 and yields
	// Arg2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
			return input;

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// Reduces index by the six slots handled here, so a remaining index of 8 leaves 2 for
			// whatever resolves inputs afterwards.
			default:
				index -= 6;
				return null;
		}
	}

	// Outputs follow the same chained scheme. After the base outputs, local index 0 is Result, and
	// any other index is reduced by one and reported as not found.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null)
			return output;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	// All five proxies share this display name, so they differ only in argument count and types.
	public override string NodeName => "Function Proxy";

	// The base members are set up first. GetSyncMember returns these fields directly, so before
	// this runs it would hand out null for them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method
	// members, 5 to 10 are Arg0 to Arg5, and 11 is Result. For example, 8 gives Arg3, while 12 or
	// a negative index throws ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Seven-argument form of the _0015 shape: T0 to T5 keep the alternating kinds, and the extra
/// unmanaged T6 makes Arg5 and Arg6 two consecutive value inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	// Value input because T6 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// Seven argument inputs after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Same chained lookup with seven local slots. A remaining index of 6 gives Arg6, and 9 falls
	// to the default branch, leaving 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
			return input;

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

	// Result is again the only local output, at local index 0.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null)
			return output;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Arg6 must be created along with the others, or GetSyncMember index 11 would return null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// One slot longer than the six-argument table: Arg6 sits at 11, Result moves to 12, and 13
	// throws.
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
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Eight-argument form of the _0015 shape: T5, T6 and T7 are all unmanaged, giving three trailing
/// value inputs after the alternating first five.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	// Value input because T7 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// Eight argument inputs after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Local slots 0 to 7 map to Arg0 to Arg7. A remaining index of 8 falls through and is reduced
	// to 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
			return input;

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

	// As in the other proxies, only Result is added locally.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null)
			return output;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Creates all eight references and the result output after the base members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Arguments occupy 5 to 12 and Result occupies 13, so 14 is the first index that throws.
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
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Five-argument _0016 shape with the pattern shifted: T0 and T3 are unmanaged and become value
/// inputs, while T1, T2 and T4 become object inputs. Arg0 is therefore a value input here, unlike
/// in the _0015 proxies.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, TResult>>
	where T0 : unmanaged
	where T3 : unmanaged
{
	// Value input because T0 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// Five argument inputs, the fewest in this group.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// A remaining index of 5 falls to the default branch and becomes 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
			return input;

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			default:
				index -= 5;
				return null;
		}
	}

	// Result is the single local output.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null)
			return output;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Arg0 is created as a value-output reference and Arg1 as an object-output reference, matching
	// the constraints on T0 and T1.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Arguments occupy 5 to 9 and Result occupies 10, so 11 throws ArgumentOutOfRangeException.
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
			10 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Six-argument _0016 shape: it adds an unmanaged T5 to the five-argument form. It has the same
/// input count as the first _0015 proxy, but the kinds of Arg0 and Arg1 are swapped: Arg0 is a
/// value input and Arg1 an object input.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T0 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	// Value input because T5 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// Six argument inputs after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// A remaining index of 5 gives Arg5, and 6 falls through and is reduced to 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
			return input;

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default:
				index -= 6;
				return null;
		}
	}

	// Result stays at local index 0.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null)
			return output;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Creation order mirrors the parameter kinds: value, object, object, value, object, value.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Same index layout as the six-argument _0015 table, with Arg0 to Arg5 at 5 to 10 and Result
	// at 11; only the referenced output kinds differ.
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
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}

/*
 * Five generic proxy classes describe ProtoFlux "Function Proxy" nodes on the data-model side,
 * each for a method signature with a fixed number of arguments and one unmanaged result. Each
 * class holds one SyncRef per argument, pointing at another node's output, and one NodeValueOutput
 * for the result. NodeType names the paired runtime node type in FrooxEngine.ProtoFlux.CoreNodes.
 * Instantiate creates that runtime node, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops it, all through the shared TypedNodeInstance property. Input and output
 * lookups ask the base class first, then map what is left of the index onto the class's own slots,
 * while GetSyncMember gives one flat numbering that starts with the base members.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using System;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable 1591

/// <summary>
/// Proxy for a six-argument function whose result is an unmanaged value; T3 has no unmanaged
/// constraint, so that argument is read through an object output rather than a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Fixed16)]
public class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// Each ArgN reference targets an output on another node of the matching type; the field order
	/// here fixes the input slot order used by GetInputInternal.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	/// <summary>
	/// T3 may be any type, so this input accepts only object outputs, unlike its value-typed
	/// neighbours.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// The single output slot; TResult is constrained to unmanaged, so the result is exposed as a
	/// value output.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	/// <summary>
	/// The runtime node type this proxy stands for; it is a different class with the same name in
	/// the FrooxEngine.ProtoFlux.CoreNodes namespace, not this proxy class.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>);

	/// <summary>
	/// Stays null until Instantiate or AssociateInstanceInternal sets it, and ClearInstance returns
	/// it to null; only those methods can write it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Untyped view of the same instance, so it is also null whenever no runtime node is bound.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node at most once per proxy; a second call without an intervening
	/// ClearInstance throws instead of replacing the bound node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast, so it stays bound even if the cast below fails.
		var typedNode =
			new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = typedNode;
		// Uses an `as` cast, so if N is not a type the node can be viewed as, the caller receives
		// null while TypedNodeInstance still holds the node.
		return typedNode as N;
	}

	/// <summary>
	/// Binds an already existing runtime node. Unlike Instantiate, it does not check for a previous
	/// binding and overwrites it.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Any node of another type, including one with different type arguments, is rejected, and
		// the current binding is left unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>));
	}

	/// <summary>
	/// Unbinds the runtime node so that Instantiate can be called again; the node object itself is
	/// not touched here.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the six argument inputs to whatever the base class reports, so if the base has n
	/// inputs, this node has n+6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Resolves a node-wide input index: the base class consumes its slots first, then indices 0 to
	/// 5 of the remainder map to Arg0 to Arg5.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The index is passed by ref so that the base can reduce it by the number of slots it owns
		// before this class reads it.
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		// By this point the index is relative to this class's first argument slot.
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
		}
		// If no slot matches, this class's six slots are subtracted so that a further subclass can
		// see its own relative index; for example, a remaining index of 7 leaves 1 and returns
		// null.
		index -= 6;
		return null;
	}

	/// <summary>
	/// Same ref-index scheme as GetInputInternal, but this class owns only one output slot, Result.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// Relative index 0 after the base's outputs is the result; anything higher is passed on,
		// reduced by one.
		if (index == 0)
		{
			return Result;
		}
		// For example, a remaining index of 2 becomes 1 and null is returned, so the caller knows
		// the index lies past this class's outputs.
		index -= 1;
		return null;
	}

	/// <summary>
	/// Display name shared by all five proxy classes in this file, whatever their arity.
	/// </summary>
	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0008()
	{
	}

	/// <summary>
	/// Base members must be created first, because GetSyncMember numbers them before this class's
	/// own members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		// Sets up the base members that GetSyncMember returns as numbers 0 to 4 (persistent,
		// updateOrder, EnabledField, Next, Method).
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		// The output is created last, matching its position as the highest sync-member number.
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Flat numbering of every sync member: 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5, and 11
	/// is Result, so this class has twelve members.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			// These five inherited members keep the same numbers in every class in this file; only
			// the numbers from 5 upward change with the arity.
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				// Argument N always sits at number N+5, so Arg3 is at 8.
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			// Result follows the last argument; adding an argument field means moving Result up by
			// one and extending the switch.
			case 11:
				return Result;
			// Any number outside 0 to 11, including a negative one, throws rather than returning
			// null.
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Static factory that builds this proxy type with its parameterless constructor; it does not
	/// create or bind a runtime node.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument variant of the same proxy; it is laid out like the six-argument class, with Arg6
/// added and every index after the arguments shifted by one.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Fixed16)]
public class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// Extra argument slot, which becomes relative input 6 and sync member 11.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Declared with `new`, so code that sees the object as its base type gets the base's member,
	/// not this typed property.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same rule as in the other classes: only one runtime node per proxy until ClearInstance is
	/// called.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var typedNode =
			new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs and one result output on top of the base counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
		}
		// When nothing matches, seven is subtracted here, the number of argument slots this class
		// owns.
		index -= 7;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// The result is still the only output, so it stays at relative index 0 whatever the
		// argument count.
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0008()
	{
	}

	/// <summary>
	/// Arg6 is created after Arg5 and before Result, keeping creation order in line with the
	/// sync-member numbering.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// 0 to 4 are inherited, 5 to 11 are Arg0 to Arg6, and 12 is Result; 13 or higher throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			// Result moves to 12 here because of the extra argument.
			case 12:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a fresh proxy with no runtime node bound.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument variant; every argument except Arg3 is a constrained unmanaged value, and Arg3
/// again uses an object output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Fixed16)]
public class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Eighth argument, which becomes relative input 7 and sync member 12.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Same ownership rule: set only by Instantiate or AssociateInstanceInternal and cleared by
	/// ClearInstance.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var typedNode =
			new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// With eight argument inputs, a base of n inputs gives n+8 in total.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
		}
		// Eight is subtracted when nothing matches; for example, a remaining index of 9 becomes 1.
		index -= 8;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0008()
	{
	}

	/// <summary>
	/// Eight argument references are created after the base members and before Result.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, and 13 is Result, fourteen members in all.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			// The highest valid number for this arity; 14 and above throw.
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Four-argument proxy in which Arg0 and Arg3 are unconstrained and read through object outputs,
/// while Arg1, Arg2 and the result are unmanaged values.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Fixed16)]
public class SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>>
	where T1 : unmanaged
	where T2 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// First argument; T0 is unconstrained here, so it takes an object output, unlike in the three
	/// classes above.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	/// <summary>
	/// Unconstrained fourth argument, also read through an object output.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var typedNode =
			new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Four argument inputs and one result output are added to the base counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
		}
		// Four is subtracted when nothing matches, keeping the relative index correct for any
		// further subclass.
		index -= 4;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0009()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// 0 to 4 are inherited, 5 to 8 are Arg0 to Arg3, and 9 is Result; 10 or higher throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				// Result sits right after the fourth argument.
				return Arg3;
			case 9:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, TResult>();
	}
}
/// <summary>
/// Five-argument proxy: like the four-argument one, with Arg0 and Arg3 as object outputs, plus an
/// unmanaged Arg4 value.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Fixed16)]
public class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where TResult : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	/// <summary>
	/// Fifth argument, which becomes relative input 4 and sync member 9.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var typedNode =
			new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five argument inputs and one result output are added to the base counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
		}
		// Five is subtracted when nothing matches; for example, a remaining index of 6 becomes 1
		// and null is returned.
		index -= 5;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0009()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// 0 to 4 are inherited, 5 to 9 are Arg0 to Arg4, and 10 is Result; 11 or higher throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			// Result comes last, one number after Arg4.
			case 10:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Parameterless factory for this proxy type; the runtime node is created later, by
	/// Instantiate.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>();
	}
}

#pragma warning restore 1591

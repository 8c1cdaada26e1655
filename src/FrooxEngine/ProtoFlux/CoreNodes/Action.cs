/*
 * Defines four data-model node classes. Each pairs a Func delegate shape with a same-named node
 * type from the global FrooxEngine.ProtoFlux.CoreNodes namespace; two take seven arguments and two
 * take eight. Each class holds one synced reference per delegate argument and one object output
 * for the result. Arguments whose type parameter is constrained to unmanaged are wired to value
 * outputs, and the rest to object outputs. The runtime node is created by Instantiate or attached
 * by AssociateInstanceInternal, kept in TypedNodeInstance, and released by ClearInstance, which
 * must run before Instantiate can succeed again. Input and output lookups first defer to the base
 * class and only then map the remaining index onto the argument references and the result.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant. T0, T2, T3 and T4 are unmanaged and read from value outputs, while T1,
/// T5 and T6 come from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueFunc2)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
where T0 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
	/// <summary>
	/// Reports the runtime node class this data-model node builds: the same generic shape with the
	/// same type arguments, taken from the global namespace rather than this file's nested one.
	/// </summary>
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and reset to null by
	/// ClearInstance. Instantiate checks whether it is non-null to reject a second creation.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Argument references follow delegate parameter order. Each one's output kind follows its type
	/// parameter's constraint: value for unmanaged, object otherwise.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// TResult has no unmanaged constraint, and the delegate's return is always exposed through
	/// this object output.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Refuses to replace a live node, so ClearInstance has to run between two calls.
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		// The as cast yields null rather than throwing when the new node cannot be viewed as N,
		// yet TypedNodeInstance has already been set by then.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binds an externally created node instead of building one. Unlike Instantiate, it does
		// not check for an already held instance and simply overwrites it.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) {
			TypedNodeInstance = typedNode;
		}
		else {
			// A node of any other type is rejected rather than left unbound, and that includes
			// this same class with different type arguments.
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven matches cases 0 to 6 in GetInputInternal, so the count and the switch must change
	/// together.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	/// <summary>
	/// The single extra output is Result, which matches the one index handled in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own inputs first. Only when it returns null is index treated as
		// relative to this class's arguments.
		var res = base.GetInputInternal(ref index);
		if (res != null) {
			return res;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default:
				// Past the last argument, the index is shifted down by seven and null is returned,
				// so any continued lookup sees it relative to what follows. For example, a
				// remaining index of 9 leaves as 2.
				index -= 7;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Same chaining as for inputs: base outputs take the low indices, then index 0 here is
		// Result and anything larger drops by one, so 3 leaves as 2.
		var res = base.GetOutputInternal(ref index);
		if (res != null) {
			return res;
		}
		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	/// <summary>
	/// All four classes share this display name, so it does not tell argument count or kind apart.
	/// </summary>
	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0062()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, then the argument references and the output this
		// class adds.
		base.InitializeSyncMembers();
		// Each reference created here must have the same type as its field declaration, keeping
		// the value or object split used throughout the class.
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
			// Indices 0 to 4 return members not declared in this class, ahead of the arguments.
			// Arg0 starts at 5 and Result sits at 12 after all seven arguments; any other index
			// throws ArgumentOutOfRangeException.
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Result;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Static factory for the data-model node itself, not for the runtime node that Instantiate
	/// creates.
	/// </summary>
	public static SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument variant of the class above. The added T7 is unmanaged and so is read from a value
/// output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueFunc2)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T0 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T7 : unmanaged
{
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// Arg7 is the only addition over the seven-argument form and follows the same value-output
	/// rule.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Same single-instance rule as the seven-argument class: a held node must be cleared
		// before another is built.
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match succeeds only when all type arguments match exactly, T7 included.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
			TypedNodeInstance = typedNode;
		}
		else {
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs now, covering cases 0 to 7 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res != null) {
			return res;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default:
				// The shift here is eight, so a remaining index of 10 leaves as 2.
				index -= 8;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Output handling is identical to the seven-argument form, because there is still only one
		// Result.
		var res = base.GetOutputInternal(ref index);
		if (res != null) {
			return res;
		}
		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0062()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		// Arg7 needs creating here like the others, or GetSyncMember index 12 would return an
		// unset field.
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
			// Arg7 takes index 12, which pushes Result to 13; any index beyond 13 or below 0
			// throws.
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Factory that returns a fresh eight-argument data-model node.
	/// </summary>
	public static SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument variant in which T0 has no unmanaged constraint, so Arg0 reads from an object
/// output. Only T2, T3 and T4 use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueFunc2)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Arg0 and Arg1 are both object outputs here, the one wiring difference from the first
	/// seven-argument class.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Rejects a second Instantiate while a node is held.
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this exact generic node type is accepted. A node of the first class fails even when
		// its type arguments match.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) {
			TypedNodeInstance = typedNode;
		}
		else {
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs, matching cases 0 to 6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res != null) {
			return res;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default:
				// Indices past Arg6 drop by seven before null is returned.
				index -= 7;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Base outputs are checked first; index 0 after them is Result.
		var res = base.GetOutputInternal(ref index);
		if (res != null) {
			return res;
		}
		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0063()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Arg0 is created as an object-output reference to match its declaration.
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
			// Same layout as the first class: five leading members, Arg0 to Arg6 at 5 to 11, and
			// Result at 12.
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Result;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Factory for this seven-argument data-model node.
	/// </summary>
	public static SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument form of the previous class. T0, T1, T5 and T6 use object outputs, while T2, T3,
/// T4 and T7 use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueFunc2)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T7 : unmanaged
{
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// Arg7 is a value output because T7 carries the unmanaged constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// A held node must be cleared before Instantiate can build another.
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Requires an exact type match across all eight argument types and the result type.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
			TypedNodeInstance = typedNode;
		}
		else {
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs, covering cases 0 to 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res != null) {
			return res;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default:
				// Once the arguments are exhausted, the index is shifted by eight, so 11 leaves as
				// 3.
				index -= 8;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var res = base.GetOutputInternal(ref index);
		if (res != null) {
			return res;
		}
		if (index == 0) {
			return Result;
		}
		// Still a single result output, so the shift is one.
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0063()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Arg0 is created as an object-output reference and Arg7 as a value-output one, the same
		// split as the field declarations.
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
			// Result sits at 13 after eight arguments; anything outside 0 to 13 throws.
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Factory for the eight-argument data-model node, separate from the runtime node that
	/// Instantiate builds.
	/// </summary>
	public static SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

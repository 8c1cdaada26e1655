/*
 * Defines five generic data-model proxies, each standing in for a ProtoFlux function-proxy node
 * whose delegate takes six, seven or eight arguments and returns TResult. Each proxy holds one
 * synced reference per argument, pointing at another node's output, plus a single Result output.
 * Arguments whose type parameter is constrained to unmanaged are wired to value outputs, and the
 * rest to object outputs. A proxy either creates its runtime node through Instantiate or adopts an
 * existing one through AssociateInstanceInternal, and ClearInstance drops that node so Instantiate
 * can run again. Inputs and outputs are found by chained index lookups that ask the base class
 * first, while GetSyncMember fixes the numeric order of every synced member.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a six-argument function. The first five arguments are object inputs and the sixth,
/// constrained to unmanaged, is a value input. The delegate type handed to the base is Func over
/// the same six types and TResult.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node3)]
public class SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T5 : unmanaged
{
	// Arg0: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>
	public SyncRef<INodeObjectOutput<T0>> Arg0; 
	// Arg1: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>
	public SyncRef<INodeObjectOutput<T1>> Arg1; 
	// Arg2: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>
	public SyncRef<INodeObjectOutput<T2>> Arg2; 
	// Arg3: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>
	public SyncRef<INodeObjectOutput<T3>> Arg3; 
	// Arg4: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>
	public SyncRef<INodeObjectOutput<T4>> Arg4; 
	// Arg5: global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>
	public SyncRef<INodeValueOutput<T5>> Arg5; 
	
	// The only output this proxy adds. It is output index 0 after the base outputs in
	// GetOutputInternal, and sync member 11 in GetSyncMember.
	public NodeObjectOutput<TResult> Result; 

	// This is the runtime node type, not the proxy. The typeof names the same-named generic class
	// in FrooxEngine.ProtoFlux.CoreNodes, while this proxy lives in
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>);
	// Stays null until Instantiate or AssociateInstanceInternal sets it, and becomes null again
	// after ClearInstance. NodeInstance returns this same object typed as INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creating a second node while one is bound throws, so ClearInstance must run before a
		// fresh node can be made.
		if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		// The as cast yields null instead of throwing when the new node is not an N, but the node
		// has already been stored in TypedNodeInstance by then.
		return instance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts the given node only when it is this exact generic instantiation or derives from
		// it. A node with other type arguments falls through to the exception and leaves
		// TypedNodeInstance as it was.
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	// Adds six argument inputs on top of those the base declares. This number has to match the
	// cases in GetInputInternal and the subtraction in its default branch.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first, and a non-null result means the index fell within its inputs.
		// Otherwise the switch reads index as local to this class, so 0 to 5 map to Arg0 to Arg5.
		var input = base.GetInputInternal(ref index);
		if(input != null) return input;
		switch(index)
		{
		// Arg0: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>
		case 0: return Arg0; 
		// Arg1: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>
		case 1: return Arg1; 
		// Arg2: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>
		case 2: return Arg2; 
		// Arg3: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>
		case 3: return Arg3; 
		// Arg4: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>
		case 4: return Arg4; 
		// Arg5: global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>
		case 5: return Arg5; 
		// Beyond this class's inputs, the index is reduced by six and null is returned so a caller
		// can continue with what is left. For example, an index of 8 at the switch comes back as
		// 2.
		default: index -= 6; break;
		}
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Same chaining as for inputs: the base outputs come first, and only when they return null
		// is index read as local to this class.
		var output = base.GetOutputInternal(ref index);
		if(output != null) return output;
		switch(index)
		{
		case 0: return Result; 
		// One output is used up here, so an index of 3 at the switch comes back as 2.
		default: index -= 1; break;
		}
		return null;
	}

	// Display name shared by all five proxies in this file, whatever their argument count or
	// kinds.
	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are created first. Then one SyncRef is created per argument, followed by
		// Result, in the same order GetSyncMember lists them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5, and Result is 11. Any
	// other index throws ArgumentOutOfRangeException. Reordering these arms changes which member
	// each index reaches.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Static factory that builds a proxy with the parameterless constructor, leaving its members
	// to InitializeSyncMembers.
	public static SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>();
}
/// <summary>
/// Seven-argument variant with the same layout as the six-argument proxy, plus T6 as a second
/// unmanaged value input. Input counts, switch ranges and the sync index of Result all grow by one.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node3)]
public class SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T5 : unmanaged where T6 : unmanaged
{
	// Arg0: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>
	public SyncRef<INodeObjectOutput<T0>> Arg0; 
	// Arg1: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>
	public SyncRef<INodeObjectOutput<T1>> Arg1; 
	// Arg2: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>
	public SyncRef<INodeObjectOutput<T2>> Arg2; 
	// Arg3: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>
	public SyncRef<INodeObjectOutput<T3>> Arg3; 
	// Arg4: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>
	public SyncRef<INodeObjectOutput<T4>> Arg4; 
	// Arg5: global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>
	public SyncRef<INodeValueOutput<T5>> Arg5; 
	// Arg6: global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>
	public SyncRef<INodeValueOutput<T6>> Arg6; 
	
	// Sole output, reached as output index 0 after the base outputs and as sync member 12.
	public NodeObjectOutput<TResult> Result; 

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// As in every proxy here, a bound node must be cleared before Instantiate can create
		// another.
		if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of this seven-argument instantiation is accepted; any other node throws
		// ArgumentException.
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	// Seven argument inputs follow the base inputs, matching cases 0 to 6 below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if(input != null) return input;
		switch(index)
		{
		// Arg0: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>
		case 0: return Arg0; 
		// Arg1: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>
		case 1: return Arg1; 
		// Arg2: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>
		case 2: return Arg2; 
		// Arg3: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>
		case 3: return Arg3; 
		// Arg4: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>
		case 4: return Arg4; 
		// Arg5: global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>
		case 5: return Arg5; 
		// Arg6: global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>
		case 6: return Arg6; 
		// Seven inputs are used up here, so an index of 10 at the switch comes back as 3.
		default: index -= 7; break;
		}
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if(output != null) return output;
		switch(index)
		{
		case 0: return Result; 
		// One output is used up, so an index of 1 comes back as 0 for the next lookup.
		default: index -= 1; break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Arg6 is created after Arg5 and before Result, keeping creation order equal to sync index
		// order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// The inherited members keep indices 0 to 4, Arg0 to Arg6 take 5 to 11, and Result moves to
	// 12. Index 13 or higher throws.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Static factory returning a new seven-argument proxy.
	public static SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
/// <summary>
/// Eight-argument variant: five object inputs followed by three unmanaged value inputs, T5, T6 and
/// T7. The rest of the layout matches the smaller proxies, with counts raised to eight.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node3)]
public class SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Arg0: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>
	public SyncRef<INodeObjectOutput<T0>> Arg0; 
	// Arg1: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>
	public SyncRef<INodeObjectOutput<T1>> Arg1; 
	// Arg2: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>
	public SyncRef<INodeObjectOutput<T2>> Arg2; 
	// Arg3: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>
	public SyncRef<INodeObjectOutput<T3>> Arg3; 
	// Arg4: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>
	public SyncRef<INodeObjectOutput<T4>> Arg4; 
	// Arg5: global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>
	public SyncRef<INodeValueOutput<T5>> Arg5; 
	// Arg6: global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>
	public SyncRef<INodeValueOutput<T6>> Arg6; 
	// Arg7: global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>
	public SyncRef<INodeValueOutput<T7>> Arg7; 
	
	// Sole output, reached as output index 0 after the base outputs and as sync member 13.
	public NodeObjectOutput<TResult> Result; 

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance in between throws InvalidOperationException.
		if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Rejects any node that is not this eight-argument instantiation, leaving the current
		// binding in place.
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	// Eight argument inputs follow the base inputs, matching cases 0 to 7 below.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if(input != null) return input;
		switch(index)
		{
		// Arg0: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>
		case 0: return Arg0; 
		// Arg1: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>
		case 1: return Arg1; 
		// Arg2: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>
		case 2: return Arg2; 
		// Arg3: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>
		case 3: return Arg3; 
		// Arg4: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>
		case 4: return Arg4; 
		// Arg5: global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>
		case 5: return Arg5; 
		// Arg6: global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>
		case 6: return Arg6; 
		// Arg7: global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>
		case 7: return Arg7; 
		// Eight inputs are used up here, so an index of 11 at the switch comes back as 3.
		default: index -= 8; break;
		}
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if(output != null) return output;
		switch(index)
		{
		case 0: return Result; 
		// One output is used up, so an index of 2 comes back as 1.
		default: index -= 1; break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The three value-input references Arg5 to Arg7 are created after the five object-input
		// ones, mirroring the field order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Arg0 to Arg7 take indices 5 to 12 after the five inherited members, and Result takes 13.
	// Anything else throws.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Static factory returning a new eight-argument proxy.
	public static SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Six-argument proxy with the kinds reversed from the first class: T0 to T4 are unmanaged value
/// inputs and T5 is an object input. The count, lookup and sync layout otherwise match the first
/// six-argument proxy.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node3)]
public class SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	// Arg0: global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>
	public SyncRef<INodeValueOutput<T0>> Arg0; 
	// Arg1: global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>
	public SyncRef<INodeValueOutput<T1>> Arg1; 
	// Arg2: global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>
	public SyncRef<INodeValueOutput<T2>> Arg2; 
	// Arg3: global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>
	public SyncRef<INodeValueOutput<T3>> Arg3; 
	// Arg4: global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>
	public SyncRef<INodeValueOutput<T4>> Arg4; 
	// Arg5: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>
	public SyncRef<INodeObjectOutput<T5>> Arg5; 
	
	// Sole output, reached as output index 0 after the base outputs and as sync member 11.
	public NodeObjectOutput<TResult> Result; 

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same rule as the other proxies: a bound node blocks a new Instantiate until
		// ClearInstance runs.
		if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this value-first six-argument instantiation is adopted. A node of the object-first
		// six-argument class has a different type and throws.
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	// Six argument inputs follow the base inputs, matching cases 0 to 5 below.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if(input != null) return input;
		switch(index)
		{
		// Arg0: global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>
		case 0: return Arg0; 
		// Arg1: global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>
		case 1: return Arg1; 
		// Arg2: global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>
		case 2: return Arg2; 
		// Arg3: global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>
		case 3: return Arg3; 
		// Arg4: global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>
		case 4: return Arg4; 
		// Arg5: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>
		case 5: return Arg5; 
		// Six inputs are used up here, so an index of 7 at the switch comes back as 1.
		default: index -= 6; break;
		}
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if(output != null) return output;
		switch(index)
		{
		case 0: return Result; 
		// One output is used up before null is returned for indices past Result.
		default: index -= 1; break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Five value-input references are created before the single object-input reference for T5,
		// matching the field order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// The numbering is identical to the object-first six-argument proxy, so index 10 is the object
	// input Arg5 here even though it is a value input there.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Static factory returning a new value-first six-argument proxy.
	public static SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>();
}
/// <summary>
/// Seven-argument proxy whose T5 has no unmanaged constraint, so Arg5 is an object input between
/// value inputs. T0 to T4 and T6 are unmanaged value inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node3)]
public class SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	// Arg0: global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>
	public SyncRef<INodeValueOutput<T0>> Arg0; 
	// Arg1: global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>
	public SyncRef<INodeValueOutput<T1>> Arg1; 
	// Arg2: global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>
	public SyncRef<INodeValueOutput<T2>> Arg2; 
	// Arg3: global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>
	public SyncRef<INodeValueOutput<T3>> Arg3; 
	// Arg4: global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>
	public SyncRef<INodeValueOutput<T4>> Arg4; 
	// Arg5: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>
	public SyncRef<INodeObjectOutput<T5>> Arg5; 
	// Arg6: global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>
	public SyncRef<INodeValueOutput<T6>> Arg6; 
	
	// Sole output, reached as output index 0 after the base outputs and as sync member 12.
	public NodeObjectOutput<TResult> Result; 

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already bound. ClearInstance resets the binding so a new node can be
		// made.
		if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of this exact seven-argument instantiation is adopted; anything else throws
		// ArgumentException.
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;

	// Seven argument inputs follow the base inputs, matching cases 0 to 6 below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if(input != null) return input;
		switch(index)
		{
		// Arg0: global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>
		case 0: return Arg0; 
		// Arg1: global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>
		case 1: return Arg1; 
		// Arg2: global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>
		case 2: return Arg2; 
		// Arg3: global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>
		case 3: return Arg3; 
		// Arg4: global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>
		case 4: return Arg4; 
		// Arg5: global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>
		case 5: return Arg5; 
		// Arg6: global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>
		case 6: return Arg6; 
		// Seven inputs are used up here, so an index of 9 at the switch comes back as 2.
		default: index -= 7; break;
		}
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if(output != null) return output;
		switch(index)
		{
		case 0: return Result; 
		// One output is used up, so an index of 4 comes back as 3.
		default: index -= 1; break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		// Arg5 is the only object-input reference. It sits between the value-input references, so
		// field, creation and sync orders all keep it at position five.
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 5 to 11 are Arg0 to Arg6, with the object input at 10 and Result at 12. Indices
	// outside 0 to 12 throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Static factory returning a new seven-argument proxy with the mixed value and object inputs.
	public static SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/*
 * Four generic data-model classes each wrap one runtime async function-proxy node of the same name
 * from FrooxEngine.ProtoFlux.CoreNodes. They take eight, seven, six and five arguments, and each
 * produces a single object result. Each class holds one sync reference per argument plus a Result
 * output. An argument uses a value output when its type parameter is unmanaged and an object
 * output otherwise. The runtime node is created once through Instantiate or bound through
 * AssociateInstanceInternal, and ClearInstance drops it so Instantiate can run again. Inputs,
 * outputs and sync members are looked up by index: the base class's entries come first, then this
 * class's arguments in declaration order.
 */
using System.Threading.Tasks;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
using SkyFrost.Base.Models;
using TwitchLib.Client.Enums;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps the eight-argument node whose delegate takes T0 to T7 and returns Task&lt;TResult&gt;. T1,
/// T2, T5, T6 and T7 are constrained to unmanaged, so they are read through value outputs; T0, T3
/// and T4 are read through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Each ArgN points at the output that supplies argument N. It has local index N in
	// GetInputInternal and index N + 5 in GetSyncMember.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// An object output, because TResult has no unmanaged constraint.
	public NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Hides the base property with the concrete node type. Its private setter means only
	// Instantiate, AssociateInstanceInternal and ClearInstance change it, and NodeInstance reads
	// it.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Allowed only while no node is held, so calling it twice without ClearInstance throws. The
	// new node is stored before the "as" cast, so an incompatible N returns null even though
	// TypedNodeInstance is already set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_0019 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_0019;
		return asyncObjectFunctionProxy_0019 as N;
	}

	// Accepts only a node of exactly this generic node type. Any other node, or null (which fails
	// the pattern), throws ArgumentException and leaves the held instance as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_)
		{
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight extra inputs, one per argument. This must stay equal to the number of cases
	// GetInputInternal answers.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base inputs are tried first. Once the base returns null, the switch reads index as
	// counting from Arg0. For example, a local index of 3 returns Arg3.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		default:
			// A local index past Arg7, such as 10, drops by 8 to 2 and returns null, so a later
			// lookup counts from the slot after this class's inputs.
			index -= 8;
			return null;
		}
	}

	// Result is the only output added here. Local index 0 returns it; any other index drops by one
	// and returns null, following the same rule as the inputs.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members are set up first, then one empty reference per argument and the Result
	// output are created. Nothing is linked until those references are assigned.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are the inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result;
	// anything else throws. Reordering these arms changes which member each index resolves to.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that only constructs this wrapper. The runtime node still comes from
	// Instantiate or AssociateInstanceInternal.
	public static AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Seven-argument form. T0, T2, T5 and T6 are unmanaged and use value outputs, while T1, T3 and T4
/// use object outputs. It shares its name with the next two classes, and C# tells them apart by
/// generic arity alone.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Object output for the awaited TResult, the sole output this class adds.
	public NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while a node is held. Otherwise it creates the node, stores it, then returns it cast
	// to N, which may be null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_001A = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_001A;
		return asyncObjectFunctionProxy_001A as N;
	}

	// Binds only a node of this exact seven-argument type; null or a mismatch throws and keeps the
	// held instance.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_)
		{
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs, matching Arg0 to Arg6 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		default:
			// For example, a local index of 9 becomes 2 and null is returned.
			index -= 7;
			return null;
		}
	}

	// After the base outputs, local index 0 is Result; other indices shift down by one.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members come first. The seven argument references start empty until wired.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 5 to 11 map to Arg0 to Arg6, so Result moves to 12, one lower than in the
	// eight-argument class.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Six-argument form. T0, T2 and T5 are unmanaged value inputs, and T1, T3 and T4 are object
/// inputs. It is told apart from the other AsyncObjectFunctionProxy_001A classes by its seven type
/// parameters.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Single-use until ClearInstance: a second call throws InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_001A = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_001A;
		return asyncObjectFunctionProxy_001A as N;
	}

	// Only a node of the matching six-argument type is kept; anything else throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_)
		{
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six inputs, one per argument; this must agree with the six cases below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		default:
			// Past Arg5, the local index drops by 6; for example, 7 becomes 1.
			index -= 6;
			return null;
		}
	}

	// Result answers local index 0; larger indices shift down by one.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members are initialised before the six argument references and Result are created.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// The inherited members hold 0 to 4, the arguments hold 5 to 10, and Result is 11. Any other
	// index throws ArgumentOutOfRangeException.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Builds the wrapper only; no runtime node exists until Instantiate is called.
	public static AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Five-argument form. T0 and T2 are unmanaged and use value outputs, while T1, T3 and T4 use
/// object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Fails if a node is already held. Otherwise the new node is recorded before the cast to N is
	// returned.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> asyncObjectFunctionProxy_001A = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_001A;
		return asyncObjectFunctionProxy_001A as N;
	}

	// Binds a node of this exact five-argument type, or throws for any other node or null.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> asyncObjectFunctionProxy_)
		{
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five inputs, matching Arg0 to Arg4.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		default:
			// For example, a local index of 5 becomes 0 and null is returned, because this class
			// has no sixth input.
			index -= 5;
			return null;
		}
	}

	// The base outputs are checked first, then Result is at local index 0.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members come first, then five empty argument references and the Result output.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 5 to 9 map to Arg0 to Arg4, and Result is 10. This is the shortest of the four
	// mappings.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static constructor helper for the five-argument wrapper; it does not create the runtime
	// node.
	public static AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>();
	}
}

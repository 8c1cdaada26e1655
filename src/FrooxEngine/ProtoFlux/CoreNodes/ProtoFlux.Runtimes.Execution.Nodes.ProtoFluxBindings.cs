/*
 * Defines four generic data-model nodes, each standing for an asynchronous function proxy runtime
 * node of the same name in the FrooxEngine.ProtoFlux.CoreNodes namespace, one per argument layout.
 * Each class holds one synced reference per function argument and one object output for the
 * awaited result. Type parameters constrained to unmanaged are wired through value outputs, and
 * the rest through object outputs. Indexed lookups for sync members, inputs and outputs first
 * defer to the base class, then continue numbering with this class's own members. The runtime node
 * is either created by Instantiate or bound by AssociateInstanceInternal, and ClearInstance must
 * drop it before Instantiate can run again.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps a function of eight arguments returning Task&lt;TResult&gt;. T3, T4 and T7 are unmanaged,
/// so Arg3, Arg4 and Arg7 reference value outputs while the other five reference object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Type)]
public class AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// Output that other nodes read the awaited result from; it is the single output this class
	// adds in NodeOutputCount.
	public NodeObjectOutput<TResult> Result;

	// Maps a flat member index to a sync member: 0 to 4 are the base members, 5 to 12 are the
	// arguments in order and 13 is the result. Any other index throws ArgumentOutOfRangeException.
	// Reordering entries shifts the index of every later member.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}
	// Adds exactly one output, the result, which must match the single case in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Returns the base class's output when the index falls within its range. Otherwise the base
	// has already reduced index by its own output count, so 0 here means Result.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} output)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		// Any larger index is shifted past this class's one output and null is returned, so a
		// further override can keep counting from the reduced value.
		index -= 1;
		return null;
	}
	// One input per argument, eight here, which must stay equal to the cases in GetInputInternal
	// and the amount subtracted there.
	public override int NodeInputCount => base.NodeInputCount + 8;
	// Uses the same chaining as outputs. After the base consumes its inputs, indices 0 to 7 select
	// Arg0 to Arg7. For example, an index left at 3 returns Arg3, while one left at 10 becomes 2
	// and yields null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} value)
		{
			return value;
		}
		switch (index) {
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
		index -= 8;
		return null;
	}
	// Runtime node type that this data-model node creates or binds.
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node only once; a second call before ClearInstance throws
	// InvalidOperationException. The node is returned with as, so an N it is not compatible with
	// yields null while the node stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Binds an existing runtime node instead of creating one. A node of any other type, including
	// another argument layout, is rejected with ArgumentException and leaves TypedNodeInstance
	// unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
	}

	public override void ClearInstance()
	{
		// Dropping the stored node is what lets Instantiate succeed again.
		TypedNodeInstance = null;
	}

	public override string NodeName => "Async Function Proxy";
	// Static factory returning a fresh data-model node with no runtime node attached.
	public static AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() 
		=> new AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Seven-argument layout in which T0, T1, T2 and T4 are unmanaged. Arg0, Arg1, Arg2 and Arg4
/// therefore reference value outputs, and Arg3, Arg5 and Arg6 reference object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Type)]
public class AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	// Same base members at 0 to 4, but with one argument fewer the result sits at 12, and 13
	// throws.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} output)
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
	// Seven inputs, matching cases 0 to 6 below and the subtraction of 7.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} value)
		{
			return value;
		}
		switch (index) {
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
		// An index left at 9 here becomes 2 before null is returned.
		index -= 7;
		return null;
	}
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The same rule applies here: one runtime node per data-model node until ClearInstance
		// runs.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the seven-argument runtime type passes this check; the eight-argument class of the
		// same name below is a distinct type and is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Async Function Proxy";
	public static AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> __New() 
		=> new AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument class sharing its name with the class above; C# tells them apart by the number of
/// type parameters. The value-output arguments are the same as above plus Arg7, since T7 is also
/// unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Type)]
public class AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	// Indices line up with the first eight-argument proxy: arguments at 5 to 12 and the result at
	// 13.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} output)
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
	// Eight inputs; keep this count in step with the switch and the subtraction of 8.
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} value)
		{
			return value;
		}
		switch (index) {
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
		// Indices past Arg7 are reduced by eight, so 11 becomes 3, and null is returned for any
		// further override.
		index -= 8;
		return null;
	}
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A stored node blocks re-creation until ClearInstance clears it.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only the eight-parameter runtime type; the seven-parameter node of the same name
		// fails this check.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Async Function Proxy";
	public static AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() 
		=> new AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Seven-argument layout in which only T1, T2 and T4 are unmanaged. Unlike the earlier
/// seven-argument class, Arg0 therefore reads an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Type)]
public class AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	// The result is at index 12, after the seven arguments at 5 to 11.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is {} output)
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
	// Seven inputs, matching cases 0 to 6 and the subtraction of 7 below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is {} value)
		{
			return value;
		}
		switch (index) {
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
		index -= 7;
		return null;
	}
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already stored, as in the other proxies.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other runtime type, including the earlier seven-argument proxies, is rejected with
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
	}

	public override void ClearInstance()
	{
		// Clearing the instance allows a later Instantiate or association to store a new node.
		TypedNodeInstance = null;
	}

	public override string NodeName => "Async Function Proxy";
	// Factory matching the other classes: a new data-model node with TypedNodeInstance still null.
	public static AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult> __New() 
		=> new AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

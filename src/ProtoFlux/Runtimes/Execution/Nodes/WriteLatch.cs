/*
 * Engine-side wrappers for write nodes on object-typed values. ObjectWriteLatch adds a variable
 * reference and separate set and reset value inputs to the members of WriteLatchBase.
 * ObjectWrite<C, T> takes a variable reference and one value input. ObjectWrite<T> fixes the
 * context to ExecutionContext and adds no members. Each class holds at most one runtime node
 * instance, and the variable is exposed as a reference, counted by NodeReferenceCount, rather than
 * as an input.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Actions")]
[Grouping("Core.WriteLatch")]
public partial class ObjectWriteLatch<C, T> : WriteLatchBase<C, T> where C : ExecutionContext
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<C, T>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<C, T> TypedNodeInstance { get; private set; } = null;
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<C, T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<C, T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<C, T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		switch (index)
		{
			// After the base inputs, 0 is SetValue and 1 is ResetValue. Variable is not in this
			// list because it is a reference, served by GetReferenceInternal.
			case 0: return SetValue;
			case 1: return ResetValue;
			default: index -= 2; break;
		}
		return null;
	}

	public SyncRef<IVariable<C, T>> Variable;
	public SyncRef<INodeObjectOutput<T>> SetValue;
	public SyncRef<INodeObjectOutput<T>> ResetValue;

	public override int NodeReferenceCount => base.NodeReferenceCount + 1;
	protected override ISyncRef GetReferenceInternal(ref int index)
	{
		var baseInput = base.GetReferenceInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		// References chain the same way as inputs: the base references come first, then Variable
		// at 0, and later indices drop by one.
		if (index == 0) return Variable;
		index -= 1;
		return null;
	}

	public override string NodeName => "Write Latch";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Variable = new SyncRef<IVariable<C, T>>();
		SetValue = new SyncRef<INodeObjectOutput<T>>();
		ResetValue = new SyncRef<INodeObjectOutput<T>>();
	}

	/// <summary>
	/// Inherited members fill 0 to 7, including the latch impulses and operations from
	/// WriteLatchBase, followed by this class's Variable, SetValue and ResetValue. Changing the
	/// order renumbers every later member.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => OnSet,
		4 => OnReset,
		5 => OnFail,
		6 => Set,
		7 => Reset,
		8 => Variable,
		9 => SetValue,
		10 => ResetValue,
		_ => throw new ArgumentOutOfRangeException()
	};
}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Actions")]
public partial class ObjectWrite<T> : ObjectWrite<ExecutionContext, T>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<T>);

	/// <summary>
	/// Hides the parent's property with `new`, so Instantiate and AssociateInstanceInternal in this
	/// class store into this property, and NodeInstance returns it.
	/// </summary>
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<T> TypedNodeInstance { get; private set; } = null;
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Write";

	/// <summary>
	/// Adds nothing; Variable and Value are created by the ObjectWrite&lt;C, T&gt; initializer
	/// through the base call.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Uses the same numbering as ObjectWrite&lt;C, T&gt; because this class declares no members of
	/// its own; Variable and Value are the inherited fields.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => OnWritten,
		4 => OnFail,
		5 => Variable,
		6 => Value,
		_ => throw new ArgumentOutOfRangeException()
	};
}

[Grouping("Core.Write")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Actions")]
public partial class ObjectWrite<C, T> : WriteBase<C, T> where C : ExecutionContext
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<C, T>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<C, T> TypedNodeInstance { get; private set; } = null;
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// The runtime instance can be created only once until ClearInstance runs. If N does not
		// match, the cast returns null while the node stays stored.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<C, T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<C, T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWrite<C, T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		// After the base inputs, 0 is Value, and later indices drop by one for any derived lookup.
		if (index == 0) return Value;
		index -= 1;
		return null;
	}

	/// <summary>
	/// Target variable, bound through the reference slot rather than as a value input; its context
	/// type is the same C as the class's.
	/// </summary>
	public SyncRef<IVariable<C, T>> Variable;
	public SyncRef<INodeObjectOutput<T>> Value;

	public override int NodeReferenceCount => base.NodeReferenceCount + 1;
	protected override ISyncRef GetReferenceInternal(ref int index)
	{
		var baseInput = base.GetReferenceInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		if (index == 0) return Variable;
		index -= 1;
		return null;
	}

	public override string NodeName => "Write";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Variable = new SyncRef<IVariable<C, T>>();
		Value = new SyncRef<INodeObjectOutput<T>>();
	}

	/// <summary>
	/// Inherited members take 0 to 2, then OnWritten and OnFail from the base write class, then
	/// Variable and Value. An unknown index throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => OnWritten,
		4 => OnFail,
		5 => Variable,
		6 => Value,
		_ => throw new ArgumentOutOfRangeException()
	};
}

/*
 * Binds one runtime text-writing node to an engine component. The SyncRef fields hold links to
 * other nodes' string and bool outputs, and to the operations to run when a write starts, finishes
 * or fails. TypedNodeInstance holds the single runtime node that the component drives: Instantiate
 * or AssociateInstanceInternal fills it, and ClearInstance empties it. Until one of those two
 * runs, NodeInstance returns null. The input and impulse lookups place this class's entries after
 * the base class's, so each count override has to change together with its switch cases.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Experimental" })]
public class WriteTextToFile : AsyncActionNode<FrooxEngineContext>
{
	// The four input links are two references to string object outputs and two to bool value
	// outputs; each field is null until InitializeSyncMembers runs.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> String;
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> FilePath;
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Append;
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> NewLine;
	// These impulse links point at operations that GetImpulseInternal reports at local slots 0, 1
	// and 2.
	public global::FrooxEngine.SyncRef<INodeOperation> OnWriteStarted;
	public global::FrooxEngine.SyncRef<INodeOperation> OnWriteFinished;
	public global::FrooxEngine.SyncRef<INodeOperation> OnWriteFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental.WriteTextToFile);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental.WriteTextToFile TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling Instantiate a second time without ClearInstance throws, so the component holds
		// at most one node it created.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental.WriteTextToFile();
		// The new node stays stored even when this cast yields null because N is not a type the
		// node converts to.
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node of another type throws below and leaves the current instance unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental.WriteTextToFile typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental.WriteTextToFile)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 4 here must match cases 0 to 3 in GetInputInternal, or every index past this class's
	// inputs would be off.
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own inputs first and moves index past them, so only the
		// remainder is matched here; a remainder of 2 returns Append.
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}

		switch (index)
		{
			case 0:
				return String;
			case 1:
				return FilePath;
			case 2:
				return Append;
			case 3:
				return NewLine;
			default:
				// On a miss the four local slots are subtracted, so a remainder of 6 leaves as 2
				// for the caller to continue counting from.
				index -= 4;
				return null;
		}
	}

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulse = base.GetImpulseInternal(ref index);
		if (impulse != null)
		{
			return impulse;
		}

		switch (index)
		{
			case 0:
				return OnWriteStarted;
			case 1:
				return OnWriteFinished;
			case 2:
				return OnWriteFail;
			default:
				// The three impulse slots are removed the same way, so a remainder of 3 leaves as
				// 0.
				index -= 3;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, and then the seven links, each empty until something
		// is assigned to it.
		base.InitializeSyncMembers();
		String = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		FilePath = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Append = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
		NewLine = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
		OnWriteStarted = new global::FrooxEngine.SyncRef<INodeOperation>();
		OnWriteFinished = new global::FrooxEngine.SyncRef<INodeOperation>();
		OnWriteFail = new global::FrooxEngine.SyncRef<INodeOperation>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 to 9 follow the field order; any other value,
		// such as 10 or -1, throws.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => String,
			4 => FilePath,
			5 => Append,
			6 => NewLine,
			7 => OnWriteStarted,
			8 => OnWriteFinished,
			9 => OnWriteFail,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental.WriteTextToFile __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Experimental.WriteTextToFile();
	}
}

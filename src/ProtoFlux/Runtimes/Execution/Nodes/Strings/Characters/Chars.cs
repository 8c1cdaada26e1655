/*
 * Wraps runtime character nodes so they can be held in a synced data model. Each concrete wrapper
 * either creates or adopts one runtime node of the matching type, exposes its inputs as SyncRef
 * fields, and lists its synced members by fixed index. Backspace, Bell and CarriageReturn have no
 * inputs and output a char. CharacterClassifier is an abstract base with one char input and a bool
 * output. ConcatenateChars takes two char inputs and outputs a string. Instantiate and
 * AssociateInstanceInternal set the runtime instance, and ClearInstance must run before
 * Instantiate can succeed again.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Core.Bitwise;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
public class Backspace : ValueFunctionNode<ExecutionContext, char>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Backspace);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Backspace TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node and stores it. A second call without ClearInstance in between
	// throws, so the wrapper never owns two runtime nodes. The result is cast with as, so a type
	// argument the node can't be cast to yields null while the instance stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Backspace val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Backspace();
		TypedNodeInstance = val;
		return val as N;
	}

	// Binds an existing runtime node instead of creating one. A node of any other type throws
	// ArgumentException and leaves TypedNodeInstance unchanged. Unlike Instantiate, it does not
	// check for a held instance and simply replaces it.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Backspace typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Backspace)}");
	}

	// Drops only the reference. Afterwards NodeInstance is null and Instantiate may run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// In this C# literal "\\b" is a backslash followed by b, not the backspace control character,
	// so the name shows the escape sequence as text.
	public override string NodeName => "\\b<size=25%>(Backspace)";

	public Backspace()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Indices 0 to 2 are the base's members. With no inputs there is nothing more, so 3 or above
	// throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Backspace __New()
	{
		return new Backspace();
	}
}

/// <summary>
/// Same pattern as Backspace: no inputs, a char output and the same three synced members.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
public class Bell : ValueFunctionNode<ExecutionContext, char>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Bell);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Bell TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Bell val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Bell();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Bell typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Bell)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "\\a<size=25%>(Bell)";

	public Bell()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Bell __New()
	{
		return new Bell();
	}
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
public class CarriageReturn : ValueFunctionNode<ExecutionContext, char>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.CarriageReturn);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.CarriageReturn TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.CarriageReturn val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.CarriageReturn();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.CarriageReturn typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.CarriageReturn)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "\\r<size=25%>(Carriage Return)";

	public CarriageReturn()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static CarriageReturn __New()
	{
		return new CarriageReturn();
	}
}

/// <summary>
/// Adds the Character input and its slot in the input numbering. It has no instance handling or
/// GetSyncMember of its own.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
public abstract class CharacterClassifier : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeValueOutput<char>> Character;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.CharacterClassifier);

	// Must stay equal to the number of slots GetInputInternal answers after the base's.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Index 0 after the base call is treated as this class's first input. That holds if the base
	// lowers index past its own inputs, the way this method does at its end.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Character;
		}
		// Past Character, the method lowers index by one and returns null, so a deriving type can
		// number its own inputs from zero.
		index -= 1;
		return null;
	}

	protected CharacterClassifier()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Character = new SyncRef<INodeValueOutput<char>>();
	}
}

/// <summary>
/// Shown as "+", with char inputs A and B in that order and a string output.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
public class ConcatenateChars : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeValueOutput<char>> A;

	public SyncRef<INodeValueOutput<char>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ConcatenateChars);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ConcatenateChars TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ConcatenateChars val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ConcatenateChars();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ConcatenateChars typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ConcatenateChars)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Case 0 is A and case 1 is B. Any other index is lowered by two, so an incoming 3 leaves
		// as 1 and null is returned here.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "+";

	public ConcatenateChars()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<char>>();
		B = new SyncRef<INodeValueOutput<char>>();
	}

	// After the three base members, A is at 3 and B at 4. Index 5 or above throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ConcatenateChars __New()
	{
		return new ConcatenateChars();
	}
}

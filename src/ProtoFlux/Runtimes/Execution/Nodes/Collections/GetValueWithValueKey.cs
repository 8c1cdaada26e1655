/*
 * Defines the component side of a ProtoFlux function node that outputs a TValue and takes two
 * inputs: a dictionary source and an unmanaged key source. The component keeps those connections
 * as synced references and holds at most one matching runtime node, which it either creates or
 * adopts. Its inputs and sync members are exposed by position so generic code can walk them.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Collections.Generic;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.GetKey")]
public class GetValueWithValueKey<TDictionary, TKey, TValue> : ValueFunctionNode<ExecutionContext, TValue> where TDictionary : IDictionary<TKey, TValue> where TKey : unmanaged where TValue : unmanaged
{
    public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;
    
    public SyncRef<INodeValueOutput<TKey>> Key;
	
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.GetValueWithValueKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.GetValueWithValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;
    
	public override N Instantiate<N>()
    {
		// A second call without ClearInstance in between throws. If N does not fit the created
		// node, the as cast yields null while TypedNodeInstance stays set.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.GetValueWithValueKey<TDictionary, TKey, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.GetValueWithValueKey<TDictionary, TKey, TValue>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
    {
		// Unlike Instantiate, this replaces any held instance without complaint. A node of another
		// type throws and leaves the held one untouched.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.GetValueWithValueKey<TDictionary, TKey, TValue> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.GetValueWithValueKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
    {
		TypedNodeInstance = null;
	}
    
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		{
			if (base.GetInputInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		// Reached only when the base returns null: 0 is Dictionary and 1 is Key. For index 3 the
		// switch falls through, index becomes 1 and null is returned.
		switch (index)
		{
			case 0:
				return Dictionary;
			case 1:
				return Key;
		}
		index -= 2;
		return null;
	}


	public override string NodeName => "[key]";
	
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeValueOutput<TKey>>();
    }

    /// <summary>
    /// Positions 0 to 2 are inherited members, followed by this class's references; any other index
    /// throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Dictionary,
		4 => Key,
		_ => throw new ArgumentOutOfRangeException()
    };
	
	public static GetValueWithValueKey<TDictionary, TKey, TValue> __New() => new GetValueWithValueKey<TDictionary, TKey, TValue>();
}

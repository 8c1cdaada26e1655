/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Ulong4 as an engine
 * component over ulong4 values, shown as XOR. A and B are SyncRef inputs linking to ulong4 outputs
 * of other nodes. TypedNodeInstance records the single runtime node this component drives.
 * Instantiate or AssociateInstanceInternal sets it and ClearInstance resets it, and Instantiate
 * throws unless it has been reset.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.Csg;
using FrooxEngine.ProceduralAssets;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.UIX;
using FrooxEngine.Undo;
using FrooxEngine.Video;
using FrooxEngine.Weaver;
using FrooxEngine.Weaver.Materials;
using ProtoFlux.Nodes.Video;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Console;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.XOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class XOR_Ulong4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong4>
{
	
	public SyncRef<INodeValueOutput<ulong4>> A;

	
	public SyncRef<INodeValueOutput<ulong4>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Ulong4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates and records the runtime node. Repeating the call before ClearInstance throws instead
    // of swapping nodes.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Ulong4();
        TypedNodeInstance = node;
        // A caller requesting a mismatched N gets null, while TypedNodeInstance still holds the
        // node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Ulong4 typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Ulong4)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    // Base-class inputs come first. Only when the base finds none does index 0 choose A and 1
    // choose B.
    protected override ISyncRef GetInputInternal(ref global::System.Int32 index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef inputField)
        {
            return inputField;
        }
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            default:
                // Indices past B drop by two, so 4 leaves 2 for later lookup.
                index -= 2;
                break;
        }
        return null;
    }

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "XOR";

	
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<ulong4>>();
        B = new SyncRef<INodeValueOutput<ulong4>>();
    }

    // The member order is persistent, updateOrder, EnabledField, then A at 3 and B at 4. Every
    // other index throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => A, 
        4 => B, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

	public static XOR_Ulong4 __New()
    {
        return new XOR_Ulong4();
    }
}

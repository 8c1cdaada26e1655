/*
 * Models a ToString node for float4 values, with a string result, in the synced data model. Its
 * inputs are three references to other nodes' outputs: the value, a format string and an
 * IFormatProvider. InitializeSyncMembers creates them, and GetInputInternal and GetSyncMember find
 * them by index. Instantiate builds the runtime node named by NodeType, AssociateInstanceInternal
 * attaches one, and ClearInstance forgets it so that a new one can be made.
 */
using System;
using Elements.Core;
using System.Reflection.Emit;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Float4 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    public SyncRef<INodeValueOutput<float4>> V;
    // Format is input 1 and sync member 4, and FormatProvider follows as input 2 and member 5.
    public SyncRef<INodeObjectOutput<string>> Format;
    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float4);

    /// <summary>
    /// Typed access to the node instance - automatically set by Instantiate<N>() and AssociateInstanceInternal()
    /// </summary>
    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float4 TypedNodeInstance { get; private set; }

    // Access to the instance created/associated by Instantiate<N>()
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Allows one runtime node per wrapper, so calling again while TypedNodeInstance is set throws.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float4();
        TypedNodeInstance = instance;
        // A mismatched N makes the as cast return null, while TypedNodeInstance still keeps the
        // new node.
        return instance as N;
    }

    /// <summary>
    /// Direct instance association method for framework integration.
    /// </summary>
    /// <param name="node">The ProtoFlux node instance to associate with this node</param>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Binds an existing runtime node of this exact type or a subclass, replacing any held one
        // without a check.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float4 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float4)?.ToString()}");
    }

    /// <summary>
    /// Clear cached instance
    /// </summary>
    public override void ClearInstance()
    {
        // After this, Instantiate may run again, and the sync references are unaffected.
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Total count of node input declarations for this node
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base answers first, and only a null from it sends index to the switch over this
        // class's inputs.
        var b = base.GetInputInternal(ref index);
        if (b != null)
            return b;
        switch (index)
        {
            case 0: return V;
            case 1: return Format;
            case 2: return FormatProvider;
            // Past FormatProvider, index is lowered by 3 and null is returned; local 3 becomes 0
            // for the next level.
            default: index -= 3; return null;
        }
    }

    /// <summary>
    /// Node metadata and identification
    /// </summary>
    public override string NodeName => "ToString";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<float4>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // Holds six hard-coded entries, and indexes outside 0 to 5 throw ArgumentOutOfRangeException.
    // If inputs change, this table must match GetInputInternal and InitializeSyncMembers.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return V;
            case 4: return Format;
            case 5: return FormatProvider;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static ToString_Float4 __New()
    {
        return new ToString_Float4();
    }
}

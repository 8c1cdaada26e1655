using FrooxEngine.UIX;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

/// <summary>
/// Converts a variable of type from <typeparamref name="I"/> to <typeparamref name="O"/>.
/// </summary>
/// <typeparam name="I">Source variable type</typeparam>
/// <typeparam name="O">Target variable type</typeparam>
/// <category>ProtoFlux/Runtimes/Execution/Nodes/Core/Casts</category>
[GenericTypes(GenericTypesAttribute.Group.Engine)]
[global::FrooxEngine.Grouping("Core.ValueCast")]
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public abstract class ValueCast<I, O> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, O>, global::ProtoFlux.Core.ICast where I : unmanaged where O : unmanaged
{
    public SyncRef<INodeValueOutput<I>> Input;

    public override float? OverrideWidth => 32f;

    public override bool SupressLabels => true;

    public override bool SupressHeaderAndFooter => true;

    public override bool? OverrideOverviewMode => false;

    /// <summary>
    /// Left empty so the cast node shows no body controls, which fits the suppressed labels, header
    /// and footer.
    /// </summary>
    public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui) { }

    /// <summary>
    /// Returns true for any element name, so every element the caller asks about is generated.
    /// </summary>
    public override bool GenerateElement(string elementName)
    {
        return true;
    }

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<I, O>);

    /// <summary>
    /// One more than the base count, for Input; this must stay in step with the cases handled in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inputs are numbered base-first: the base resolves its own indices, and when it returns
        // null the index has been shifted past them.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        if (index == 0)
        {
            return Input;
        }
        // Any index past Input is reduced by this level's one input and null is returned, so a
        // further level continues the same scheme; for example, a remaining index of 2 leaves 1.
        index -= 1;
        return null;
    }

    public override string NodeName => "ValueCast";

    protected ValueCast()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The base members are built first, then Input is allocated here rather than in the
        // constructor.
        Input = new SyncRef<INodeValueOutput<I>>();
    }
}

[global::FrooxEngine.Grouping("Core.ObjectCast")]
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class ObjectCast<I, O> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, O>, global::ProtoFlux.Core.ICast where I : class where O : class
{
    public SyncRef<INodeObjectOutput<I>> Input;

    public override float? OverrideWidth => 32f;

    public override bool SupressLabels => true;

    public override bool SupressHeaderAndFooter => true;

    public override bool? OverrideOverviewMode => false;

    public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui) { }

    public override bool GenerateElement(string elementName)
    {
        return true;
    }

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ObjectCast<I, O>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ObjectCast<I, O> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the runtime cast node only once; a second call without ClearInstance throws. The new
    /// node is stored even when the final as cast to N yields null because N does not fit it.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ObjectCast<I, O> instance = new();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Adopts an existing runtime node only if it is a runtime ObjectCast&lt;I, O&gt;; anything
    /// else throws ArgumentException and leaves TypedNodeInstance unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ObjectCast<I, O> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ObjectCast<I, O>));
    }

    /// <summary>
    /// Drops the stored runtime node, which allows Instantiate to run again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        if (index == 0)
        {
            return Input;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "ObjectCast";

    public ObjectCast()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Input = new SyncRef<INodeObjectOutput<I>>();
    }

    /// <summary>
    /// Fixed member indices: the three base members sit at 0 to 2 and Input at 3. Inserting a
    /// member shifts every later index, and any index outside 0 to 3 throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Input,
        _ => throw new ArgumentOutOfRangeException()
    };
}

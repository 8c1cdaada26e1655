/*
 * A value-typed field hook node that extends FieldHookBase<T> with one input, Source, and one
 * output, HookedValue, and pairs this component with a single runtime node instance. The instance
 * is either created by Instantiate or adopted by AssociateInstanceInternal, and it is released by
 * ClearInstance. Inputs and outputs are appended after the base's: each lookup lets the base
 * answer first, then maps what remains of the index onto this class's own member.
 * InitializeSyncMembers must create both fields before any lookup hands them out.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[GenericTypes(GenericTypesAttribute.Group.Values)]
public class ValueFieldHook<T> : FieldHookBase<T>
    where T : unmanaged
{
    // The one extra input; it sits right after the inherited inputs in GetInputInternal.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> Source;
    // The one extra output; it sits right after the inherited outputs in GetOutputInternal.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> HookedValue;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldHook<T>);
    // Creates the runtime node once; a second call before ClearInstance throws, and the `as` cast
    // yields null if N is not a compatible type.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldHook<T> typedInst = new global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldHook<T>();
        TypedNodeInstance = typedInst;
        return typedInst as N;
    }

    // Adopts an existing runtime node, rejecting any node of a different type with
    // ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldHook<T> typed) TypedNodeInstance = typed;
        else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldHook<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    new public global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldHook<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Both counts add exactly one, so they must stay in step with the single extra case in each
    // lookup below.
    public override int NodeInputCount => base.NodeInputCount + 1;
             public override int NodeOutputCount => base.NodeOutputCount + 1;

    // On a miss this method subtracts its own one input, so a caller further up continues with the
    // remaining index.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef basereturn) return basereturn;
        switch (index)
        {
        case 0: return Source;
        default:
            index -= 1;
            return null;
        }
    }

// Works like GetInputInternal, with HookedValue as the only extra output.
protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
    if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseOutput) return baseOutput;
    switch (index)
    {
    case 0: return HookedValue;
    default:
        index -= 1;
        return null;
    }
}

// Base members are created first; Source and HookedValue are null until this runs.
protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Source = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
        HookedValue = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
    }

    // Indices 0–9 are the inherited members, and Source and HookedValue take 10 and 11; any other
    // index throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Target,
        4 => IsDriving,
        5 => StartDrive,
        6 => StopDrive,
        7 => OnStartDrive,
        8 => OnStopDrive,
        9 => OnHook,
        10 => Source,
        11 => HookedValue,
        _ => throw new System.ArgumentOutOfRangeException()
    };
    public static ValueFieldHook<T> __New() => new ValueFieldHook<T>();
}

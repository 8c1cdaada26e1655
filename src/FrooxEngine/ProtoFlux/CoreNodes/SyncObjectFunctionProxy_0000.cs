/*
 * Wraps a ProtoFlux function-proxy node bound to a one-argument Func<T0, TResult> so it can live
 * in the synced data model. One typed runtime node is held at a time, created by Instantiate,
 * adopted by AssociateInstanceInternal, and dropped by ClearInstance. Arg0 references a value
 * output supplying the unmanaged argument, and Result is this node's own object output for the
 * returned value. Inputs, outputs and sync members each place inherited entries before this
 * class's own.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591
#pragma warning disable CS0109

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Subgroup_1)]
public class SyncObjectFunctionProxy_0000<T0, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, TResult>>
    where T0 : unmanaged
{
    // Names the runtime node class of the same short name in FrooxEngine.ProtoFlux.CoreNodes,
    // which is distinct from this wrapper.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // A second call throws until ClearInstance runs. The node is stored before the cast to N, so
    // an incompatible N returns null while the node is kept.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        return (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, TResult>()) as N;
    }

    // Any node that is not this exact generic instantiation throws, leaving the current instance
    // unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, TResult>;
        if (instance == null)
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, TResult>));
        }
        TypedNodeInstance = instance;
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Value output because T0 is unmanaged.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    // An output owned by this node, not a reference to another node, so it counts toward
    // NodeOutputCount rather than inputs.
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override int NodeInputCount => base.NodeInputCount + 1;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // After the base returns null, local index 0 is Arg0; any other value is reduced by 1 and null
    // returned, so a local 3 leaves index at 2.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        if (index == 0)
        {
            return Arg0;
        }
        index = index - 1;
        return null;
    }

    // Same scheme as inputs: base outputs first, then local 0 is Result, and a larger value drops
    // by 1 before null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput != null)
        {
            return nodeOutput;
        }
        if (index == 0)
        {
            return Result;
        }
        index = index - 1;
        return null;
    }

    public override global::System.String NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_0000() : base()
    {
    }

    // Creates Arg0 and Result after the base members; both are returned directly elsewhere, so
    // they are null until this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // 0 to 4 are inherited members, 5 is Arg0 and 6 is Result; any other index throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Result, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static SyncObjectFunctionProxy_0000<T0, TResult> __New() => new SyncObjectFunctionProxy_0000<T0, TResult>();
}

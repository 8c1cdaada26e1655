/*
 * Wraps a runtime ProtoFlux method-proxy node of the same name, which lives in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, and exposes the eight arguments of an eight-parameter
 * Action as synced references to other nodes' outputs. The wrapper holds one runtime instance at a
 * time. It creates that instance in Instantiate, adopts an existing one in
 * AssociateInstanceInternal, and forgets it in ClearInstance. Input lookup asks the base class
 * first and then maps the next eight indices to Arg0 through Arg7. GetSyncMember lists the
 * inherited members and then the arguments in one fixed order.
 */
using System;
using Elements.Core;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.UIX;
using ProtoFlux.Core;


#pragma warning disable 1591
#pragma warning disable 618
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T3 is the only type parameter constrained to unmanaged, so Arg3 alone references a value output
/// and every other argument references an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.GroupC)]
public class SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T3 : unmanaged
{
    // Arg0 through Arg7 each point at the output that supplies the matching method argument;
    // GetInputInternal and GetSyncMember both depend on this field order.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    // This reference is typed to a value output because T3 is unmanaged.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    // Reports the runtime node type, not this wrapper, since the two classes share a name but sit
    // in different namespaces.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7>);

    // The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance
    // change it; NodeInstance returns the same object typed as INode.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // A second call throws until ClearInstance has run.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var tmp = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = tmp;
        // If N is not compatible the cast yields null, but the new instance has already been
        // stored.
        return tmp as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or one of another type fails the pattern and throws; a matching node
        // replaces any instance already held, without the check Instantiate makes.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Eight argument inputs follow whatever the base reports.
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first and may move index through the ref
        // parameter before the switch sees it.
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        switch (index)
        {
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

        // When no argument matched, eight is subtracted so the lookup can continue past these
        // inputs; for example, index 10 leaves 2.
        index -= 8;
        return null;
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base initializes first so that its members exist before the argument references are
        // created.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    }
    // Indices 0 to 4 are the inherited members and 5 to 12 are Arg0 through Arg7, for 13 in all;
    // for example, index 8 returns Arg3, and any other index throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Arg7;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    // A static factory that returns a new wrapper through the parameterless constructor.
    public static SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7>();
    }

}

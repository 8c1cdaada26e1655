/*
 * Binds four data-model wrapper classes to runtime function-proxy nodes of the same simple name,
 * each parameterized by a Func delegate of seven or eight arguments plus a result. Each wrapper
 * holds one synchronized reference per argument and one object output for the result. An argument
 * reference links to a value output when its type parameter is unmanaged and to an object output
 * otherwise. A wrapper either creates its runtime node through Instantiate or adopts one through
 * AssociateInstanceInternal, and ClearInstance drops it so a new one can be made. Input and output
 * lookups ask the base class first, then map the remaining index onto the wrapper's own slots.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant where T0 and T2 are unmanaged, so Arg0 and Arg2 link to value outputs and
/// every other argument links to an object output; the Func type given to the base follows the same
/// order, Arg0 to Arg6.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Functions)]
public class SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T2 : unmanaged
{
    // Reference to the output that feeds the first delegate argument; a value output because T0 is
    // constrained to unmanaged.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    // Object-output reference, since T1 has no unmanaged constraint.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    // Result is an object output in every variant because TResult carries no constraint.
    public NodeObjectOutput<TResult> Result;

    // The full global path matters: the runtime node class has the same simple name as this
    // wrapper, and this path names the one in FrooxEngine.ProtoFlux.CoreNodes rather than the
    // class in this namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>);

    // Holds the runtime node bound to this wrapper, or null before Instantiate or association and
    // after ClearInstance; NodeInstance returns the same object through the untyped interface.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node at most once per binding: a second call without ClearInstance in
    // between throws InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = nodeInstance;
        // The as cast yields null when the new node is not an N, but TypedNodeInstance keeps the
        // node either way, so a later call still throws.
        return nodeInstance as N;
    }

    // Adopts an existing runtime node instead of creating one. Only the exact closed generic type
    // matches; a null node or a node with other type arguments fails the pattern and reaches the
    // ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    // Releases the binding so Instantiate may run again; the dropped node itself is left untouched
    // here.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds the seven argument references to whatever inputs the base class declares; this count
    // must agree with the seven cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Resolves a flat input index by letting the base try first with the same ref index, then
    // reading what is left as a local position. If the base leaves index at 3, the result is Arg3;
    // if it leaves 9, nothing matches, index becomes 2 and null is returned, so a further caller
    // can keep searching with that remainder.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
        }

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
            default:
                index -= 7;
                return null;
        }
    }

    // Same scheme for outputs with a single local slot: a remaining index of 0 gives Result, any
    // other value is reduced by one and null is returned, so a remainder of 4 comes back as 3.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }

        if (index == 0)
        {
            return Result;
        }

        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Base members are set up first, then one fresh reference per argument and the result output;
    // until this runs the fields are null, and the lookups above would hand out null members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Maps a fixed index to each sync member: 0 to 4 are the inherited persistent, updateOrder,
    // EnabledField, Next and Method, 5 to 11 are Arg0 to Arg6, and 12 is Result, thirteen in all.
    // Any other index throws ArgumentOutOfRangeException, and reordering these cases changes which
    // member an index names.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning an unbound wrapper; it does not create the runtime node.
    public static SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
/// <summary>
/// Eight-argument form of the class above: T0, T2 and T7 are unmanaged, so Arg7 joins Arg0 and Arg2
/// as a value-output reference.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Functions)]
public class SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T7 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    // Extra eighth argument, a value output because T7 is unmanaged.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Same once-only rule as the seven-argument wrapper: call ClearInstance before creating a
    // second runtime node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    // Accepts only the eight-argument runtime type with these exact type arguments; a
    // seven-argument node throws ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight inputs here, matching cases 0 to 7 below and the subtraction of 8 in the default
    // branch.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // With a remaining index of 8, nothing matches and index becomes 0 for the next caller; a
    // remaining 7 returns Arg7.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
        }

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
            default:
                index -= 8;
                return null;
        }
    }

    // One output, handled as in the seven-argument variant: remainder 0 gives Result, anything
    // else drops by one.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }

        if (index == 0)
        {
            return Result;
        }

        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Arg7 is created after Arg6 and before Result, the same order GetSyncMember uses.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Fourteen members: the inherited five, Arg0 to Arg7 at 5 to 12, and Result at 13, one index
    // later than in the seven-argument class.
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
            case 13:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Creates an unbound wrapper without a runtime node, as in the other variants.
    public static SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Seven-argument variant where only T2 is unmanaged: unlike the 007A form, Arg0 is an
/// object-output reference, and Arg2 is the sole value-output reference.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Functions)]
public class SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged
{
    // Object output here, since T0 has no unmanaged constraint in this variant.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already bound; otherwise builds the 007B runtime node and records it
    // before casting, so a failed cast still leaves it bound.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    // A 007A node with the same type arguments does not match this pattern, since the check names
    // the 007B runtime type, and it ends in the ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs after the base ones; GetInputInternal subtracts the same 7 when no local case
    // applies.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // If the base leaves index at 2, Arg2, the one value-output reference here, is returned; a
    // remainder of 7 becomes 0 with null returned.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
        }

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
            default:
                index -= 7;
                return null;
        }
    }

    // Single output slot: 0 yields Result; otherwise index drops by one and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }

        if (index == 0)
        {
            return Result;
        }

        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Each new reference must have the type declared on its field, so Arg0 is built as an
    // object-output reference in this variant.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Same layout as the seven-argument 007A wrapper: thirteen members with Result at 12, and any
    // other index throws.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new unbound wrapper.
    public static SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
/// <summary>
/// Eight-argument 007B form: T2 and T7 are unmanaged, so Arg2 and Arg7 are the value-output
/// references and the rest, Arg0 included, are object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Functions)]
public class SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T7 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    // Eighth argument, linked to a value output because T7 is unmanaged.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node once; a wrapper that is already bound throws instead of replacing
    // its node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the eight-argument 007B runtime type with these type arguments is adopted; anything
        // else, null included, throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight local inputs; this count, the switch below and the subtraction of 8 must change
    // together when an argument is added or removed.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
        }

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
            default:
                index -= 8;
                return null;
        }
    }

    // Remainder 0 gives Result; a remainder of 2 comes back as 1 with null returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }

        if (index == 0)
        {
            return Result;
        }

        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Base first, then Arg0 to Arg7 and Result in declaration order.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Fourteen fixed indices with Arg7 at 12 and Result at 13, matching the other eight-argument
    // class.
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
            case 13:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory for an unbound wrapper.
    public static SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

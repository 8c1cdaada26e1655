/*
 * Connects a second family of method-proxy nodes to the synchronized data model, for five and six
 * arguments. Here the first five type parameters carry no constraints. The five-argument wrapper
 * wires every argument through an object output, and the six-argument wrapper constrains only T5,
 * so only Arg5 uses a value output. Each wrapper holds at most one runtime node, set by
 * Instantiate or AssociateInstanceInternal and released by ClearInstance. Input and sync-member
 * lookups put the base class's entries first and the argument references after them.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Five-argument wrapper with no constraints on any type parameter.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_001F<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>>
    {
        // Object-output reference for the first argument. It is sync member 5 and local input 0.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;

        // The global:: prefix reaches the runtime type, because inside this nested namespace a
        // bare FrooxEngine would resolve to FrooxEngine.FrooxEngine.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Throws if a node is already held. Otherwise it stores the new node before returning it
        // cast with as, which gives null when N does not fit.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4>();
            TypedNodeInstance = result;
            return result as N;
        }

        // Accepts only this exact five-argument node type and raises ArgumentException for any
        // other, leaving the held node as it was.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4> syncMethodProxy)
            {
                TypedNodeInstance = syncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4>));
        }

        // Forgets the node so Instantiate or AssociateInstanceInternal can set a new one.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Five argument slots are counted after the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 5;

        // After the base class skips its own inputs, a remaining index of 0 to 4 selects Arg0 to
        // Arg4. Larger indices are reduced by 5 and return null, so 6 comes back as 1.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef sync = base.GetInputInternal(ref index);
            if (sync != null)
                return sync;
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
                default:
                    index -= 5;
                    return null;
            }
        }

        public override string NodeName => "Method Proxy";

        // Base members first, then five object-output references.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        }

        // Order is fixed: inherited members at 0 to 4, then Arg0 to Arg4 at 5 to 9. Index 10 or
        // any negative index throws.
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
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public SyncMethodProxy_001F() { }
        public static SyncMethodProxy_001F<T0, T1, T2, T3, T4> __New() => new SyncMethodProxy_001F<T0, T1, T2, T3, T4>();
    }
    /// <summary>
    /// Six-argument wrapper. Only T5 is unmanaged, so Arg5 is the sole value-output argument.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Indirect)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
        where T5 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        // Value-output reference for the last argument, at sync member 10 and local input 5.
        public SyncRef<INodeValueOutput<T5>> Arg5;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Holds to the same rule: a second Instantiate without ClearInstance throws.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> syncMethodProxy)
            {
                TypedNodeInstance = syncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six argument slots are counted after the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 6;

        // For example, a remaining index of 11 becomes 5 after subtracting 6 and returns null, not
        // Arg5.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef sync = base.GetInputInternal(ref index);
            if (sync != null)
                return sync;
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
                default:
                    index -= 6;
                    return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
        }

        // Arg0 to Arg5 take indices 5 to 10. Index 11 throws ArgumentOutOfRangeException.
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
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public SyncMethodProxy_001F() { }
        // Returns a new six-argument wrapper with no runtime node yet.
        public static SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> __New() => new SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>();
    }
}

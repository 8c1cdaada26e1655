/*
 * Wraps a runtime function-proxy node with eight arguments and one result as a synchronized
 * data-model object over the corresponding Func delegate type. C# tells it apart from the
 * same-named classes with six and seven argument types by generic arity alone. TypedNodeInstance
 * holds the runtime node, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance, and index lookups reach Arg0 to Arg7 and Result only after the base class
 * declines them.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The unmanaged constraints on T0, T3, T6 and T7 line up with the four value-output arguments;
    /// T1, T2, T4 and T5 are unconstrained and use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EngineTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Guarded so that no second runtime node is created while TypedNodeInstance is set. The
        // node is stored before the as cast, so an incompatible N returns null but still leaves
        // the node held.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance is not null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Accepts any node that is the runtime node type with these type arguments; anything else
        // throws ArgumentException, and a held node is replaced without the check Instantiate
        // makes.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => 8 + base.NodeInputCount;
        public override int NodeOutputCount => 1 + base.NodeOutputCount;
        // Lower indices belong to the base; once it returns null, the index it left is local and 0
        // to 7 map to Arg0 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result is not null)
            {
                return result;
            }
            switch (index)
            {
                case (0):
                    return this.Arg0;
                case (1):
                    return this.Arg1;
                case (2):
                    return this.Arg2;
                case (3):
                    return this.Arg3;
                case (4):
                    return this.Arg4;
                case (5):
                    return this.Arg5;
                case (6):
                    return this.Arg6;
                case (7):
                    return this.Arg7;
                default:
                    // Subtracting eight passes on how far the index lies past this class's inputs;
                    // for example, 12 comes back as 4.
                    index -= 8;
                    return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result is not null)
            {
                return result;
            }
            // The one local output sits at index 0; for anything else the index shrinks by one, so
            // 1 becomes 0, and null is returned.
            if (index == 0)
            {
                return this.Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";
        public SyncObjectFunctionProxy_0036()
        {
        }
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // Runs the base first, then creates the eight argument references and Result; before it
        // runs those fields hold null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // Fourteen members: 0 to 4 from the base, 5 to 12 for Arg0 to Arg7, 13 for Result; other
        // indices throw ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Next,
            4 => this.Method,
            5 => this.Arg0,
            6 => this.Arg1,
            7 => this.Arg2,
            8 => this.Arg3,
            9 => this.Arg4,
            10 => this.Arg5,
            11 => this.Arg6,
            12 => this.Arg7,
            13 => this.Result,
            _ => throw new ArgumentOutOfRangeException()
        };
        // Shorthand for the parameterless constructor.
        public static SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
    }
}

/*
 * Binds ProtoFlux function-proxy runtime nodes to synced data-model components, with one generic
 * class for each argument count and each choice of value or object kind per argument. Each class
 * creates its sync references in InitializeSyncMembers. It then either builds its runtime node
 * once through Instantiate or adopts an existing one through AssociateInstanceInternal, and keeps
 * that node in TypedNodeInstance until ClearInstance resets it. Inputs and outputs are found
 * through a shared index that the base class consumes first; each class then maps what is left
 * onto its own Arg fields and Result. GetSyncMember numbers the base members 0 to 4 and places the
 * arguments and the result after them.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS1591
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument proxy. Arg0 and Arg5 take value outputs, which matches the unmanaged
    /// constraints on T0 and T5. The other arguments and the result are object-typed, and the
    /// wrapped delegate is a Func over the same eight type parameters.
    /// </summary>
    [CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Integers)]
    public class SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T5 : unmanaged
    {
        /// <summary>
        /// Reference to the output that supplies the first argument. In this class, value outputs
        /// are used only for the unmanaged parameters T0 and T5, and object outputs for the rest.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        /// <summary>
        /// The node's single output. NodeOutputCount counts it, and GetOutputInternal finds it at
        /// local index 0.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        /// <summary>
        /// Names the runtime node type from the FrooxEngine.ProtoFlux.CoreNodes namespace, not this
        /// proxy class, which lives in the doubled FrooxEngine.FrooxEngine namespace.
        /// </summary>
        public override global::System.Type NodeType=> typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>);
        /// <summary>
        /// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
        /// NodeInstance reads through to it, so it is null until one of those setters runs.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Each proxy holds only one runtime node. A second call with no ClearInstance in
            // between throws rather than replacing the stored node.
            if (this.TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
            this.TypedNodeInstance = node;
            // The as cast yields null rather than throwing when the new node does not convert to
            // N. The node is still stored in TypedNodeInstance in that case.
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A null node, or a node with different type arguments, fails this pattern and falls
            // through to the ArgumentException, leaving TypedNodeInstance unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }
        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }
        /// <summary>
        /// Seven argument inputs on top of the base count. This number must stay equal to the cases
        /// in GetInputInternal and to the amount that method subtracts.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base class looks at the index first, through ref. When it returns null, the
            // switch treats index as local to this class, so 0 is Arg0 and 6 is Arg6.
            var parentInput = base.GetInputInternal(ref index);
            if (parentInput != null) return parentInput;
            switch (index)
            {
                case 0: return this.Arg0;
                case 1: return this.Arg1;
                case 2: return this.Arg2;
                case 3: return this.Arg3;
                case 4: return this.Arg4;
                case 5: return this.Arg5;
                case 6: return this.Arg6;
            }
            // A local index past Arg6 has this class's seven inputs subtracted, so the caller can
            // continue the lookup elsewhere. For example, local 9 leaves as 2 with a null result.
            index -= 7;
            return null;
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var parentOutput = base.GetOutputInternal(ref index);
            if (parentOutput != null) return parentOutput;
            switch (index)
            {
                case 0: return this.Result;
            }
            // The one Result output is taken off the same way. For example, a local index of 3
            // leaves as 2 and the method returns null.
            index -= 1;
            return null;
        }
        public override string NodeName=> "Function Proxy";
        /// <summary>
        /// The base members are created first. Until this runs, the Arg fields and Result are null,
        /// so GetSyncMember and the input and output lookups would hand out null for them.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Indices 0 to 4 are the base members, 5 to 11 are Arg0 to Arg6 in order, and 12 is
        /// Result. Any other index, including a negative one, throws ArgumentOutOfRangeException.
        /// </summary>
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
            12 => this.Result,
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Creates a fresh proxy component, not a runtime node. The runtime node comes later, from
        /// Instantiate or AssociateInstanceInternal.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument variant of the class above. T7 joins T0 and T5 as an unmanaged parameter, so
    /// Arg7 is also a value-output reference, and the delegate gains one parameter.
    /// </summary>
    [CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Integers)]
    public class SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        /// <summary>
        /// The extra argument is bound to a value output because T7 is unmanaged.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType=> typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Same one-shot rule as the seven-argument form: Instantiate needs ClearInstance
            // before it can build a replacement node.
            if (this.TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The match also requires the eighth argument type, so a seven-argument node of the
            // same name is rejected with the ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }
        /// <summary>
        /// Eight argument inputs. Adding or removing an Arg field means changing this count, the
        /// switch below, the subtraction after it and GetSyncMember together.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base class resolves its own inputs first. Only a null result leaves index local,
            // where 7 now reaches Arg7.
            var parentInput = base.GetInputInternal(ref index);
            if (parentInput != null) return parentInput;
            switch (index)
            {
                case 0: return this.Arg0;
                case 1: return this.Arg1;
                case 2: return this.Arg2;
                case 3: return this.Arg3;
                case 4: return this.Arg4;
                case 5: return this.Arg5;
                case 6: return this.Arg6;
                case 7: return this.Arg7;
            }
            // Example with eight local inputs: local index 10 leaves as 2 and the method returns
            // null.
            index -= 8;
            return null;
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var parentOutput = base.GetOutputInternal(ref index);
            if (parentOutput != null) return parentOutput;
            switch (index)
            {
                case 0: return this.Result;
            }
            // Result is the only local output. A local index of 1 leaves as 0 so that a later
            // lookup can start from there.
            index -= 1;
            return null;
        }
        public override string NodeName=> "Function Proxy";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            // Arg7 is created as a value-output reference, like Arg0 and Arg5.
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Adding Arg7 moves Result from 12 to 13, so the valid range here is 0 to 13, and anything
        /// else throws.
        /// </summary>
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
        /// <summary>
        /// Returns a new, not yet instantiated proxy for the eight-argument runtime node.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument variant in which only T5 is unmanaged. Unlike the matching class above, Arg0
    /// is an object-output reference, and Arg5 is the only value-output argument.
    /// </summary>
    [CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Integers)]
    public class SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T5 : unmanaged
    {
        /// <summary>
        /// Object output for the first argument, since T0 has no unmanaged constraint in this
        /// class.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        /// <summary>
        /// Arg5 is the single value-output argument here, tied to the unmanaged constraint on T5.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        /// <summary>
        /// Runtime node type with the same argument types as this proxy, looked up in the
        /// non-doubled CoreNodes namespace.
        /// </summary>
        public override global::System.Type NodeType=> typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // A proxy that already holds a node, whether built here or adopted through
            // AssociateInstanceInternal, throws here.
            if (this.TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only the runtime node with exactly these type arguments is accepted; a null node
            // fails the pattern too.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }
        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }
        /// <summary>
        /// Seven inputs, matching the seven Arg fields below. The value or object kind of each
        /// input does not affect the count.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base class consumes the index first; when it returns null, local index 5 maps to
            // the value-output Arg5.
            var parentInput = base.GetInputInternal(ref index);
            if (parentInput != null) return parentInput;
            switch (index)
            {
                case 0: return this.Arg0;
                case 1: return this.Arg1;
                case 2: return this.Arg2;
                case 3: return this.Arg3;
                case 4: return this.Arg4;
                case 5: return this.Arg5;
                case 6: return this.Arg6;
            }
            // Unmatched local indexes drop by seven. For example, local 7 leaves as 0, which is
            // the first index past this class's inputs.
            index -= 7;
            return null;
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var parentOutput = base.GetOutputInternal(ref index);
            if (parentOutput != null) return parentOutput;
            switch (index)
            {
                // Result at local 0 is the only output this class adds to the base.
                case 0: return this.Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName=> "Function Proxy";
        protected override void InitializeSyncMembers()
        {
            // Arg0 is created here as an object-output reference, unlike the first class in this
            // file, which uses a value output for it.
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Same layout as the other seven-argument class: base members 0 to 4, arguments 5 to 11
        /// and Result 12. An index outside 0 to 12 throws ArgumentOutOfRangeException.
        /// </summary>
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
            12 => this.Result,
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Factory for an empty proxy. Its sync members are not created here, and its runtime node
        /// comes later from Instantiate.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument form of the class above. T5 and T7 are unmanaged, so Arg5 and Arg7 take value
    /// outputs and the other six arguments take object outputs.
    /// </summary>
    [CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Integers)]
    public class SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T5 : unmanaged where T7 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        /// <summary>
        /// The last argument takes a value output, since T7 is unmanaged.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType=> typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // TypedNodeInstance must be null here, as after construction or ClearInstance, or the
            // call throws.
            if (this.TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = node;
            // Returns null when N does not fit the node, while the node stays stored in
            // TypedNodeInstance.
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A node of any other type, including the seven-argument variant, triggers the
            // ArgumentException below.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
        public override void ClearInstance()
        {
            // After this, NodeInstance is null and Instantiate may be called again.
            this.TypedNodeInstance = null;
        }
        /// <summary>
        /// Eight inputs plus the base count; this must match the cases 0 to 7 below and the
        /// subtraction of eight.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // Index resolution starts in the base class, and the switch sees only what the base
            // leaves when it returns null.
            var parentInput = base.GetInputInternal(ref index);
            if (parentInput != null) return parentInput;
            switch (index)
            {
                case 0: return this.Arg0;
                case 1: return this.Arg1;
                case 2: return this.Arg2;
                case 3: return this.Arg3;
                case 4: return this.Arg4;
                case 5: return this.Arg5;
                case 6: return this.Arg6;
                case 7: return this.Arg7;
            }
            // Example: local index 8, one past Arg7, leaves as 0 and the method returns null.
            index -= 8;
            return null;
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var parentOutput = base.GetOutputInternal(ref index);
            if (parentOutput != null) return parentOutput;
            switch (index)
            {
                case 0: return this.Result;
            }
            // Subtracts this class's one output so that index arithmetic stays consistent for the
            // caller.
            index -= 1;
            return null;
        }
        public override string NodeName=> "Function Proxy";
        /// <summary>
        /// Arg5 and Arg7 are created as value-output references and the rest as object-output
        /// references, which mirrors the type constraints.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Base members 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13. Any other index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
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
        /// <summary>
        /// Creates a new proxy of this exact generic shape, with no runtime node attached yet.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}

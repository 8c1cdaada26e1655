/*
 * Wraps four generic function-proxy runtime nodes in data-model components that keep their wiring
 * as synced references. Each Arg field points at another node's output. It goes through
 * INodeValueOutput when the matching type parameter is constrained to unmanaged, and through
 * INodeObjectOutput otherwise. Result is an object output. A component creates its runtime node
 * once through Instantiate, or adopts one through AssociateInstanceInternal, and needs
 * ClearInstance before it can create another. Input and output lookups first defer to the base
 * class and then resolve the remaining index against the component's own fields, so input counts,
 * switch cases and sync member indices must change together.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument form. T0 to T4 are unmanaged and read through value outputs, T5 and T6 are
    /// read through object outputs, and the return value is exposed as an object of type TResult.
    /// The base is closed over the matching Func signature, so the argument fields follow the
    /// delegate's parameter order.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.SyncRefs)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
    {
        // Source of the first argument. Because T0 is unmanaged, only a value output of T0 can be
        // referenced here.
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        // T5 and T6 carry no unmanaged constraint, so these two arguments reference object outputs
        // instead of value outputs.
        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        // Output the node publishes with the function's return value. It is created in
        // InitializeSyncMembers and is found at output index 0 once the inherited outputs are
        // skipped.
        public NodeObjectOutput<TResult> Result;

        // The runtime node type shares this class's name but lives in
        // FrooxEngine.ProtoFlux.CoreNodes. Inside this namespace an unqualified FrooxEngine would
        // bind to the nested FrooxEngine.FrooxEngine, which is why global:: is used.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>);

        // Null until Instantiate or AssociateInstanceInternal assigns it, and null again after
        // ClearInstance. NodeInstance hands out the same object typed as INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Makes creation one-shot. A second call without ClearInstance throws rather than
            // replacing the node the component already tracks.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            // If N is not a type the new node can be cast to, the caller gets null, yet the node
            // is still recorded in TypedNodeInstance.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only this closed generic node type or a subclass of it. A null node or any
            // other node fails the pattern and reaches the ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            // Drops only the node reference. The Arg references and Result stay as they are, and
            // Instantiate may run again afterwards.
            TypedNodeInstance = null;
        }

        // Seven argument inputs on top of the inherited ones. This count must equal the cases
        // GetInputInternal handles and the amount its default branch subtracts.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The switch below treats whatever index remains after this call as relative to this
            // class's arguments. It relies on the base moving the index past its own inputs, in
            // the same way the default branch below does for this class.
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
                    // The index lies beyond this class's seven inputs, so it is reduced by seven
                    // to leave it relative to whatever follows. Example: a remaining index of 9
                    // becomes 2, and the method returns null.
                    index -= 7;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            // The same chaining as for inputs. A remaining index of 0 yields Result, while a
            // remaining index of 3 is reduced to 2 and returns null.
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            switch (index)
            {
                case 0:
                    return Result;
                default:
                    index--;
                    return null;
            }
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base members are created first, before the argument and result members.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Indices 0 to 4 return inherited members, 5 to 11 return the arguments in declaration
            // order, and 12 returns Result. Any other value, including a negative one, throws.
            // Inserting a member in the middle would shift every later index.
            return index switch
            {
                0 => persistent, 
                1 => updateOrder, 
                2 => EnabledField, 
                3 => Next, 
                4 => Method, 
                5 => Arg0, 
                6 => Arg1, 
                7 => Arg2, 
                8 => Arg3, 
                9 => Arg4, 
                10 => Arg5, 
                11 => Arg6, 
                12 => Result, 
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        // Parameterless factory that returns a new component with no runtime node attached yet.
        public static SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }

    /// <summary>
    /// Eight-argument form of the class above. The layout is the same, with Arg7 added as an
    /// unmanaged value input after the two object inputs. That raises the input count to eight and
    /// moves Result to sync index 13.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.SyncRefs)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T7 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        // The extra argument. T7 is constrained to unmanaged, so like Arg0 to Arg4 it references a
        // value output.
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // As in the seven-argument form, creating a second node without ClearInstance in
            // between throws.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Matching is against the eight-argument node type, so a seven-argument node of the
            // same name is rejected here.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs, which must stay in step with the eight cases below and the subtraction of
        // eight in the default branch.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
                    // Example: a remaining index of 8 is one past Arg7, so it becomes 0 for any
                    // further lookup, and the method returns null.
                    index -= 8;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            switch (index)
            {
                case 0:
                    return Result;
                default:
                    // Only one own output, so any index past Result is reduced by one.
                    index--;
                    return null;
            }
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            // Arg7 is created last, matching its place between Arg6 and Result in GetSyncMember.
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Same ordering as the seven-argument form, with Arg7 inserted at 12 and Result moved
            // to 13. Any other index throws ArgumentOutOfRangeException.
            return index switch
            {
                0 => persistent, 
                1 => updateOrder, 
                2 => EnabledField, 
                3 => Next, 
                4 => Method, 
                5 => Arg0, 
                6 => Arg1, 
                7 => Arg2, 
                8 => Arg3, 
                9 => Arg4, 
                10 => Arg5, 
                11 => Arg6, 
                12 => Arg7, 
                13 => Result, 
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        public static SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

    /// <summary>
    /// Seven-argument form in which T0 has no unmanaged constraint. Arg0 therefore reads an object
    /// output, while T1 to T4 remain value inputs and T5, T6 and the result are objects.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.SyncRefs)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
    {
        // This first argument is an object output, unlike the unmanaged first argument of the
        // preceding pair of classes.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public NodeObjectOutput<TResult> Result;

        // Points at the runtime node with the 0061 name. Associating a node of the 0060 type with
        // this component throws.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Creation is one-shot, as in the other classes. Call ClearInstance before
            // instantiating again.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The input count is identical to the 0060 seven-argument class. Only the kind of output
        // Arg0 accepts differs.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
                    // Anything past Arg6 is reduced by seven. For example, a remaining index of 7
                    // becomes 0, and the method returns null.
                    index -= 7;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            switch (index)
            {
                case 0:
                    // Result is this class's only output, at remaining index 0.
                    return Result;
                default:
                    index--;
                    return null;
            }
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Arg0 is created as an object-output reference, matching its field type.
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Indices 0 to 4 are inherited, 5 to 11 are Arg0 to Arg6, and 12 is Result. Any index
            // outside 0 to 12 throws.
            return index switch
            {
                0 => persistent, 
                1 => updateOrder, 
                2 => EnabledField, 
                3 => Next, 
                4 => Method, 
                5 => Arg0, 
                6 => Arg1, 
                7 => Arg2, 
                8 => Arg3, 
                9 => Arg4, 
                10 => Arg5, 
                11 => Arg6, 
                12 => Result, 
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        // Returns a new component whose TypedNodeInstance is still null.
        public static SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }

    /// <summary>
    /// Eight-argument form of the 0061 class. T0, T5 and T6 are object inputs, T1 to T4 and T7 are
    /// unmanaged value inputs, and the result is an object.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.SyncRefs)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T7 : unmanaged
    {
        // Object-output source for the first argument, since T0 is unconstrained.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        // Value-output source for the unmanaged T7 argument, added after the two object inputs.
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws if a node is already held. ClearInstance has to run first.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only the eight-argument 0061 node type. Anything else, null included, ends
            // in the ArgumentException below.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            // Only the reference is cleared. The component's synced wiring is left untouched.
            TypedNodeInstance = null;
        }

        // Eight argument inputs after the inherited ones. This must match the cases and the
        // subtraction in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
                    // Example: a remaining index of 10 is two past Arg7, so it becomes 2, and the
                    // method returns null.
                    index -= 8;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            switch (index)
            {
                case 0:
                    return Result;
                default:
                    // Indices past the single Result output are reduced by one before returning
                    // null.
                    index--;
                    return null;
            }
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Inherited members are set up first, then the eight arguments in order, then Result.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Arg0 to Arg7 occupy indices 5 to 12 and Result is 13. The first five indices return
            // inherited members, and any other index throws.
            return index switch
            {
                0 => persistent, 
                1 => updateOrder, 
                2 => EnabledField, 
                3 => Next, 
                4 => Method, 
                5 => Arg0, 
                6 => Arg1, 
                7 => Arg2, 
                8 => Arg3, 
                9 => Arg4, 
                10 => Arg5, 
                11 => Arg6, 
                12 => Arg7, 
                13 => Result, 
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        // Factory returning a fresh eight-argument 0061 component with no runtime node attached.
        public static SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}

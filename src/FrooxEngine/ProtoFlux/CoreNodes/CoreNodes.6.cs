/*
 * Declares four generic proxy classes, each standing in for the node class of the same name and
 * type arguments in the FrooxEngine.ProtoFlux.CoreNodes namespace, which NodeType reports. Each
 * proxy holds at most one typed node instance, created by Instantiate or bound by
 * AssociateInstanceInternal, and dropped by ClearInstance. Each function argument is a sync
 * reference to another node's output, and the result is an object output. Input and output lookups
 * ask the base class first and only then map the remaining index onto this class's own slots. The
 * four classes differ only in argument count and in which arguments read value outputs; exactly
 * those type parameters carry the unmanaged constraint.
 */
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Diagnostics.CodeAnalysis;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument variant: Arg0 and Arg1 reference value outputs and Arg2 to Arg6 reference
    /// object outputs, so only T0 and T1 are constrained to unmanaged.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Function)]
    public class SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged
    {
        /// <summary>
        /// Reports the node class in the other namespace, not this proxy's own type, so code that
        /// builds nodes from the proxy creates that class.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>);

        /// <summary>
        /// Stays null until Instantiate or AssociateInstanceInternal sets it; ClearInstance resets
        /// it to null, and NodeInstance exposes the same object untyped.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Creating a second node while one is held throws, so callers must ClearInstance first.
        /// The node is stored before the `as N` cast, so an N the node cannot convert to returns
        /// null but still leaves the node held, and the next call throws.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> nodeObject = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = nodeObject;
            return nodeObject as N;
        }

        /// <summary>
        /// Binds a node created elsewhere and replaces any held instance without a check, unlike
        /// Instantiate. A node of any other type, or null (the pattern match fails on null), raises
        /// ArgumentException and leaves the held instance unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> nodeObject)
            {
                this.TypedNodeInstance = nodeObject;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>).ToString());
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Arg0 through Arg6 follow the order of the delegate's parameters, and that order fixes
        /// their positions in GetInputInternal and GetSyncMember.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        /// <summary>
        /// Only output this class adds; it is typed as an object output whatever TResult is.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// These counts add this class's seven inputs and one output to whatever the base already
        /// reports, and must stay equal to the number of cases the two lookups below accept.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// The base sees the index first. When it returns null, the index is read as local: 0 to 6
        /// give Arg0 to Arg6. Anything else is reduced by 7 and null is returned, so a caller can
        /// tell how far past these inputs the request fell; for example, a local index of 9 returns
        /// null and leaves index at 2.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                default:
                    index -= 7;
                    return null;
            }
        }

        /// <summary>
        /// Works like the input lookup with a single slot: local index 0 gives Result. Any other
        /// value is decremented and null is returned; for example, 3 becomes 2.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            --index;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// The base members are set up first, then a fresh reference for each argument and the
        /// result output. Until this runs, the fields are null, and GetSyncMember and the lookups
        /// would hand out null.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Fixed slot table: 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6, and 12 is
        /// Result. Any other index, including a negative one, throws ArgumentOutOfRangeException.
        /// Inserting a member shifts every later slot, so the table must be kept in step with the
        /// fields.
        /// </summary>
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

        /// <summary>
        /// Static parameterless factory returning a new, uninitialized proxy of these exact type
        /// arguments.
        /// </summary>
        public static SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }

    /// <summary>
    /// Eight-argument variant: it has the same layout as the seven-argument class plus Arg7, which
    /// reads a value output, so T0, T1 and T7 are unmanaged.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Function)]
    public class SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T7 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Same one-instance rule as the other classes: it throws if a node is held, and it stores
        /// the node even when the `as N` cast yields null.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeObject = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = nodeObject;
            return nodeObject as N;
        }

        /// <summary>
        /// Replaces any held node with the given one when the types match exactly; a mismatch or
        /// null throws and leaves the previous instance in place.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeObject)
            {
                this.TypedNodeInstance = nodeObject;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        /// <summary>
        /// The only argument after the object-output run that reads a value output, matching the
        /// unmanaged constraint on T7.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Eight inputs now, so both this count and the default branch below use 8.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Local indices 0 to 7 map to Arg0 to Arg7. A miss subtracts 8; for example, local 10
        /// returns null with index left at 2.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                    // Index 5 is Arg5, not the sixth delegate parameter's slot in the sync table,
                    // which starts at 5 for Arg0.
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

        /// <summary>
        /// Single output slot; on a miss the index drops by one so the remainder is relative to the
        /// slots after Result.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            --index;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Arg7 is created as a value-output reference, unlike Arg2 to Arg6, and Result is created
        /// last.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Arg7 takes slot 12, which pushes Result to 13, one higher than in the seven-argument
        /// class. Code that addresses members by index must use the table of the exact class.
        /// </summary>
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

        /// <summary>
        /// Factory for the eight-argument form; the proxy it returns has no sync members until
        /// InitializeSyncMembers runs.
        /// </summary>
        public static SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

    /// <summary>
    /// Seven-argument variant where Arg0 reads an object output, so T0 drops the unmanaged
    /// constraint and only T1 keeps it; the rest matches the first class.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Function)]
    public class SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Same guard as the other proxies: a second Instantiate without ClearInstance throws
        /// InvalidOperationException.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> nodeObject = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = nodeObject;
            return nodeObject as N;
        }

        /// <summary>
        /// Only a node of exactly this closed generic type is accepted; any other type, or null,
        /// throws ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> nodeObject)
            {
                this.TypedNodeInstance = nodeObject;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>).ToString());
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// This is the one field that differs from the first class: an object-output reference
        /// instead of a value-output one.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Seven added inputs and one added output, the same as the first class, since only Arg0's
        /// kind differs.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Indices map exactly as in the first class; the change to Arg0's kind does not affect
        /// positions. A miss subtracts 7, so local 8 returns null with index 1.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                default:
                    index -= 7;
                    return null;
            }
        }

        /// <summary>
        /// Returns Result only for local index 0; otherwise it decrements the index and returns
        /// null.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            --index;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Arg0 is created as an object-output reference here; the other creations are the same as
        /// in the first class.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Same 13-slot table as the first class, with Result at 12 and anything outside 0 to 12
        /// throwing.
        /// </summary>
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

        /// <summary>
        /// Static factory returning an uninitialized instance of this seven-argument form.
        /// </summary>
        public static SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }

    /// <summary>
    /// Eight-argument variant with Arg0 as an object output: T1 and T7 are unmanaged because only
    /// Arg1 and Arg7 read value outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Function)]
    public class SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T7 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Throws when a node is already held. Otherwise it creates, stores and casts the node; the
        /// stored node stays even if the cast gives null.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeObject = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = nodeObject;
            return nodeObject as N;
        }

        /// <summary>
        /// Binds an existing node only when its type matches exactly, replacing any held one; other
        /// inputs throw.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeObject)
            {
                this.TypedNodeInstance = nodeObject;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        /// <summary>
        /// Last argument; like Arg1 it is a value-output reference, matching its unmanaged
        /// constraint.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Eight inputs and one output on top of the base counts; these must agree with the eight
        /// cases and one case below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Local 0 to 7 give Arg0 to Arg7. Otherwise 8 is subtracted and null is returned; for
        /// example, local 8 leaves index at 0, pointing at the first slot past this class.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                default:
                    index -= 8;
                    return null;
            }
        }

        /// <summary>
        /// Same single-slot output mapping as in the other classes.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            --index;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Arg0 and Arg2 to Arg6 are created as object-output references and Arg1 and Arg7 as
        /// value-output references, following the field types.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Same 14-slot table as the other eight-argument class: 0 to 4 are inherited, 5 to 12 are
        /// arguments, 13 is Result, and every other index throws.
        /// </summary>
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

        /// <summary>
        /// Static factory for this form; callers get a bare instance whose fields stay null until
        /// InitializeSyncMembers runs.
        /// </summary>
        public static SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/*
 * Defines four data-model node classes, each wrapping a ProtoFlux node with the same name and
 * generic arguments in the FrooxEngine.ProtoFlux.CoreNodes namespace, for an asynchronous method
 * that takes eight arguments and returns Task<TResult>. The classes differ only in which arguments
 * come through value outputs (paired with an unmanaged constraint) and which come through object
 * outputs; in all four the result is a value output. Each class holds one runtime node in
 * TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal attaches one and
 * ClearInstance releases it, and Instantiate will not run again until the node is cleared. Inputs,
 * outputs and sync members are reached by index, with the base class's slots ahead of this class's
 * own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Net.Mail;
using System.Threading.Tasks;
using Elements.Data;
using Elements.Core;
using Awwdio;
using SharpPipe;
using Elements.Quantity;
using Elements.Assets;
using TwitchLib.Client.Enums;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wrapper in which only the sixth argument, T5, is a value type read from an INodeValueOutput;
    /// T0 to T4, T6 and T7 have no constraint and are read from object outputs. TResult must be
    /// unmanaged because the result goes out through a NodeValueOutput. This class sits in
    /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, while NodeType points at a class in
    /// FrooxEngine.ProtoFlux.CoreNodes, so the two types share a name but not a namespace.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.FullStruct)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T5 : unmanaged where TResult : unmanaged
    {
        // Reference to the node output that feeds the first argument. It is an object output
        // because T0 has no unmanaged constraint. It stays null until InitializeSyncMembers runs,
        // and that method fills this field, every other Arg field and Result.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        // The only value-output input in this class, matching the unmanaged constraint on T5.
        // Changing it to an object output also means changing the SyncRef type built for it in
        // InitializeSyncMembers and dropping nothing else, since the constraint on T5 is what
        // allows the value form.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        // Output that carries the awaited TResult value. It is the single output this class adds,
        // which is why NodeOutputCount adds one and GetOutputInternal maps local index 0 to it.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        // Type of the runtime node that this wrapper stands for. It is the same closed generic
        // type that Instantiate constructs and AssociateInstanceInternal checks for, so these
        // three must change together.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // Holds the attached runtime node. A null value means no node is attached, and that is the
        // state Instantiate needs before it will create one.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // Creates and stores a new runtime node, and throws InvalidOperationException if one is
        // already held, so this wrapper never holds two nodes. The node is stored before the `as`
        // cast. If N is a type the node cannot convert to, the method returns null, but the node
        // stays attached and the next call throws.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = node;
            return node as N;
        }

        // Attaches an existing runtime node instead of creating one. A node of any other type
        // raises ArgumentException naming the expected type. Unlike Instantiate, it does not check
        // for a node already held, so a matching node replaces the current one.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            this.TypedNodeInstance = typed;
        }

        // Sets the held node back to null, which lets Instantiate run again.
        public override void ClearInstance() => this.TypedNodeInstance = null;

        // Adds eight inputs, one per Arg field, after the base class's inputs. The number must
        // match the cases handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Resolves an input from an index shared along the class chain. The base is asked first.
        // If it returns nothing, the index that remains is local to this class, so 0 to 7 map to
        // Arg0 to Arg7.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0:
                    return (global::FrooxEngine.ISyncRef)this.Arg0;
                case 1:
                    return (global::FrooxEngine.ISyncRef)this.Arg1;
                case 2:
                    return (global::FrooxEngine.ISyncRef)this.Arg2;
                case 3:
                    return (global::FrooxEngine.ISyncRef)this.Arg3;
                case 4:
                    return (global::FrooxEngine.ISyncRef)this.Arg4;
                case 5:
                    return (global::FrooxEngine.ISyncRef)this.Arg5;
                case 6:
                    return (global::FrooxEngine.ISyncRef)this.Arg6;
                case 7:
                    return (global::FrooxEngine.ISyncRef)this.Arg7;
                // The index is past this class's eight inputs, so 8 is subtracted to leave an
                // index relative to whatever comes next; for example, a local index of 10 leaves
                // 2. Returning null signals that the input was not found here.
                default:
                    index -= 8;
                    return (global::FrooxEngine.ISyncRef)null;
            }
        }
        // Works like GetInputInternal but for outputs. After the base declines, local index 0 is
        // Result; any other index is reduced by one before null is returned, so 3 becomes 2.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return (global::FrooxEngine.ProtoFlux.INodeOutput)this.Result;
            index -= 1;
            return (global::FrooxEngine.ProtoFlux.INodeOutput)null;
        }

        // Display name. All four classes here report the same text, so the node type, not the
        // name, tells them apart.
        public override string NodeName => "Async Function Proxy";

        // Sets up the base members first, then gives each field a new object whose type matches
        // its declaration. Until this runs, GetSyncMember would return null for Arg0 to Arg7 and
        // Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Maps a fixed position to a sync member. Positions 0 to 4 are the base members
        // persistent, updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7; 13 is
        // Result. Each member's identity is tied to its position, so adding a field means putting
        // it in sequence and shifting the later cases. For example, index 10 gives Arg5, the one
        // value input here.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Next;
                case 4:
                    return this.Method;
                case 5:
                    return this.Arg0;
                case 6:
                    return this.Arg1;
                case 7:
                    return this.Arg2;
                case 8:
                    return this.Arg3;
                case 9:
                    return this.Arg4;
                case 10:
                    return this.Arg5;
                case 11:
                    return this.Arg6;
                case 12:
                    return this.Arg7;
                case 13:
                    return this.Result;
                // An index below 0 or above 13 throws instead of returning null, so callers must
                // stay within the fourteen positions listed above.
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        public AsyncValueFunctionProxy_00DF()
        {
        }

        // Static factory that returns a new wrapper of this class, not the runtime node that
        // NodeType names. The new wrapper holds no node until Instantiate or
        // AssociateInstanceInternal runs.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Variant in which the first five arguments, T0 to T4, are unmanaged and come from value
    /// outputs, while T5, T6 and T7 come from object outputs. TResult is unmanaged as well, for the
    /// value output Result. Apart from these field types, each member behaves as in the class
    /// above.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.FullStruct)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        // First of five value-output inputs, Arg0 to Arg4. Each one needs the unmanaged constraint
        // on its type parameter that the class declaration supplies.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        // From this field on, the arguments are object outputs, so T5 to T7 may be any type.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        // Names the runtime node class with the same generic arguments. Instantiate and
        // AssociateInstanceInternal use this exact type, so changing one means changing all three.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // Throws if a node is already held. Otherwise it builds the node, records it and then
        // casts it to N. The cast gives null if N does not fit, but the recorded node remains.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = node;
            return node as N;
        }

        // Accepts only the node type that NodeType names, and overwrites any node already held
        // without complaint.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            this.TypedNodeInstance = typed;
        }

        public override void ClearInstance() => this.TypedNodeInstance = null;

        // Counts the base inputs plus eight Arg inputs, and the base outputs plus the single
        // Result output.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Tries the base inputs first. The index left after the base call selects Arg0 to Arg7;
        // above 7, eight is subtracted so the next lookup starts at zero (8 becomes 0, 9 becomes
        // 1) and null is returned.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0:
                    return (global::FrooxEngine.ISyncRef)this.Arg0;
                case 1:
                    return (global::FrooxEngine.ISyncRef)this.Arg1;
                case 2:
                    return (global::FrooxEngine.ISyncRef)this.Arg2;
                case 3:
                    return (global::FrooxEngine.ISyncRef)this.Arg3;
                case 4:
                    return (global::FrooxEngine.ISyncRef)this.Arg4;
                case 5:
                    return (global::FrooxEngine.ISyncRef)this.Arg5;
                case 6:
                    return (global::FrooxEngine.ISyncRef)this.Arg6;
                case 7:
                    return (global::FrooxEngine.ISyncRef)this.Arg7;
                default:
                    index -= 8;
                    return (global::FrooxEngine.ISyncRef)null;
            }
        }
        // Result is the only output added here. Any index past it is lowered by one and null is
        // returned.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return (global::FrooxEngine.ProtoFlux.INodeOutput)this.Result;
            index -= 1;
            return (global::FrooxEngine.ProtoFlux.INodeOutput)null;
        }

        public override string NodeName => "Async Function Proxy";

        // Builds value-output references for Arg0 to Arg4 and object-output references for Arg5 to
        // Arg7, each with the same generic type its field declares.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Indices 0 to 4 go to the base members, and 5 to 13 go to Arg0 through Result in
        // declaration order. For example, index 9 gives Arg4, the last value input, and index 14
        // throws ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Next;
                case 4:
                    return this.Method;
                case 5:
                    return this.Arg0;
                case 6:
                    return this.Arg1;
                case 7:
                    return this.Arg2;
                case 8:
                    return this.Arg3;
                case 9:
                    return this.Arg4;
                case 10:
                    return this.Arg5;
                case 11:
                    return this.Arg6;
                case 12:
                    return this.Arg7;
                case 13:
                    return this.Result;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        public AsyncValueFunctionProxy_00E0()
        {
        }

        // Returns a wrapper whose TypedNodeInstance is null, because the constructor sets nothing;
        // a node has to be created or attached before NodeInstance gives anything.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Variant in which T0 is an object output, T1 to T4 are unmanaged value outputs and T5 to T7
    /// are object outputs again, so the value inputs sit in the middle of the list. TResult is
    /// unmanaged for the value output Result.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.FullStruct)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        // Object input for the first argument; the four value inputs come after it.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        // The last three arguments go back to object outputs, matching the lack of constraints on
        // T5 to T7.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // Guards against creating twice: a second call throws until ClearInstance resets
        // TypedNodeInstance to null. A failed cast to N still leaves the new node recorded.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = node;
            return node as N;
        }

        // Checks the supplied node against this class's runtime node type before storing it. A
        // wrong type throws ArgumentException and leaves the held node unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            this.TypedNodeInstance = typed;
        }

        public override void ClearInstance() => this.TypedNodeInstance = null;

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Looks up inputs after the base. For example, local index 0 gives the object input Arg0
        // and 1 gives the value input Arg1; both come back as ISyncRef, so callers cannot tell the
        // two kinds apart from the return type.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0:
                    return (global::FrooxEngine.ISyncRef)this.Arg0;
                case 1:
                    return (global::FrooxEngine.ISyncRef)this.Arg1;
                case 2:
                    return (global::FrooxEngine.ISyncRef)this.Arg2;
                case 3:
                    return (global::FrooxEngine.ISyncRef)this.Arg3;
                case 4:
                    return (global::FrooxEngine.ISyncRef)this.Arg4;
                case 5:
                    return (global::FrooxEngine.ISyncRef)this.Arg5;
                case 6:
                    return (global::FrooxEngine.ISyncRef)this.Arg6;
                case 7:
                    return (global::FrooxEngine.ISyncRef)this.Arg7;
                default:
                    index -= 8;
                    return (global::FrooxEngine.ISyncRef)null;
            }
        }
        // After the base declines, only local index 0 matches, giving Result. Higher indices drop
        // by one so the next lookup starts from zero.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return (global::FrooxEngine.ProtoFlux.INodeOutput)this.Result;
            index -= 1;
            return (global::FrooxEngine.ProtoFlux.INodeOutput)null;
        }

        public override string NodeName => "Async Function Proxy";

        // Constructs the fields in the same object and value pattern as the declarations: object
        // for Arg0, value for Arg1 to Arg4, and object for Arg5 to Arg7.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Fixed positional table. Index 5 gives Arg0, the object input; 6 to 9 give the value
        // inputs Arg1 to Arg4; and 13 gives Result.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Next;
                case 4:
                    return this.Method;
                case 5:
                    return this.Arg0;
                case 6:
                    return this.Arg1;
                case 7:
                    return this.Arg2;
                case 8:
                    return this.Arg3;
                case 9:
                    return this.Arg4;
                case 10:
                    return this.Arg5;
                case 11:
                    return this.Arg6;
                case 12:
                    return this.Arg7;
                case 13:
                    return this.Result;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        public AsyncValueFunctionProxy_00E1()
        {
        }

        // Creates an empty wrapper of this variant. The runtime node comes later, through
        // Instantiate or AssociateInstanceInternal.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Variant in which T1 is the only object input among the first five arguments. T0 and T2 to T4
    /// are unmanaged value inputs, T5 to T7 are object inputs, and TResult is an unmanaged value
    /// result.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.FullStruct)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        // Value input for the first argument, allowed by the unmanaged constraint on T0.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        // Object input, because T1 has no constraint. This field is what separates this variant
        // from the one with five leading value inputs.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        // The last three arguments are object outputs, as in the other variants.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // Refuses to create a second node while one is held. After ClearInstance, a new call
        // builds a fresh node.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = node;
            return node as N;
        }

        // Attaches a node that must be exactly this variant's runtime type; any node already held
        // is replaced.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            this.TypedNodeInstance = typed;
        }

        public override void ClearInstance() => this.TypedNodeInstance = null;

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // After the base inputs, local index 1 gives the object input Arg1 and 0, 2, 3 or 4 give
        // value inputs. An index past 7 is reduced by eight before null is returned.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0:
                    return (global::FrooxEngine.ISyncRef)this.Arg0;
                case 1:
                    return (global::FrooxEngine.ISyncRef)this.Arg1;
                case 2:
                    return (global::FrooxEngine.ISyncRef)this.Arg2;
                case 3:
                    return (global::FrooxEngine.ISyncRef)this.Arg3;
                case 4:
                    return (global::FrooxEngine.ISyncRef)this.Arg4;
                case 5:
                    return (global::FrooxEngine.ISyncRef)this.Arg5;
                case 6:
                    return (global::FrooxEngine.ISyncRef)this.Arg6;
                case 7:
                    return (global::FrooxEngine.ISyncRef)this.Arg7;
                default:
                    index -= 8;
                    return (global::FrooxEngine.ISyncRef)null;
            }
        }
        // Local index 0 after the base gives Result; otherwise the index drops by one and null
        // comes back.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return (global::FrooxEngine.ProtoFlux.INodeOutput)this.Result;
            index -= 1;
            return (global::FrooxEngine.ProtoFlux.INodeOutput)null;
        }

        public override string NodeName => "Async Function Proxy";

        // Builds a value output for Arg0, an object output for Arg1, value outputs for Arg2 to
        // Arg4 and object outputs for Arg5 to Arg7, each matching its field's declared type.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Positions 5 to 12 hold Arg0 to Arg7 and 13 holds Result. For example, index 6 gives
        // Arg1, the object input among the leading arguments.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Next;
                case 4:
                    return this.Method;
                case 5:
                    return this.Arg0;
                case 6:
                    return this.Arg1;
                case 7:
                    return this.Arg2;
                case 8:
                    return this.Arg3;
                case 9:
                    return this.Arg4;
                case 10:
                    return this.Arg5;
                case 11:
                    return this.Arg6;
                case 12:
                    return this.Arg7;
                case 13:
                    return this.Result;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        public AsyncValueFunctionProxy_00E2()
        {
        }

        // Returns a new wrapper of this variant with no runtime node attached.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

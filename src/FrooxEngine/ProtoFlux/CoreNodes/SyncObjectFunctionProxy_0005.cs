/*
 * Wraps runtime function-proxy nodes in synchronized data-model components, with one class for
 * each arity from three to seven arguments plus a result. Each class holds one typed runtime node
 * in TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal attaches an existing
 * one, and ClearInstance drops it. Arguments are SyncRef connections: object-typed arguments point
 * at INodeObjectOutput sources and unmanaged ones at INodeValueOutput sources, while Result is the
 * node's only own output. Input and output lookups ask the base class first and map the leftover
 * index onto this class's slots; GetSyncMember numbers every member after the five inherited ones.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;
using SharpPipe;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    #region SyncObjectFunctionProxy_0005

    /// <summary>
    /// Three-argument variant. T0 and T2 are wired from object outputs and T1 from a value output,
    /// so T1 is the only parameter constrained to unmanaged.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0005<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>>
        where T1 : unmanaged
    {
        // Holds a reference to another node's object output rather than an argument value itself.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        // Value-typed connection that pairs with the unmanaged constraint on T1.
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        // The single output added by this class, carrying the function's TResult.
        public NodeObjectOutput<TResult> Result;

        // Inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, a bare FrooxEngine would resolve to
        // the nested namespace. global:: makes this name the runtime node of the same simple name
        // rather than this component.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, TResult>);

        // Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
        // NodeInstance exposes the same object through the untyped INode interface.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Only one runtime node may exist per component until ClearInstance runs, so a second
            // call throws instead of replacing the node.
            if (TypedNodeInstance is not null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, TResult>();
            TypedNodeInstance = instance;
            // When N is not a type the new node converts to, as N yields null, even though
            // TypedNodeInstance was already assigned on the line before.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The as cast turns both a null node and a node of another type into null, so both
            // reach the default branch and throw. A node that is already held is overwritten
            // without the check Instantiate makes.
            switch (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, TResult>)
            {
                case { } instance:
                    TypedNodeInstance = instance;
                    break;
                default:
                    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, TResult>));
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Three argument inputs come after whatever the base declares, and this count has to match
        // the cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 3;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base is asked first with the same index and answers non-null when the index lies
            // in its own range. That is why the arguments sit after the base inputs.
            var baseNodeInput = base.GetInputInternal(ref index);
            if (baseNodeInput is not null)
            {
                return baseNodeInput;
            }
            switch(index)
            {
                
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
            }
            // For an index beyond this class's three slots, the own count is subtracted so the
            // caller sees how far past it lay. For example, a leftover index of 4 becomes 1 and
            // null is returned.
            index -= 3;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseNodeOutput = base.GetOutputInternal(ref index);
            if (baseNodeOutput is not null)
            {
                return baseNodeOutput;
            }
            // Result is the only output added here, so leftover index 0 selects it and any higher
            // index is reduced by one.
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base members are created first, then each field here, so once initialization has run
            // GetSyncMember and the lookups never hand out an unset field.
            base.InitializeSyncMembers();
            Arg0 = new();
            Arg1 = new();
            Arg2 = new();
            Result = new();
        }

        // Indices 0 to 4 are the inherited members and this class's fields follow in declaration
        // order. Adding a field means extending this table; any index above 8 throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Static factory that only calls this component's parameterless constructor.
        public static SyncObjectFunctionProxy_0005<T0, T1, T2, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0005<T0, T1, T2, TResult>();
        }
    }
    #endregion
    #region SyncObjectFunctionProxy_0005

    /// <summary>
    /// Four-argument variant. T0 and T2 come from object outputs, while T1 and T3 come from value
    /// outputs and so carry the unmanaged constraint.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>>
        where T1 : unmanaged
        where T3 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        // Value-typed connection like Arg1, matching the unmanaged constraint on T3.
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public NodeObjectOutput<TResult> Result;

        // Same global:: qualification as in the other arities, naming the four-argument runtime
        // node.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                // A second Instantiate before ClearInstance throws, keeping exactly one runtime
                // node per component.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A null node or one of a different arity fails the cast and throws. A matching node
            // replaces any held instance.
            switch (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>)
            {
                case { } instance:
                    TypedNodeInstance = instance;
                    break;
                default:
                    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>));
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Four inputs follow the base inputs. For example, leftover index 2 makes GetInputInternal
        // return Arg2.
        public override int NodeInputCount => base.NodeInputCount + 4;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseNodeInput = base.GetInputInternal(ref index);
            if (baseNodeInput is not null)
            {
                return baseNodeInput;
            }
            switch(index)
            {
                
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
            }
            // A leftover index of 6 becomes 2 here and the lookup returns null.
            index -= 4;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseNodeOutput = base.GetOutputInternal(ref index);
            if (baseNodeOutput is not null)
            {
                return baseNodeOutput;
            }
            // Leftover index 0 is Result; index 3 would become 2 and yield null.
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Fields are created after the base members, in the same order GetSyncMember numbers
            // them.
            base.InitializeSyncMembers();
            Arg0 = new();
            Arg1 = new();
            Arg2 = new();
            Arg3 = new();
            Result = new();
        }

        // With four arguments, Arg0 to Arg3 take indices 5 to 8 and Result takes 9. Index 10 or
        // more, or a negative one, throws.
        public override ISyncMember GetSyncMember(int index) => index switch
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
            9 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Plain factory for the four-argument component.
        public static SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>();
        }
    }
    #endregion
    #region SyncObjectFunctionProxy_0005

    /// <summary>
    /// Five-argument variant. T0 and T2 are object-wired, while T1, T3 and T4 are value-wired and
    /// therefore unmanaged.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        // Arg4 is another value connection and relies on T4 being unmanaged.
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public NodeObjectOutput<TResult> Result;

        // Names the five-argument runtime node; without global:: the lookup would start in the
        // nested namespace.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                // Instantiate refuses to run twice until ClearInstance has reset
                // TypedNodeInstance.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The cast must produce the five-argument runtime type exactly or a subtype; anything
            // else throws ArgumentException.
            switch (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>)
            {
                case { } instance:
                    TypedNodeInstance = instance;
                    break;
                default:
                    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>));
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Five own inputs. For example, leftover index 4 returns Arg4, and index 5 is the first
        // index past them.
        public override int NodeInputCount => base.NodeInputCount + 5;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseNodeInput = base.GetInputInternal(ref index);
            if (baseNodeInput is not null)
            {
                return baseNodeInput;
            }
            switch(index)
            {
                
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
            }
            // Leftover index 5 becomes 0 here, so the caller learns the index was just one past
            // these inputs.
            index -= 5;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseNodeOutput = base.GetOutputInternal(ref index);
            if (baseNodeOutput is not null)
            {
                return baseNodeOutput;
            }
            // Result stays at leftover output index 0 in every arity, since each class adds
            // exactly one output.
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base call comes first so the inherited members at indices 0 to 4 exist before
            // these fields are created.
            base.InitializeSyncMembers();
            Arg0 = new();
            Arg1 = new();
            Arg2 = new();
            Arg3 = new();
            Arg4 = new();
            Result = new();
        }

        // Arg0 to Arg4 occupy 5 to 9 and Result 10. Any index above 10 throws.
        public override ISyncMember GetSyncMember(int index) => index switch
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
            10 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Factory for the five-argument component.
        public static SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
        }
    }
    #endregion
    #region SyncObjectFunctionProxy_0005

    /// <summary>
    /// Six-argument variant. Only T0 and T2 are object-wired, and T1 and T3 through T5 are
    /// unmanaged value connections.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        // Arg5 is the sixth argument and uses a value output like Arg3 and Arg4.
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public NodeObjectOutput<TResult> Result;

        // Points at the six-argument runtime node of the same simple name.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                // Keeps a single runtime node per component; ClearInstance must run before another
                // Instantiate.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only a non-null node of the six-argument runtime type is accepted; anything else
            // throws.
            switch (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>)
            {
                case { } instance:
                    TypedNodeInstance = instance;
                    break;
                default:
                    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>));
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six own inputs. Leftover index 5 returns Arg5, while 6 falls through.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseNodeInput = base.GetInputInternal(ref index);
            if (baseNodeInput is not null)
            {
                return baseNodeInput;
            }
            switch(index)
            {
                
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
            }
            // Leftover index 7 becomes 1 here and the lookup returns null.
            index -= 6;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseNodeOutput = base.GetOutputInternal(ref index);
            if (baseNodeOutput is not null)
            {
                return baseNodeOutput;
            }
            if (index == 0)
            {
                // The sole added output, reached at leftover index 0.
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base members first, then Arg0 to Arg5 and Result, matching the order GetSyncMember
            // uses.
            base.InitializeSyncMembers();
            Arg0 = new();
            Arg1 = new();
            Arg2 = new();
            Arg3 = new();
            Arg4 = new();
            Arg5 = new();
            Result = new();
        }

        // Arg0 to Arg5 occupy 5 to 10 and Result 11. Index 12 or above throws.
        public override ISyncMember GetSyncMember(int index) => index switch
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
            11 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Factory for the six-argument component.
        public static SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
    #endregion
    #region SyncObjectFunctionProxy_0005

    /// <summary>
    /// Seven-argument variant, the widest here. T0 and T2 are object-wired, while T1 and T3 through
    /// T6 are unmanaged value connections.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        // Arg6 is the last argument connection and is value-typed because T6 is unmanaged.
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public NodeObjectOutput<TResult> Result;

        // Names the seven-argument runtime node through the root namespace.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                // Throws on a second Instantiate while a runtime node is still held.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts only a non-null seven-argument runtime node and overwrites any held one;
            // anything else throws.
            switch (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>)
            {
                case { } instance:
                    TypedNodeInstance = instance;
                    break;
                default:
                    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>));
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven own inputs follow the base inputs, with leftover indices 0 to 6 mapping to Arg0 to
        // Arg6.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseNodeInput = base.GetInputInternal(ref index);
            if (baseNodeInput is not null)
            {
                return baseNodeInput;
            }
            switch(index)
            {
                
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
            }
            // Leftover index 9 becomes 2 here and null is returned to the caller.
            index -= 7;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseNodeOutput = base.GetOutputInternal(ref index);
            if (baseNodeOutput is not null)
            {
                return baseNodeOutput;
            }
            if (index == 0)
            {
                // Result is returned for leftover index 0; higher indices are reduced by one.
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base members first, then the seven argument connections and Result, in GetSyncMember
            // order.
            base.InitializeSyncMembers();
            Arg0 = new();
            Arg1 = new();
            Arg2 = new();
            Arg3 = new();
            Arg4 = new();
            Arg5 = new();
            Arg6 = new();
            Result = new();
        }

        // Arg0 to Arg6 take 5 to 11 and Result 12, the highest valid index here. Index 13 or above
        // throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new ArgumentOutOfRangeException()
        };

        // Factory for the seven-argument component.
        public static SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
    #endregion

}

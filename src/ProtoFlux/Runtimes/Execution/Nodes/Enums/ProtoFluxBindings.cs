/*
 * Binds enum-conversion and enum-stepping ProtoFlux runtime nodes to synchronized FrooxEngine
 * components, with one generic binding class per runtime node type of the same name. Each binding
 * holds SyncRef fields, one per input, that point at another node's value output. The bindings
 * expose those inputs two ways: GetInputInternal walks them by a running index after the base
 * class has had its turn, and GetSyncMember maps fixed indices, where 0 to 2 are the inherited
 * persistent, updateOrder and EnabledField members. Instantiate creates the runtime node once and
 * keeps it in TypedNodeInstance, AssociateInstanceInternal adopts an existing node of the matching
 * type, and ClearInstance drops it so it can be created again.
 */
using global::System;
using global::System.Reflection;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Immutable;
using global::System.Threading;
using global::ProtoFlux.Core;
using global::FrooxEngine;
using global::Elements.Core;
using global::Elements.Data;
using global::FrooxEngine.CommonAvatar;
using global::FrooxEngine.Store;
using global::FrooxEngine.Slides;
using global::FrooxEngine.ProtoFlux;
using global::ProtoFlux.Nodes.FrooxEngine;
using global::ProtoFlux.Runtimes.Execution;
using global::ProtoFlux.Runtimes.Execution.Nodes;
using global::ProtoFlux.Runtimes.Execution.Nodes.Strings;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums
{
    /// <summary>
    /// Binding for the runtime LongToEnum&lt;E&gt; node, whose result has type E and is computed
    /// from a long input. The attribute names TryLongToEnum&lt;&gt; for the "NetCore" upgrade key.
    /// The "Core.NumberToEnum" grouping is shared with the sbyte and short variants in this file.
    /// </summary>
    [FeatureUpgradeReplacement("NetCore", 0, typeof(TryLongToEnum<>))]
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Grouping("Core.NumberToEnum")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class LongToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
    {
        // Reference to the node whose long output feeds the conversion. It stays null until
        // InitializeSyncMembers assigns it, so inputs cannot be read before that has run.
        public SyncRef<INodeValueOutput<long>> Value;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.LongToEnum<E>);
        // Forwards to the runtime node's static property of the same name, so the binding reports
        // the same answer as the runtime node for this E.
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.LongToEnum<E>.IsValidGenericType;
        // Runtime node this component drives. It is null until Instantiate or
        // AssociateInstanceInternal sets it, and it becomes null again after ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.LongToEnum<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node and records it before returning it. A second call without
        // ClearInstance in between throws InvalidOperationException, so one component never holds
        // two runtime nodes. The result is cast with as, so an N the node cannot be cast to gives
        // null even though TypedNodeInstance has been set.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.LongToEnum<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // Adopts a runtime node built elsewhere. Only an instance that passes the LongToEnum<E>
        // pattern test is stored. Anything else, null included, throws ArgumentException naming
        // the expected type and leaves TypedNodeInstance as it was.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.LongToEnum<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.LongToEnum<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Adds this class's single input to however many the base class declares. This count must
        // stay in step with the cases handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Resolves an input by position. The base class is asked first, and when it returns null
        // the index left after that call is treated as local, so 0 means Value. Any other index is
        // reduced by one and null is returned, so a caller further along can keep counting.
        // Example: a local index of 3 comes back as 2 with null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef base_value = base.GetInputInternal(ref index);
            if (base_value != null)
                return base_value;
            if (index == 0)
                return Value;
            index -= 1;
            return null;
        }
        // Display name shared with SbyteToEnum and ShortToEnum, so the source number type does not
        // appear in it.
        public override string NodeName => "NumberToEnum";
        // Calls the base first so the inherited members are created, then creates the Value
        // reference that GetInputInternal and GetSyncMember return.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<long>>();
        }
        // Fixed index map of sync members: 0 to 2 are inherited and 3 is Value. Any other index,
        // negative ones included, throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            _ => throw new ArgumentOutOfRangeException()
        };
        // Static factory that builds the binding with its parameterless constructor. It does not
        // create the runtime node; Instantiate does that.
        public static LongToEnum<E> __New()
        {
            return new LongToEnum<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime NextValue&lt;E&gt; node. E must also be IConvertible here. Its only
    /// input, Value, comes from EnumOperation&lt;E&gt;, so this class adds no input and leaves
    /// NodeInputCount and GetInputInternal to the base.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class NextValue<E> : EnumOperation<E> where E : unmanaged, Enum, IConvertible
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.NextValue<E>);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.NextValue<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Same single-creation rule as the other bindings: it throws while a runtime node is still
        // held and stores the new node before returning it.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.NextValue<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // Accepts only a NextValue<E> with the same E. A PreviousValue<E> is refused even though
        // the two bindings are shaped alike.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.NextValue<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.NextValue<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Only calls the base, which is where the inherited Value is set up. There is nothing
        // local to create.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // Index 3 reaches the Value declared by EnumOperation<E>; nothing follows it in this
        // class.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static NextValue<E> __New()
        {
            return new NextValue<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime PreviousValue&lt;E&gt; node. It is built the same way as
    /// NextValue&lt;E&gt;: the inherited Value is its only input, and E must be unmanaged, an Enum
    /// and IConvertible.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class PreviousValue<E> : EnumOperation<E> where E : unmanaged, Enum, IConvertible
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.PreviousValue<E>);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.PreviousValue<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Throws if a node is already held. After ClearInstance, a call creates a fresh
        // PreviousValue<E> and replaces the cleared reference.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.PreviousValue<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.PreviousValue<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.PreviousValue<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // Same layout as NextValue<E>: three inherited members, then the inherited Value at 3,
        // with any higher index rejected.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static PreviousValue<E> __New()
        {
            return new PreviousValue<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime SbyteToEnum&lt;E&gt; node, which takes a signed byte and produces E.
    /// The attribute pairs it with TrySbyteToEnum&lt;&gt; under the "NetCore" key.
    /// </summary>
    [FeatureUpgradeReplacement("NetCore", 0, typeof(TrySbyteToEnum<>))]
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Grouping("Core.NumberToEnum")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class SbyteToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
    {
        // Reference to the node whose sbyte output feeds the conversion. Negative inputs are
        // passed through here unchanged; any range handling belongs to the runtime node.
        public SyncRef<INodeValueOutput<sbyte>> Value;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.SbyteToEnum<E>);
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.SbyteToEnum<E>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.SbyteToEnum<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.SbyteToEnum<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.SbyteToEnum<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.SbyteToEnum<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Same walk as LongToEnum: base inputs first, then Value at local index 0, otherwise the
        // index minus one and null. Example: a local index of 1 leaves 0, so the next resolver
        // sees its own first input.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef base_value = base.GetInputInternal(ref index);
            if (base_value != null)
                return base_value;
            if (index == 0)
                return Value;
            index -= 1;
            return null;
        }
        // Shares the NumberToEnum display name, so this node looks the same as the long and short
        // variants apart from its input type.
        public override string NodeName => "NumberToEnum";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<sbyte>>();
        }
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static SbyteToEnum<E> __New()
        {
            return new SbyteToEnum<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime ShiftEnum&lt;E&gt; node. It extends the EnumOperation&lt;E&gt;
    /// inputs with an int Delta. Delta comes after the inherited inputs both in input order and in
    /// sync member order.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class ShiftEnum<E> : EnumOperation<E> where E : unmanaged, Enum, IConvertible
    {
        // Reference to the node that supplies the int shift amount.
        public SyncRef<INodeValueOutput<int>> Delta;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShiftEnum<E>);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShiftEnum<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShiftEnum<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShiftEnum<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShiftEnum<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // One more input than EnumOperation<E> declares, which is the Delta reference.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Delegates to EnumOperation<E> first, so Delta's position comes right after whatever
        // inputs the base resolves. Example: if the base owns only Value, overall index 0 is Value
        // and 1 is Delta.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef base_value = base.GetInputInternal(ref index);
            if (base_value != null)
                return base_value;
            if (index == 0)
                return Delta;
            index -= 1;
            return null;
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Delta is created after the base so that the inherited Value already exists when the
            // map in GetSyncMember is used.
            Delta = new SyncRef<INodeValueOutput<int>>();
        }
        // Index 4 is Delta, one past the inherited Value at 3. Indices 5 and up throw
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Delta,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static ShiftEnum<E> __New()
        {
            return new ShiftEnum<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime ShortToEnum&lt;E&gt; node, which turns a short into E. The attribute
    /// names TryShortToEnum&lt;&gt; for the "NetCore" key, and the grouping is shared with the
    /// other NumberToEnum bindings.
    /// </summary>
    [FeatureUpgradeReplacement("NetCore", 0, typeof(TryShortToEnum<>))]
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Grouping("Core.NumberToEnum")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class ShortToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
    {
        // Reference to the node whose short output feeds the conversion.
        public SyncRef<INodeValueOutput<short>> Value;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShortToEnum<E>);
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShortToEnum<E>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShortToEnum<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShortToEnum<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShortToEnum<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ShortToEnum<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Base inputs are resolved first, then the single local input at index 0. Any other local
        // index is reduced by one before null is returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef base_value = base.GetInputInternal(ref index);
            if (base_value != null)
                return base_value;
            if (index == 0)
                return Value;
            index -= 1;
            return null;
        }
        public override string NodeName => "NumberToEnum";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<short>>();
        }
        // Index 3 is the short Value reference; this binding has no other inputs.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static ShortToEnum<E> __New()
        {
            return new ShortToEnum<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime TryByteToEnum&lt;E&gt; node, which has three inputs: a byte Value, a
    /// FailValue of type E and a bool OnlyDefined. Its TryNumberToEnum grouping and display name
    /// keep it apart from the plain NumberToEnum bindings.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Grouping("Core.TryNumberToEnum")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class TryByteToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
    {
        public SyncRef<INodeValueOutput<byte>> Value;
        // FailValue's referenced output has type E, the same as this node's own result, while
        // Value is byte.
        public SyncRef<INodeValueOutput<E>> FailValue;
        public SyncRef<INodeValueOutput<bool>> OnlyDefined;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryByteToEnum<E>);
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryByteToEnum<E>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryByteToEnum<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryByteToEnum<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryByteToEnum<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryByteToEnum<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Three local inputs; this count must equal the number of cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 3;
        // After the base has had its turn, local index 0 is Value, 1 is FailValue and 2 is
        // OnlyDefined. Any other index is reduced by three and null is returned. Example: a local
        // index of 5 comes back as 2.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef base_value = base.GetInputInternal(ref index);
            if (base_value != null)
                return base_value;
            switch (index)
            {
                case 0: return Value;
                case 1: return FailValue;
                case 2: return OnlyDefined;
                    // Subtracting the local count hands the remainder on, so callers can tell how
                    // many inputs this class consumed.
                    default: index -= 3; break;
            }
            return null;
        }
        public override string NodeName => "TryNumberToEnum";
        protected override void InitializeSyncMembers()
        {
            // Creation order here does not set input order; GetInputInternal and GetSyncMember fix
            // that with their own index tables.
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<byte>>();
            FailValue = new SyncRef<INodeValueOutput<E>>();
            OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
        }
        // Sync members 3 to 5 follow the same order as the inputs: Value, FailValue, OnlyDefined.
        // Index 6 and up throw.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => FailValue,
            5 => OnlyDefined,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static TryByteToEnum<E> __New()
        {
            return new TryByteToEnum<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime TryEnumToByte&lt;E&gt; node, which works in the opposite direction:
    /// it reads an E and its result is a byte, with a byte FailValue input. It shares the
    /// TryEnumToNumber name and grouping with TryEnumToInt&lt;E&gt;.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Grouping("Core.TryEnumToNumber")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class TryEnumToByte<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, byte> where E : unmanaged, Enum
    {
        public SyncRef<INodeValueOutput<E>> Value;
        // Typed as byte to match the node's result rather than its enum input.
        public SyncRef<INodeValueOutput<byte>> FailValue;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToByte<E>);
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToByte<E>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToByte<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToByte<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToByte<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToByte<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Two local inputs, Value and FailValue, added to the base count.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // Local index 0 is the enum Value and 1 is FailValue. Any other index drops by two and
        // returns null; for example, a local index of 2 becomes 0 for the next resolver.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef base_value = base.GetInputInternal(ref index);
            if (base_value != null)
                return base_value;
            switch (index)
            {
                case 0: return Value;
                case 1: return FailValue;
                    default: index -= 2; break;
            }
            return null;
        }
        public override string NodeName => "TryEnumToNumber";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<E>>();
            FailValue = new SyncRef<INodeValueOutput<byte>>();
        }
        // Sync members 3 and 4 mirror the input order, Value and then FailValue.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => FailValue,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static TryEnumToByte<E> __New()
        {
            return new TryEnumToByte<E>();
        }
    }
    /// <summary>
    /// Binding for the runtime TryEnumToInt&lt;E&gt; node. It has the same shape as
    /// TryEnumToByte&lt;E&gt;, except that both the result and FailValue are int.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Enum)]
    [Grouping("Core.TryEnumToNumber")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
    public class TryEnumToInt<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int> where E : unmanaged, Enum
    {
        public SyncRef<INodeValueOutput<E>> Value;
        // Typed as int to match this node's result; Value keeps the enum type E.
        public SyncRef<INodeValueOutput<int>> FailValue;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToInt<E>);
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToInt<E>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToInt<E> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToInt<E>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToInt<E> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + (typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToInt<E>))?.ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Two local inputs after the base ones, the same layout as TryEnumToByte<E>.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // Resolves the base inputs first, then Value at local 0 and FailValue at local 1. Example:
        // a local index of 4 returns null and leaves 2.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef base_value = base.GetInputInternal(ref index);
            if (base_value != null)
                return base_value;
            switch (index)
            {
                case 0: return Value;
                case 1: return FailValue;
                    default: index -= 2; break;
            }
            return null;
        }
        public override string NodeName => "TryEnumToNumber";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<E>>();
            FailValue = new SyncRef<INodeValueOutput<int>>();
        }
        // Indices 3 and 4 are Value and FailValue. Anything outside 0 to 4 throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => FailValue,
            _ => throw new ArgumentOutOfRangeException()
        };
        // Static factory for this binding. The runtime node is still created later, through
        // Instantiate.
        public static TryEnumToInt<E> __New()
        {
            return new TryEnumToInt<E>();
        }
    }
}

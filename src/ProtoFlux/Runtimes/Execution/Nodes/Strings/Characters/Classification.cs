/*
 * Binds a set of character-related runtime nodes into the engine's component layer. Each class
 * names the runtime node type it stands for, holds at most one instance of it, and lists its
 * synchronized members by fixed index. An instance gets bound either by Instantiate, which creates
 * it, or by AssociateInstanceInternal, which adopts an existing one; ClearInstance releases it so
 * that Instantiate can run again. The four classifier wrappers get their Character input from
 * CharacterClassifier. NewLine, Space and Tab add no inputs, while StringToUTF32,
 * SurrogatePairToUTF32, ToLower and ToUpper declare input references that input lookup reaches
 * through the base class.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8618

// ReSharper disable once CheckNamespace
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters
{
    /// <summary>
    /// IsSurrogate, IsSymbol, IsUpper and IsWhiteSpace share the CharacterClassifier base and
    /// differ only in the runtime node type they bind.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class IsSurrogate : CharacterClassifier
    {
        // NodeType must name the same runtime class that Instantiate constructs and
        // AssociateInstanceInternal accepts, or the wrapper would report one type while holding
        // another.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSurrogate);
        // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        // ClearInstance; only this class can assign it.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSurrogate TypedNodeInstance { get; private set; }

        // Exposes the typed instance through the untyped interface, so it is null whenever
        // TypedNodeInstance is.
        public override INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node once per binding: a second call without ClearInstance in
        // between throws instead of replacing the node held.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSurrogate();
            TypedNodeInstance = node;
            // The node is stored before this cast, and 'as' yields null instead of throwing, so if
            // N is not a type the node converts to, the caller gets null while the wrapper still
            // holds the node.
            return node as N;
        }

        // Unlike Instantiate, this has no already-bound check, so it replaces any node held
        // before. A node of another type, and also null, fails the pattern match and reaches the
        // throw.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSurrogate castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            // Concatenating a Type puts its full name into the message, so the error names the
            // expected class.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSurrogate));
        }

        // Only the reference is dropped; the runtime node itself is not touched, and afterwards
        // NodeInstance reports null.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


        // The class declares no fields of its own, so only the base members are set up here.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // Maps a position to a synchronized member: 0 to 2 are the base members persistent,
        // updateOrder and EnabledField, and 3 is Character, which is declared in the base. Any
        // other index, such as 4 or -1, throws. Inserting a member anywhere but after the last
        // case changes which member the later indices return.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Character,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Returns a fresh wrapper with no runtime node bound; its members exist only after
        // InitializeSyncMembers has run.
        public static IsSurrogate __New()
        {
            return new IsSurrogate();
        }
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class IsSymbol : CharacterClassifier
    {
        // If this type changes, the one in TypedNodeInstance, Instantiate and
        // AssociateInstanceInternal must change with it, because nothing here checks that they
        // agree.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSymbol);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSymbol TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throwing here means a repeat call can never quietly drop the node already bound.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSymbol();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // The pattern accepts this runtime type or any type derived from it; a node of another
            // classifier kind that does not derive from it is rejected.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSymbol castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsSymbol));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // This switch matches the one in each of the other three classifiers, so a change to the
        // base member order needs all four switches updated.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Character,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static IsSymbol __New()
        {
            return new IsSymbol();
        }
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class IsUpper : CharacterClassifier
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsUpper);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsUpper TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsUpper();
            TypedNodeInstance = node;
            // As in the other wrappers, a mismatched N gives the caller null even though the node
            // stays recorded in TypedNodeInstance.
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsUpper castNode)
            {
                TypedNodeInstance = castNode;
                // The early return means the ArgumentException below is reached only when the
                // match fails.
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsUpper));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // Index 3 resolves to the Character member declared in the base, the same as in the other
        // classifiers.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Character,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static IsUpper __New()
        {
            return new IsUpper();
        }
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class IsWhiteSpace : CharacterClassifier
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsWhiteSpace);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsWhiteSpace TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsWhiteSpace();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsWhiteSpace castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.IsWhiteSpace));
        }

        public override void ClearInstance()
        {
            // After this, Instantiate may create a new node; without it, Instantiate throws.
            TypedNodeInstance = null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Character,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static IsWhiteSpace __New()
        {
            return new IsWhiteSpace();
        }
    }

    /// <summary>
    /// Filed under Strings/Constants although it sits in the Characters namespace. It produces a
    /// char and has no inputs of its own, so it overrides neither NodeInputCount nor
    /// GetInputInternal.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
    public class NewLine : ValueFunctionNode<ExecutionContext, char>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.NewLine);
        // In a verbatim string the backslash and n stay as two visible characters, not a line
        // break, so the label shows the escape sequence, then the size tag and the bracketed name.
        public override string NodeName => @"\n<size=25%>(NewLine)";
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.NewLine TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Creation fails if a node is already bound, the same as in the classifier wrappers.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.NewLine();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.NewLine castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.NewLine));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // Only the three base members exist, so index 3 already throws here, where the classifiers
        // would return Character.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static NewLine __New()
        {
            return new NewLine();
        }
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
    public class Space : ValueFunctionNode<ExecutionContext, char>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Space);
        // The label shows the single space character between single quotes, followed by the size
        // tag and the bracketed name.
        public override string NodeName => @"' '<size=25%>(Space)";
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Space TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Space();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Space castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Space));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // Like NewLine and Tab, valid indices are only 0 to 2.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static Space __New()
        {
            return new Space();
        }
    }

    /// <summary>
    /// Produces an int from two inputs: a string reference and an int index.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class StringToUTF32 : ValueFunctionNode<ExecutionContext, int>
    {
        // These fields hold references to other nodes' outputs, not values: String points at an
        // object output giving a string, and Index points at a value output giving an int. Both
        // are null until InitializeSyncMembers runs.
        public SyncRef<INodeObjectOutput<string>> String;
        public SyncRef<INodeValueOutput<int>> Index;
        
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.StringToUTF32);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.StringToUTF32 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.StringToUTF32();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.StringToUTF32 castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.StringToUTF32));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // This must equal the base count plus the number of cases below; adding an input means
        // raising the 2 together with the switch and the adjustment in the default case.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // The index is shared through the base chain: if the base returns a reference the position
        // was its own, otherwise the index arrives here relative to this class. For example, if
        // the base has k inputs, a request for position k+1 comes in as 1 and returns Index.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var isyncRef = base.GetInputInternal(ref index);
            if (isyncRef is not null)
            {
                return isyncRef;
            }

            switch (index)
            {
                case 0:
                    return String;
                case 1:
                    return Index;
                default:
                    // Taking away this class's two inputs leaves the index relative to any further
                    // derived class, so a request for k+3 leaves here as 1 with null returned.
                    index -= 2;
                    return null;
            }
        }


        // The base members are set up first, then the two references; before this call both fields
        // are null, and so are the values GetInputInternal and GetSyncMember return for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            String = new SyncRef<INodeObjectOutput<string>>();
            Index = new SyncRef<INodeValueOutput<int>>();
        }
        // Indices 3 and 4 follow the order of the input positions 0 and 1, String then Index.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => String,
                4 => Index,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static StringToUTF32 __New()
        {
            return new StringToUTF32();
        }
    }
    /// <summary>
    /// Produces an int from two char inputs, given as a high and a low surrogate.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class SurrogatePairToUTF32 : ValueFunctionNode<ExecutionContext, int>
    {
        // HighSurrogate is input position 0 and sync index 3, and LowSurrogate is position 1 and
        // index 4; reordering only one of the two lists would make them name different fields for
        // the same slot.
        public SyncRef<INodeValueOutput<char>> HighSurrogate;
        public SyncRef<INodeValueOutput<char>> LowSurrogate;
        
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.SurrogatePairToUTF32);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.SurrogatePairToUTF32 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.SurrogatePairToUTF32();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.SurrogatePairToUTF32 castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.SurrogatePairToUTF32));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The 2 here, the two cases below and the subtraction in the default case must change
        // together.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // Same chain as StringToUTF32: a request the base does not own arrives here as 0 or 1, and
        // anything higher is passed on after subtracting 2.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var isyncRef = base.GetInputInternal(ref index);
            if (isyncRef is not null)
            {
                return isyncRef;
            }

            switch (index)
            {
                case 0:
                    return HighSurrogate;
                case 1:
                    return LowSurrogate;
                default:
                    index -= 2;
                    return null;
            }
        }


        // The references are created only after the base members, so a failure in the base call
        // leaves both inputs null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            HighSurrogate = new SyncRef<INodeValueOutput<char>>();
            LowSurrogate = new SyncRef<INodeValueOutput<char>>();
        }
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => HighSurrogate,
                4 => LowSurrogate,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static SurrogatePairToUTF32 __New()
        {
            return new SurrogatePairToUTF32();
        }
    }
    /// <summary>
    /// Another constant with no inputs, listed with NewLine and Space under Strings/Constants.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
    public class Tab : ValueFunctionNode<ExecutionContext, char>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Tab);
        // The verbatim string shows the tab as a backslash and t, not as a real tab character.
        public override string NodeName => @"\t<size=25%>(Tab)";
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Tab TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Tab();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Tab castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.Tab));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
        // Any index above 2 throws, since the constant has no members beyond the base ones.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static Tab __New()
        {
            return new Tab();
        }
    }

    /// <summary>
    /// Produces a char from one char input. Unlike the classifiers, this class declares its
    /// Character input itself instead of taking it from a base.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class ToLower : ValueFunctionNode<ExecutionContext, char>
    {
        // Reference to another node's char output; null until InitializeSyncMembers creates it.
        public SyncRef<INodeValueOutput<char>> Character;
        
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToLower);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToLower TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToLower();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToLower castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToLower));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // One input added to the base count; this must stay in step with the single check in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // With one input, a single equality check replaces the switch. For a base with k inputs,
        // position k arrives here as 0 and returns Character, while k+1 arrives as 1 and leaves as
        // 0 with null returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var isyncRef = base.GetInputInternal(ref index);
            if (isyncRef is not null)
            {
                return isyncRef;
            }

            if (index == 0)
            {
                return Character;
            }

            // Takes away this class's one input so that the index stays relative for any further
            // derived class.
            index -= 1;
            return null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Character = new SyncRef<INodeValueOutput<char>>();
        }
        // Index 3 is the Character field declared in this class, not an inherited one.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Character,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        public static ToLower __New()
        {
            return new ToLower();
        }
    }
    /// <summary>
    /// The same structure as ToLower, with one char input and a char output; only the bound runtime
    /// type differs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
    public class ToUpper : ValueFunctionNode<ExecutionContext, char>
    {
        public SyncRef<INodeValueOutput<char>> Character;
        
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUpper);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUpper TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUpper();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUpper castNode)
            {
                TypedNodeInstance = castNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUpper));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;
        // Positions the base does not own arrive here relative to this class; only 0 is handled,
        // and any other value leaves reduced by one.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var isyncRef = base.GetInputInternal(ref index);
            if (isyncRef is not null)
            {
                return isyncRef;
            }

            if (index == 0)
            {
                return Character;
            }

            index -= 1;
            return null;
        }


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Until this assignment Character is null, and GetSyncMember(3) would return null.
            Character = new SyncRef<INodeValueOutput<char>>();
        }
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Character,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Returns an unbound wrapper; Instantiate or AssociateInstanceInternal must run before
        // NodeInstance is non-null.
        public static ToUpper __New()
        {
            return new ToUpper();
        }
    }
}

/*
 * Defines proxy components, each wrapping one runtime function node from
 * FrooxEngine.ProtoFlux.CoreNodes that takes five to eight arguments and returns one unmanaged
 * value. Each proxy holds synchronized references to the outputs that feed the node's arguments:
 * parameters constrained to unmanaged use value outputs, and the rest use object outputs. The
 * result is exposed as one value output. The runtime node is either created by Instantiate or
 * attached by AssociateInstanceInternal, and it stays in TypedNodeInstance until ClearInstance
 * drops it. Input and output lookups defer to the base class first and then resolve the remaining
 * index against the proxy's own slots, while GetSyncMember maps one flat index over five inherited
 * members followed by the arguments and the result.
 */
using FrooxEngine.ProtoFlux;
using System;

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    #line default
    /// <summary>
    /// Proxy for the five-argument node. Arg2 and Arg3 bind to value outputs because T2 and T3 must
    /// be unmanaged, while Arg0, Arg1 and Arg4 bind to object outputs. Because TResult is
    /// unmanaged, the result can be a value output as well. The Category attribute files the type
    /// under the path given.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
    {
        // Runtime node driven by this proxy, typed in the CoreNodes namespace rather than this
        // proxy's doubled FrooxEngine.FrooxEngine one. It is null until Instantiate or
        // AssociateInstanceInternal sets it, and null again after ClearInstance. The private
        // setter leaves those three methods as its only writers.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
        
        // Reference to the output that supplies the first argument; it is an object output because
        // T0 carries no unmanaged constraint.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        // T2 is constrained to unmanaged, so this argument is wired from a value output instead of
        // an object output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        // T4 is unconstrained, so the last argument goes back to an object output even though the
        // two before it are value outputs.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        // The node's single output, carrying the function's return value.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // Reports the runtime node's type, not this proxy's type; the two classes share a name but
        // live in different namespaces.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>);
        
        #line hidden
        // Exposes the typed instance through the untyped node interface, so it yields null
        // whenever no node is attached.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        
        // Creates the runtime node at most once. A second call without ClearInstance in between
        // throws, so an attached node is never silently replaced. The node is stored before the
        // cast with as. If the caller asks for an N the node does not implement, null is returned
        // while the node stays attached.
        public override N Instantiate<N>()
        {
            if(TypedNodeInstance is not null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Attaches an existing runtime node. Unlike Instantiate, it does not check for a prior
        // instance, so it overwrites one. A null node, or a node of any other type (including this
        // name with different type arguments), fails the pattern test and throws
        // ArgumentException, leaving the current instance unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> casted)
            {
                TypedNodeInstance = casted;
            }
            else
            {
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>)}");
            }
        }

        // Drops only the reference; nothing is disposed here. After this call Instantiate may run
        // again without throwing.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Five argument inputs are counted after the base's inputs, and one result output after
        // the base's outputs; these totals bound the indices GetInputInternal and
        // GetOutputInternal resolve.
        public override int NodeInputCount => base.NodeInputCount + 5;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        
        // Resolves an input index in two stages. The base gets the first chance. When the base
        // returns null, index is treated as counted from this class's first slot: relative 0 maps
        // to Arg0 and relative 4 to Arg4.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            switch(index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                default:
                {
                    // Any other index, including a negative one, is reduced by this class's five
                    // inputs and null is returned, so a further caller can keep counting. For
                    // example, relative 7 leaves index at 2.
                    index -= 5;
                    return null;
                }
            }
        }
        
        // Applies the same two-stage lookup to outputs, with one own slot: relative 0 is Result,
        // and any other value is lowered by one and yields null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            if(index == 0) return Result;
            index -= 1;
            return null;
        }

        // Display name shared by every proxy in this file, whatever its arity or type arguments.
        public override string NodeName => "Function Proxy";

        // Stays empty; the argument references and the result output are created in
        // InitializeSyncMembers, not here.
        public SyncValueFunctionProxy_0013()
        {
        }
        // Base members are initialized first, then each argument reference and the result output.
        // GetSyncMember hands out these fields, so they read null until this method has run.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        
        // Flat sync member table. Indices 0 to 4 are the inherited members, and 5 to 10 are this
        // class's fields in declaration order, so 7 returns Arg2 and 10 returns Result. Any index
        // outside 0 to 10 throws ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Static factory for a new proxy of this exact closed type; it returns the proxy, not the
        // runtime node.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
        }
    
    }

    /// <summary>
    /// Six-argument proxy with the same layout as the five-argument one, plus Arg5. Arg5 is a
    /// value-output reference because T5 is constrained to unmanaged, alongside T2, T3 and TResult.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
    {
        // Attached six-argument runtime node, following the same null-until-set lifecycle as the
        // other proxies.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        // New argument slot for this arity; T5 is unmanaged, so it reads from a value output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>);
        
        #line hidden
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        
        // Throws when a node is already held. Otherwise it stores the new node before casting, so
        // TypedNodeInstance is set even when the cast to N gives null.
        public override N Instantiate<N>()
        {
            if(TypedNodeInstance is not null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Accepts only the six-argument runtime node with identical type arguments; a five- or
        // seven-argument node, or null, throws ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> casted)
            {
                TypedNodeInstance = casted;
            }
            else
            {
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>)}");
            }
        }

        // Detaches the node so a later Instantiate call succeeds.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds six argument inputs and one result output to the base counts.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        
        // After the base declines an index, relative 0 to 5 map to Arg0 through Arg5. For example,
        // relative 5 yields Arg5, and relative 6 falls to the default branch.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            switch(index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                default:
                {
                    // Subtracts this class's six inputs before returning null; relative 6 leaves 0
                    // for the next stage.
                    index -= 6;
                    return null;
                }
            }
        }
        
        // Result is the only own output: relative 0 returns it, and any other index is lowered by
        // one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            if(index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0013()
        {
        }
        // Initializes inherited members first, then six argument references and the result output,
        // matching the order GetSyncMember reports them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        
        // Indices 5 to 10 map to Arg0 through Arg5, and 11 maps to Result. Because of the extra
        // argument, Result sits one place later than in the five-argument proxy, and 12 or above
        // throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                case 11: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Returns a fresh six-argument proxy of this closed type.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
        }
    
    }

    /// <summary>
    /// Seven-argument proxy. T2, T3, T5 and T6 are unmanaged and read from value outputs, while T0,
    /// T1 and T4 read from object outputs. TResult stays unmanaged, so the result is a value
    /// output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // Attached seven-argument runtime node; it is set only through Instantiate or
        // AssociateInstanceInternal and reset by ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // Added slot for the seventh argument; T6 is unmanaged, so it references a value output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>);
        
        #line hidden
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        
        // Creation is guarded the same way: a held node makes this throw
        // InvalidOperationException.
        public override N Instantiate<N>()
        {
            if(TypedNodeInstance is not null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Rejects any node whose runtime type is not the seven-argument node with these exact type
        // arguments.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> casted)
            {
                TypedNodeInstance = casted;
            }
            else
            {
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
            }
        }

        // Clears the attachment only; the proxy's sync fields are untouched.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Declares seven inputs beyond the base's and one output beyond the base's.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        
        // Relative indices 0 to 6 select Arg0 through Arg6 once the base has declined the lookup.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if(__result is not null)
            {
                return __result;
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
                default:
                {
                    // Removes seven from the index on a miss. For example, relative 9 becomes 2
                    // before null is returned.
                    index -= 7;
                    return null;
                }
            }
        }
        
        // Only relative 0 produces an output here, and that output is Result.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            if(index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0013()
        {
        }
        // Creates seven argument references and then Result, after the base members exist.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        
        // Inherited members occupy 0 to 4, Arg0 to Arg6 occupy 5 to 11, and Result is 12. For
        // example, 11 gives Arg6 and 13 throws ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                case 11: return this.Arg6;
                case 12: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Factory for a new seven-argument proxy.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    
    }

    /// <summary>
    /// Eight-argument proxy, the widest in this file. T2, T3, T5, T6 and T7 are unmanaged and use
    /// value outputs, while T0, T1 and T4 use object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // Attached eight-argument runtime node; it is null before instantiation and after
        // ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        // Slot for the eighth argument, a value-output reference because T7 is unmanaged.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        
        #line hidden
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        
        // Instantiates the eight-argument node once and records it before the as cast, so a
        // mismatched N returns null without undoing the attachment.
        public override N Instantiate<N>()
        {
            if(TypedNodeInstance is not null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // A node of the wrong type, or null, throws ArgumentException; a matching node replaces
        // any current instance without a check.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> casted)
            {
                TypedNodeInstance = casted;
            }
            else
            {
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
            }
        }

        // Releases the runtime node reference, reopening Instantiate.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs and one output are appended to the base counts.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        
        // After the base declines, relative 0 to 7 return Arg0 through Arg7 in order.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if(__result is not null)
            {
                return __result;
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
                case 7: return Arg7;
                default:
                {
                    // Takes eight off a missing index. For example, relative 8 leaves 0 and
                    // returns null.
                    index -= 8;
                    return null;
                }
            }
        }
        
        // The single own output slot returns Result for relative 0; otherwise the index drops by
        // one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            if(index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0013()
        {
        }
        // Base members first, then eight argument references and the result output.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        
        // The table runs to 13. Indices 5 to 12 are Arg0 through Arg7, 13 is Result, and anything
        // else throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                case 11: return this.Arg6;
                case 12: return this.Arg7;
                case 13: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Returns a new eight-argument proxy.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    
    }
    #line default
    /// <summary>
    /// A different proxy type with five arguments. Here T0, T1 and T3 are unmanaged and use value
    /// outputs, while T2 and T4 use object outputs, so its argument kinds differ from the
    /// five-argument proxy declared first even though the arity and Func shape match.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
    {
        // Holds the runtime node of the matching CoreNodes type; it is set and cleared by the same
        // three methods as in the other proxies.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
        
        // T0 is unmanaged in this type, so the first argument is a value-output reference, unlike
        // in the other proxies.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        // T2 has no unmanaged constraint here, so the third argument reads from an object output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>);
        
        #line hidden
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        
        // Throws if a node is already attached; otherwise it creates the node, stores it, then
        // casts it to N with as.
        public override N Instantiate<N>()
        {
            if(TypedNodeInstance is not null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Only the matching CoreNodes node with the same type arguments is accepted. The similarly
        // shaped proxy declared first in this file does not satisfy this type test.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> casted)
            {
                TypedNodeInstance = casted;
            }
            else
            {
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>)}");
            }
        }

        // Nulls the attached node so Instantiate can run again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Five inputs and one output are added to the base counts, the same totals as the first
        // five-argument proxy.
        public override int NodeInputCount => base.NodeInputCount + 5;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        
        // Own input slots follow the base's: relative 0 to 4 select Arg0 through Arg4.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            switch(index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                default:
                {
                    // On a miss the index is reduced by five and null is returned. For example,
                    // relative 6 becomes 1.
                    index -= 5;
                    return null;
                }
            }
        }
        
        // Result is reached at relative 0; any other index is lowered by one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if(__result is not null)
            {
                return __result;
            }
            if(index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0014()
        {
        }
        // Inherited sync members are created first, then the five argument references in
        // declaration order and finally Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        
        // Indices 0 to 4 are inherited members, 5 to 9 are Arg0 through Arg4, and 10 is Result.
        // Any other index throws ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Static factory producing a new proxy of this closed type.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
        }
    
    }

}
